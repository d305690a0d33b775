/*
 * Dialog that adds or edits one row of the changepriorita SQLite table. On Load it fills the Cesta
 * combo box and its autocomplete list with the distinct Cesta values of rows where Deleted = 0. In
 * edit mode it also fills the fields from the row with the given ID. Save requires Cesta, Priorita
 * and the query text. It then inserts a new row or updates the row by ID, setting Aktiv and
 * Deleted to 0 and stamping time, machine, Windows user and App.LogonName, and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

 
public sealed class EntryEditForm2 : Form
{

    private IContainer components;

    private Label label1;
    private MyComboBox CB_Cesta;
    private Label label2;
    private MyTextBox TB_Priorita;
    private Label label3;
    private MyTextBox TB_Query;
    private Label label4;
    private MyTextBox TB_Zaznamy;
    private Label label5;
    private MyTextBox TB_SouborOut;
    private MylblGradient lblGradient1;
    private ImageList il_List;
    private ErrorProvider ep_ErrorProvider;
    private MyButton But_Cancel;
    private MyButton But_Ok;
    /// <summary>
    /// -1 marks add mode; any other value is the row ID used by both the Load query and the UPDATE.
    /// </summary>
    private int idRecord = -1;

    /// <summary>
    /// Add mode: idRecord stays -1 and the title keeps its designer text.
    /// </summary>
    public EntryEditForm2()
    {
        InitializeComponent();
        // Image 2 of il_List is the add-mode icon; edit mode uses image 3.
        base.Icon = Icon.FromHandle(((Bitmap)this.il_List.Images[2]).GetHicon());
    }

    /// <summary>
    /// Edit mode: id is the ID of the row to update and to show in the fields.
    /// </summary>
    public EntryEditForm2(int id)
    {
        InitializeComponent();
        this.lblGradient1.Text = Translate.LngM("Úprava", "Editation");
        Text = this.lblGradient1.Text;
        this.idRecord = id;
        base.Icon = Icon.FromHandle(((Bitmap)this.il_List.Images[3]).GetHicon());
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The save handler wired here clears old errors and marks every empty required field at once.
    /// It returns before any database work while any of them is empty; Zaznamy and SouborOut may
    /// stay empty.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm2));
        label1 = new Label();
        CB_Cesta = new MyComboBox();
        label2 = new Label();
        TB_Priorita = new MyTextBox();
        label3 = new Label();
        TB_Query = new MyTextBox();
        label4 = new Label();
        TB_Zaznamy = new MyTextBox();
        label5 = new Label();
        TB_SouborOut = new MyTextBox();
        lblGradient1 = new MylblGradient();
        il_List = new ImageList(components);
        ep_ErrorProvider = new ErrorProvider(components);
        But_Cancel = new MyButton();
        But_Ok = new MyButton();
        ((ISupportInitialize)ep_ErrorProvider).BeginInit();
        SuspendLayout();
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(10, 63);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(61, 13);
        label1.TabIndex = 0;
        label1.Text = "Cesta:";
        CB_Cesta.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        CB_Cesta.BorderColor = System.Drawing.Color.Black;
        CB_Cesta.BorderStyle = ButtonBorderStyle.Solid;
        CB_Cesta.CrossDisabled = false;
        ((ListControl)CB_Cesta).FormattingEnabled = true;
        CB_Cesta.Location = new System.Drawing.Point(118, 60);
        CB_Cesta.Name = "CB_Cesta";
        CB_Cesta.Size = new System.Drawing.Size(351, 21);
        CB_Cesta.TabIndex = 0;
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(11, 87);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(25, 13);
        label2.TabIndex = 0;
        label2.Text = "Priorita";
        TB_Priorita.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        TB_Priorita.BorderColor = System.Drawing.Color.Black;
        TB_Priorita.BorderStyle = BorderStyle.FixedSingle;
        TB_Priorita.EnableNegativeNumber = false;
        TB_Priorita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
        TB_Priorita.InputType = MyTextBox.InputTypeEnum.InputAll;
        TB_Priorita.Location = new System.Drawing.Point(118, 87);
        TB_Priorita.MaxDblValue = 1.7976931348623157E+308;
        TB_Priorita.MaxValue = 2147483647;
        TB_Priorita.Name = "TB_Priorita";
        TB_Priorita.Size = new System.Drawing.Size(351, 20);
        TB_Priorita.TabIndex = 1;
        TB_Priorita.UseAsNumericTextBox = false;
        TB_Priorita.WaterMarkColor = System.Drawing.Color.Gray;
        TB_Priorita.WaterMarkText = string.Empty;
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(11, 113);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(102, 13);
        label3.TabIndex = 0;
        label3.Text = "SQL SELECT dotaz:";
        TB_Query.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
        TB_Query.BorderColor = System.Drawing.Color.Black;
        TB_Query.BorderStyle = BorderStyle.FixedSingle;
        TB_Query.EnableNegativeNumber = false;
        TB_Query.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
        TB_Query.InputType = MyTextBox.InputTypeEnum.InputAll;
        TB_Query.Location = new System.Drawing.Point(118, 113);
        TB_Query.MaxDblValue = 1.7976931348623157E+308;
        TB_Query.MaxValue = 2147483647;
        TB_Query.Multiline = true;
        TB_Query.Name = "TB_Query";
        TB_Query.ScrollBars = ScrollBars.Vertical;
        TB_Query.Size = new System.Drawing.Size(351, 185);
        TB_Query.TabIndex = 2;
        TB_Query.UseAsNumericTextBox = false;
        TB_Query.WaterMarkColor = System.Drawing.Color.Gray;
        TB_Query.WaterMarkText = string.Empty;
        label4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(11, 304);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(73, 13);
        label4.TabIndex = 0;
        label4.Text = "Záznamy, které" + Environment.NewLine + "  se mají změnit:";
        TB_Zaznamy.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
        TB_Zaznamy.BorderColor = System.Drawing.Color.Black;
        TB_Zaznamy.BorderStyle = BorderStyle.FixedSingle;
        TB_Zaznamy.EnableNegativeNumber = false;
        TB_Zaznamy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
        TB_Zaznamy.InputType = MyTextBox.InputTypeEnum.InputAll;
        TB_Zaznamy.Location = new System.Drawing.Point(118, 304);
        TB_Zaznamy.MaxDblValue = 1.7976931348623157E+308;
        TB_Zaznamy.MaxValue = 2147483647;
        TB_Zaznamy.Multiline = true;
        TB_Zaznamy.Name = "TB_Zaznamy";
        TB_Zaznamy.ScrollBars = ScrollBars.Vertical;
        TB_Zaznamy.Size = new System.Drawing.Size(351, 66);
        TB_Zaznamy.TabIndex = 3;
        TB_Zaznamy.UseAsNumericTextBox = false;
        TB_Zaznamy.WaterMarkColor = System.Drawing.Color.Gray;
        TB_Zaznamy.WaterMarkText = string.Empty;
        label5.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(11, 376);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(57, 13);
        label5.TabIndex = 0;
        label5.Text = "Výstupní soubor:";
        TB_SouborOut.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
        TB_SouborOut.BorderColor = System.Drawing.Color.Black;
        TB_SouborOut.BorderStyle = BorderStyle.FixedSingle;
        TB_SouborOut.EnableNegativeNumber = false;
        TB_SouborOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
        TB_SouborOut.InputType = MyTextBox.InputTypeEnum.InputAll;
        TB_SouborOut.Location = new System.Drawing.Point(118, 376);
        TB_SouborOut.MaxDblValue = 1.7976931348623157E+308;
        TB_SouborOut.MaxValue = 2147483647;
        TB_SouborOut.Multiline = true;
        TB_SouborOut.Name = "TB_SouborOut";
        TB_SouborOut.ScrollBars = ScrollBars.Vertical;
        TB_SouborOut.Size = new System.Drawing.Size(351, 66);
        TB_SouborOut.TabIndex = 4;
        TB_SouborOut.UseAsNumericTextBox = false;
        TB_SouborOut.WaterMarkColor = System.Drawing.Color.Gray;
        TB_SouborOut.WaterMarkText = string.Empty;
        ((lblGradient)lblGradient1).Barva1 = System.Drawing.Color.DimGray;
        ((lblGradient)lblGradient1).Barva2 = System.Drawing.Color.Black;
        ((lblGradient)lblGradient1).BarvaPera = System.Drawing.Color.Black;
        ((Control)lblGradient1).Dock = DockStyle.Top;
        ((Control)lblGradient1).Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        ((Control)lblGradient1).ForeColor = System.Drawing.Color.White;
        ((lblGradient)lblGradient1).LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        ((Control)lblGradient1).Location = new System.Drawing.Point(0, 0);
        ((Control)lblGradient1).Name = "lblGradient1";
        ((Control)lblGradient1).Size = new System.Drawing.Size(592, 46);
        ((Control)lblGradient1).TabIndex = 3;
        ((Control)lblGradient1).Text = "Přidání / Úprava priorit";
        ((Label)lblGradient1).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        il_List.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("il_List.ImageStream");
        il_List.TransparentColor = System.Drawing.Color.Transparent;
        il_List.Images.SetKeyName(0, "49.bmp");
        il_List.Images.SetKeyName(1, "2015_1.png");
        il_List.Images.SetKeyName(2, "2.ico");
        il_List.Images.SetKeyName(3, "4.ico");
        il_List.Images.SetKeyName(4, "top_Focus2.gif");
        ep_ErrorProvider.ContainerControl = this;
        ((Control)But_Cancel).Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        ((Control)But_Cancel).BackColor = System.Drawing.Color.Gainsboro;
        ((CustomButton)But_Cancel).DialogResult = DialogResult.Cancel;
        ((Control)But_Cancel).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        ((CustomButton)But_Cancel).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        ((CustomButton)But_Cancel).ImageIndex = 1;
        ((CustomButton)But_Cancel).ImageList = il_List;
        ((Control)But_Cancel).Location = new System.Drawing.Point(488, 419);
        ((Control)But_Cancel).Name = "But_Cancel";
        ((CustomButton)But_Cancel).RoundCorners = Corners.All;
        ((Control)But_Cancel).Size = new System.Drawing.Size(101, 23);
        ((Control)But_Cancel).TabIndex = 6;
        ((Control)But_Cancel).Text = "Stornovat";
        ((Control)But_Cancel).Click += delegate(object sender, EventArgs e)
        {
            Close();
        };
        ((Control)But_Ok).Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        ((Control)But_Ok).BackColor = System.Drawing.Color.Gainsboro;
        ((Control)But_Ok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        ((CustomButton)But_Ok).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        ((CustomButton)But_Ok).ImageIndex = 0;
        ((CustomButton)But_Ok).ImageList = il_List;
        ((Control)But_Ok).Location = new System.Drawing.Point(488, 60);
        ((Control)But_Ok).Name = "But_Ok";
        ((CustomButton)But_Ok).RoundCorners = Corners.All;
        ((Control)But_Ok).Size = new System.Drawing.Size(101, 23);
        ((Control)But_Ok).TabIndex = 5;
        ((Control)But_Ok).Text = "Uložit";
        ((Control)But_Ok).Click += delegate(object sender, EventArgs e)
        {
            this.ep_ErrorProvider.Clear();
            int BigInt = 0;
            if (this.CB_Cesta.Text == string.Empty)
            {
                this.ep_ErrorProvider.SetError(this.CB_Cesta, Translate.LngM("Vyberte soubor.", "Select a file."));
                BigInt++;
            }
            if (this.TB_Priorita.Text == string.Empty)
            {
                this.ep_ErrorProvider.SetError(this.TB_Priorita, Translate.LngM("Zadejte prioritu souboru.", "Enter the file's prioritu."));
                BigInt++;
            }
            if (this.TB_Query.Text == string.Empty)
            {
                this.ep_ErrorProvider.SetError(this.TB_Query, Translate.LngM("Zadejte SQL SELECT dotaz.", "Enter a SQL SELECT."));
                BigInt++;
            }
            if (BigInt > 0)
            {
                return;
            }
            AdoSQLite adoSQLite = new AdoSQLite();
            if (this.idRecord == -1)
            {
                adoSQLite.SetQuery = "INSERT INTO  changepriorita \r\n    (\r\n     Cesta, Priorita, [Query], Zaznamy, SouborOut, Aktiv, Deleted, DatumKdy, PcJmeno, PcUzivatel,\r\n     Uzivatel \r\n     ) \r\n     values \r\n     (\r\n     @Cesta, @Priorita, @Query, @Zaznamy, @SouborOut, 0, 0, @DatumKdy, @PcJmeno, @PcUzivatel, \r\n     @Uzivatel \r\n     ) ";
                adoSQLite.AddParameter("@Cesta", this.CB_Cesta.Text);
                adoSQLite.AddParameter("@Priorita", this.TB_Priorita.Text);
                adoSQLite.AddParameter("@Query", this.TB_Query.Text);
                adoSQLite.AddParameter("@Zaznamy", this.TB_Zaznamy.Text);
                adoSQLite.AddParameter("@SouborOut", this.TB_SouborOut.Text);
                adoSQLite.AddParameter("@DatumKdy", DateTime.Now);
                adoSQLite.AddParameter("@PcJmeno", Environment.MachineName);
                adoSQLite.AddParameter("@PcUzivatel", Environment.UserName);
                adoSQLite.AddParameter("@Uzivatel", App.LogonName);
                adoSQLite.ExecuteCommand();
                base.DialogResult = DialogResult.OK;
                Close();
                return;
            }
            adoSQLite.SetQuery = "UPDATE changepriorita SET \r\n    Cesta = @Cesta, Priorita = @Priorita, [Query] = @Query, Zaznamy = @Zaznamy, \r\n    SouborOut = @SouborOut, Aktiv = 0, Deleted = 0, DatumKdy = @DatumKdy, PcJmeno = @PcJmeno, \r\n    PcUzivatel = @PcUzivatel, Uzivatel = @Uzivatel \r\n    WHERE ID = @ID ; ";
            adoSQLite.AddParameter("@Cesta", this.CB_Cesta.Text);
            adoSQLite.AddParameter("@Priorita", this.TB_Priorita.Text);
            adoSQLite.AddParameter("@Query", this.TB_Query.Text);
            adoSQLite.AddParameter("@Zaznamy", this.TB_Zaznamy.Text);
            adoSQLite.AddParameter("@SouborOut", this.TB_SouborOut.Text);
            adoSQLite.AddParameter("@DatumKdy", DateTime.Now);
            adoSQLite.AddParameter("@PcJmeno", Environment.MachineName);
            adoSQLite.AddParameter("@PcUzivatel", Environment.UserName);
            adoSQLite.AddParameter("@Uzivatel", App.LogonName);
            adoSQLite.AddParameter("@ID", this.idRecord);
            adoSQLite.ExecuteCommand();
            base.DialogResult = DialogResult.OK;
            Close();
        };
        base.AcceptButton = But_Ok;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = But_Cancel;
        base.ClientSize = new System.Drawing.Size(592, 446);
        base.Controls.Add(But_Cancel);
        base.Controls.Add(But_Ok);
        base.Controls.Add(lblGradient1);
        base.Controls.Add(TB_SouborOut);
        base.Controls.Add(TB_Zaznamy);
        base.Controls.Add(label5);
        base.Controls.Add(TB_Query);
        base.Controls.Add(label4);
        base.Controls.Add(TB_Priorita);
        base.Controls.Add(label3);
        base.Controls.Add(CB_Cesta);
        base.Controls.Add(label2);
        base.Controls.Add(label1);
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.MinimumSize = new System.Drawing.Size(565, 362);
        base.Name = "Izmena_PrioritaPDF";
        base.ShowInTaskbar = false;
        Text = "Přidání / Úprava priorit";
        base.Load += delegate(object sender, EventArgs e)
        {
            AdoSQLite adoSQLite = new AdoSQLite();
            adoSQLite.SetQuery = "SELECT DISTINCT Cesta FROM ChangePriorita \r\n            WHERE Deleted = 0 ORDER BY Cesta; \r\n            SELECT Cesta, Priorita, [Query], Zaznamy, SouborOut FROM ChangePriorita WHERE ID = @ID";
            adoSQLite.AddParameter("@ID", this.idRecord);
            DataSet dataSet = adoSQLite.ReturnDataSet();
            this.CB_Cesta.DataSource = dataSet.Tables[0];
            this.CB_Cesta.DisplayMember = "Cesta";
            this.CB_Cesta.ValueMember = "Cesta";
            this.SetAutoComplete(this.CB_Cesta, dataSet.Tables[0]);
            if (this.idRecord != -1 && dataSet.Tables[1].Rows.Count > 0)
            {
                this.CB_Cesta.Text = dataSet.Tables[1].Rows[0]["Cesta"].ToString();
                this.TB_Priorita.Text = dataSet.Tables[1].Rows[0]["Priorita"].ToString();
                this.TB_Query.Text = dataSet.Tables[1].Rows[0]["Query"].ToString();
                this.TB_Zaznamy.Text = dataSet.Tables[1].Rows[0]["Zaznamy"].ToString();
                this.TB_SouborOut.Text = dataSet.Tables[1].Rows[0]["SouborOut"].ToString();
            }
            Pismo.ZmenaPisma(this);
            this.But_Ok.Font = new System.Drawing.Font(this.But_Ok.Font.FontFamily, this.But_Ok.Font.SizeInPoints, FontStyle.Bold);
            this.But_Cancel.Font = new System.Drawing.Font(this.But_Cancel.Font.FontFamily, this.But_Cancel.Font.SizeInPoints, FontStyle.Bold);
        };
        ((ISupportInitialize)ep_ErrorProvider).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    private void SetAutoComplete(MyComboBox comboBox, DataTable dtTable)
    {
        List<string> list = new List<string>();
        if (dtTable.Rows.Count > 0)
        {
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                string text = dtTable.Rows[i][0].ToString();
                if (!string.IsNullOrEmpty(text))
                {
                    list.Add(text);
                }
            }
            string[] array = list.ToArray();
            AutoCompleteStringCollection AutoCompleteStringCollection1 = new AutoCompleteStringCollection();
            AutoCompleteStringCollection1.AddRange(array);
            // Autocomplete is enabled only when a non-empty value remains: rows "" and "A" give
            // the single suggestion "A".
            if (AutoCompleteStringCollection1.Count > 0)
            {
                comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                comboBox.AutoCompleteCustomSource = AutoCompleteStringCollection1;
                comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                comboBox.KeyDown += new KeyEventHandler(this.CloseDropDownOnKeyDown);
            }
        }
    }
    private void CloseDropDownOnKeyDown(object sender, KeyEventArgs e)
    {
        if ((sender as ComboBox).DroppedDown)
        {
            (sender as ComboBox).DroppedDown = false;
        }
    }

}
