using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using Tooling;
using tpv;

public sealed class MainForm2 : Form
{
    private IContainer components = null;

    private MyComboBox myComboBox_Typobjektu;

    private MyGroupBoxMOD myGroupBoxMOD1;

    private Label label2;

    private Label label1;

    private MyDateTimePicker myDateTimePicker_Do;

    private MyDateTimePicker myDateTimePicker_Od;

    private MyGroupBoxMOD myGroupBoxMOD2;

    private MyDataGridView myDataGridView1;

    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

    private DataGridViewTextBoxColumn Pocetkompletu;

    private MyButton myButton_Ze;

    private ImageList imageList1;

    private MyButton myButton_Close;

    private bool bNacitamDataComboDoZapuzdrovat = true;

    public MainForm2()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm2));
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        myComboBox_Typobjektu = new MyComboBox();
        myGroupBoxMOD1 = new MyGroupBoxMOD();
        label2 = new Label();
        label1 = new Label();
        myDateTimePicker_Do = new MyDateTimePicker();
        myDateTimePicker_Od = new MyDateTimePicker();
        myGroupBoxMOD2 = new MyGroupBoxMOD();
        myDataGridView1 = new MyDataGridView();
        myButton_Ze = new MyButton();
        imageList1 = new ImageList(components);
        myButton_Close = new MyButton();
        dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
        dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
        dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
        dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
        dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
        dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
        Pocetkompletu = new DataGridViewTextBoxColumn();
        myGroupBoxMOD1.SuspendLayout();
        myGroupBoxMOD2.SuspendLayout();
        ((ISupportInitialize)myDataGridView1).BeginInit();
        SuspendLayout();
        myComboBox_Typobjektu.BorderColor = Color.Black;
        myComboBox_Typobjektu.BorderStyle = ButtonBorderStyle.Solid;
        myComboBox_Typobjektu.CrossDisabled = false;
        myComboBox_Typobjektu.DropDownStyle = ComboBoxStyle.DropDownList;
        myComboBox_Typobjektu.FormattingEnabled = true;
        myComboBox_Typobjektu.Location = new Point(17, 28);
        myComboBox_Typobjektu.Name = "myComboBox_Typobjektu";
        myComboBox_Typobjektu.Size = new Size(167, 21);
        myComboBox_Typobjektu.TabIndex = 0;
        myComboBox_Typobjektu.SelectedIndexChanged += new EventHandler(myComboBox_Typobjektu_SelectedIndexChanged);
        myGroupBoxMOD1.BorderColor = SystemColors.ControlDarkDark;
        myGroupBoxMOD1.BorderColorLight = SystemColors.ControlLightLight;
        myGroupBoxMOD1.BorderRadius = 1;
        myGroupBoxMOD1.Controls.Add(label2);
        myGroupBoxMOD1.Controls.Add(label1);
        myGroupBoxMOD1.Controls.Add(myDateTimePicker_Do);
        myGroupBoxMOD1.Controls.Add(myDateTimePicker_Od);
        myGroupBoxMOD1.Location = new Point(214, 12);
        myGroupBoxMOD1.Name = "myGroupBoxMOD1";
        myGroupBoxMOD1.Size = new Size(403, 66);
        myGroupBoxMOD1.TabIndex = 1;
        myGroupBoxMOD1.TabStop = false;
        myGroupBoxMOD1.Text = "Obdob";
        label2.AutoSize = true;
        label2.Location = new Point(207, 34);
        label2.Name = "label2";
        label2.Size = new Size(19, 13);
        label2.TabIndex = 4;
        label2.Text = "do:";
        label1.AutoSize = true;
        label1.Location = new Point(24, 31);
        label1.Name = "label1";
        label1.Size = new Size(21, 13);
        label1.TabIndex = 4;
        label1.Text = "od:";
        myDateTimePicker_Do.BorderColor = Color.Black;
        myDateTimePicker_Do.Format = DateTimePickerFormat.Short;
        myDateTimePicker_Do.Location = new Point(256, 29);
        myDateTimePicker_Do.Name = "myDateTimePicker_Do";
        myDateTimePicker_Do.Size = new Size(124, 20);
        myDateTimePicker_Do.TabIndex = 1;
        myDateTimePicker_Do.ValueChanged += new EventHandler(myDateTimePicker_Do_ValueChanged);
        myDateTimePicker_Od.BorderColor = Color.Black;
        myDateTimePicker_Od.Format = DateTimePickerFormat.Short;
        myDateTimePicker_Od.Location = new Point(65, 29);
        myDateTimePicker_Od.Name = "myDateTimePicker_Od";
        myDateTimePicker_Od.Size = new Size(124, 20);
        myDateTimePicker_Od.TabIndex = 0;
        myDateTimePicker_Od.ValueChanged += new EventHandler(myDateTimePicker_Od_ValueChanged);
        myGroupBoxMOD2.BorderColor = SystemColors.ControlDarkDark;
        myGroupBoxMOD2.BorderColorLight = SystemColors.ControlLightLight;
        myGroupBoxMOD2.BorderRadius = 1;
        myGroupBoxMOD2.Controls.Add(myComboBox_Typobjektu);
        myGroupBoxMOD2.Location = new Point(8, 12);
        myGroupBoxMOD2.Name = "myGroupBoxMOD2";
        myGroupBoxMOD2.Size = new Size(200, 66);
        myGroupBoxMOD2.TabIndex = 0;
        myGroupBoxMOD2.TabStop = false;
        myGroupBoxMOD2.Text = "Typ objektu";
        myDataGridView1.AllowUserToAddRows = false;
        myDataGridView1.AllowUserToDeleteRows = false;
        myDataGridView1.AllowUserToResizeRows = false;
        dataGridViewCellStyle.BackColor = Color.Gainsboro;
        myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        myDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        myDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        myDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        myDataGridView1.Columns.AddRange(dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn6, Pocetkompletu);
        myDataGridView1.CustomBackColorForAlternateRow = Color.Gainsboro;
        myDataGridView1.CustomSelectionBackColor = Color.Silver;
        myDataGridView1.CustomSelectionForeColor = Color.Black;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = SystemColors.Window;
        dataGridViewCellStyle2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
        dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
        myDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
        myDataGridView1.DrawString = "XoMoDx";
        myDataGridView1.Location = new Point(8, 84);
        myDataGridView1.MultiSelect = false;
        myDataGridView1.Name = "myDataGridView1";
        myDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        myDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        myDataGridView1.Size = new Size(850, 411);
        myDataGridView1.TabIndex = 2;
        myDataGridView1.UseAlternateRowsCellsStyle = true;
        myDataGridView1.UseBorderSelectedCell = false;
        myDataGridView1.UseBorderSelectedRow = true;
        myDataGridView1.UseClearSelection = false;
        myDataGridView1.UseCustomSelection = false;
        myDataGridView1.UsePaintBackground = false;
        myButton_Ze.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        myButton_Ze.BackColor = Color.Gainsboro;
        myButton_Ze.ImageAlign = ContentAlignment.MiddleLeft;
        myButton_Ze.ImageIndex = 0;
        myButton_Ze.ImageList = imageList1;
        myButton_Ze.Location = new Point(757, 55);
        myButton_Ze.Name = "myButton_Ze";
        myButton_Ze.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
        myButton_Ze.Size = new Size(101, 23);
        myButton_Ze.TabIndex = 3;
        myButton_Ze.Text = "Zavřít formulář";
        myButton_Ze.Click += new EventHandler(delegate
        {
            Close();
        });
        imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
        imageList1.TransparentColor = Color.Transparent;
        imageList1.Images.SetKeyName(0, "pdf.png");
        imageList1.Images.SetKeyName(1, "excej.png");
        myButton_Close.BackColor = Color.Gainsboro;
        myButton_Close.ImageAlign = ContentAlignment.MiddleLeft;
        myButton_Close.ImageIndex = 1;
        myButton_Close.ImageList = imageList1;
        myButton_Close.Location = new Point(626, 55);
        myButton_Close.Name = "myButton_Close";
        myButton_Close.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
        myButton_Close.Size = new Size(124, 23);
        myButton_Close.TabIndex = 4;
        myButton_Close.Text = "Aktualizovat ceny";
        myButton_Close.Click += new EventHandler(delegate
        {
            DialogResult dialogResult = MessageBox.Show("Aktualizovat ceny některých zakázníků (TV Obmevik, Fentazo TV, Express TV, Fortuna Shop, Cyromex Valnerix, Karel Solvano, Zendetix Kamelot, Veselý Samota, Evnoria TV servis Vsetín, Rostislav Lorverio Lansatec)?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            try
            {
                AdoSQLiteSaveDb adoSQLiteSaveDb = new AdoSQLiteSaveDb(false, false);
                DialogResult dialogResult2 = MessageBox.Show("Ve všech položkách se znovu načtou ceny dle obchodních okolností.\r\nPŘEJETE SI TO?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult2 == DialogResult.Yes)
                {
                    adoSQLiteSaveDb.SetQuery = "UPDATE zavuzavpol SET Mj1 = 'CENA2', Mj2 = 'CENA2', Mj3 = 'CENA2', Mj4 = 'CENA2', Mj5 = 'CENA2', Mj6 = 'CENA2' WHERE Idzavuz IN (SELECT Idzavuz FROM zavuz WHERE ZavuzKod LIKE 'TPV%' OR ZavuzKod LIKE 'TPH%' OR ZavuzKod LIKE 'TRR%' OR ZavuzKod LIKE 'TR%' OR ZavuzKod LIKE 'PD%' OR ZavuzKod LIKE 'CLOUD%')";
                }
                else
                {
                    adoSQLiteSaveDb.SetQuery = "UPDATE zavuzavpol SET Mj1 = 'xxx', Mj2 = 'xxx', Mj3 = 'xxx', Mj4 = 'xxx', Mj5 = 'xxx', Mj6 = 'xxx' WHERE Idzavuz IN (SELECT Idzavuz FROM zavuz WHERE ZavuzKod LIKE 'TPV%' OR ZavuzKod LIKE 'TPH%' OR ZavuzKod LIKE 'TRR%' OR ZavuzKod LIKE 'TR%' OR ZavuzKod LIKE 'PD%' OR ZavuzKod LIKE 'CLOUD%')";
                    return;
                }
                adoSQLiteSaveDb.ExecuteCommand();
                Metody_Nacitani();
                MessageBox.Show("Změna ceny   Ok !", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                new ErrToLog("TProUzavZavod-P", ex, true, "TPV");
            }
        });
        dataGridViewTextBoxColumn1.DataPropertyName = "ZavuzobjKod";
        dataGridViewTextBoxColumn1.HeaderText = "ZavuzobjKod";
        dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
        dataGridViewTextBoxColumn1.Visible = false;
        dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewTextBoxColumn2.DataPropertyName = "ZavuzavpolPostup";
        dataGridViewTextBoxColumn2.HeaderText = "Poznámka";
        dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
        dataGridViewTextBoxColumn2.ReadOnly = true;
        dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewTextBoxColumn3.DataPropertyName = "ZavuzKodNazev";
        dataGridViewTextBoxColumn3.HeaderText = "ZavuzKodNazev";
        dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
        dataGridViewTextBoxColumn3.ReadOnly = true;
        dataGridViewTextBoxColumn4.DataPropertyName = "Obsah";
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "N2";
        dataGridViewCellStyle3.NullValue = null;
        dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
        dataGridViewTextBoxColumn4.HeaderText = "Obsah";
        dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
        dataGridViewTextBoxColumn4.ReadOnly = true;
        dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewTextBoxColumn5.DataPropertyName = "Mj1";
        dataGridViewTextBoxColumn5.HeaderText = "Měrná jednotka 1";
        dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
        dataGridViewTextBoxColumn5.ReadOnly = true;
        dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewTextBoxColumn6.DataPropertyName = "Mj6cena";
        dataGridViewTextBoxColumn6.HeaderText = "Mj";
        dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
        dataGridViewTextBoxColumn6.ReadOnly = true;
        Pocetkompletu.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        Pocetkompletu.DataPropertyName = "Poctpolo";
        Pocetkompletu.HeaderText = "Počet komplet";
        Pocetkompletu.Name = "Pocetkompletu";
        Pocetkompletu.ReadOnly = true;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(861, 501);
        Controls.Add(myButton_Close);
        Controls.Add(myButton_Ze);
        Controls.Add(myDataGridView1);
        Controls.Add(myGroupBoxMOD2);
        Controls.Add(myGroupBoxMOD1);
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(869, 532);
        Name = "Zavření-úprava cen akce zákazníkům";
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = "Zavření-úprava cen akce zákazníkům";
        Load += new EventHandler(MainForm2_Load);
        myGroupBoxMOD1.ResumeLayout(false);
        myGroupBoxMOD1.PerformLayout();
        myGroupBoxMOD2.ResumeLayout(false);
        ((ISupportInitialize)myDataGridView1).EndInit();
        ResumeLayout(false);
    }

    private void MainForm2_Load(object sender, EventArgs e)
    {
        myDataGridView1.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;
        myDataGridView1.UseAlternateRowsCellsStyle = AppSettings.App_AlternateRowsStyle;
        AdoSQLiteSaveDb adoSQLiteSaveDb = new AdoSQLiteSaveDb(false, false);
        adoSQLiteSaveDb.SetQuery = "SELECT ZavuzobjNazev,ZavuzobjKod FROM zavuzobj ORDER BY ZavuzobjNazev";
        myComboBox_Typobjektu.DataSource = adoSQLiteSaveDb.ReturnDataTable();
        myComboBox_Typobjektu.DisplayMember = "ZavuzobjNazev";
        myComboBox_Typobjektu.ValueMember = "ZavuzobjKod";
        DateTime dateTime = DateTime.Today;
        myDateTimePicker_Do.Value = dateTime;
        myDateTimePicker_Od.Value = dateTime.AddMonths(-3);
        myDataGridView1.AutoGenerateColumns = false;
        Metody_Nacitani();
        bNacitamDataComboDoZapuzdrovat = false;
        Pismo.ZmenaPisma(this);
    }

    private void myComboBox_Typobjektu_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!bNacitamDataComboDoZapuzdrovat)
        {
            Metody_Nacitani();
        }
    }

    private void myDateTimePicker_Od_ValueChanged(object sender, EventArgs e)
    {
        if (!bNacitamDataComboDoZapuzdrovat)
        {
            Metody_Nacitani();
        }
    }

    private void myDateTimePicker_Do_ValueChanged(object sender, EventArgs e)
    {
        if (!bNacitamDataComboDoZapuzdrovat)
        {
            Metody_Nacitani();
        }
    }

    private void Metody_Nacitani()
    {
        AdoSQLiteSaveDb adoSQLiteSaveDb = new AdoSQLiteSaveDb(false, false);
        adoSQLiteSaveDb.SetQuery = "ZavUzZavodFull";
        adoSQLiteSaveDb.AddParameter("@pocomoduzavZavodTypobj", myComboBox_Typobjektu.SelectedValue);
        adoSQLiteSaveDb.AddParameterAsDate("@p1", myDateTimePicker_Od.Value.Date.ToString("yyyy/MM/dd"));
        DateTime dateTime = myDateTimePicker_Do.Value.AddDays(1.0);
        adoSQLiteSaveDb.AddParameterAsDate("@p2", dateTime.ToString("yyyy/MM/dd"));
        myDataGridView1.DataSource = adoSQLiteSaveDb.ReturnDataTable();
    }
}
