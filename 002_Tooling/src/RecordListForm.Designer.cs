using System.Windows.Forms;
using Tooling;
using tpv;

partial class RecordListForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm));
        this.dgw = new TpvControls.MyDataGridView();
        this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Prijmeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colJmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colTelefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colAkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Sup = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Adm = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Ovl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.AD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.btZmenitHeslo = new TpvControls.MyButton();
        this.btPovol = new TpvControls.MyButton();
        this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
        this.btZmenit = new TpvControls.MyButton();
        this.btVlas = new TpvControls.MyButton();
        this.lblNadpis = new TpvControls.MylblGradient();
        this.btKon = new TpvControls.MyButton();
        this.checkBox1 = new System.Windows.Forms.CheckBox();
        this.cbxOtevritPriOtevreni = new System.Windows.Forms.CheckBox();
        this.cbxLoginJenUzPrednastavenych = new System.Windows.Forms.CheckBox();
        this.cbxZobrazitJenVlastniKalk = new System.Windows.Forms.CheckBox();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.btnNepovzlasovat = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)(this.dgw)).BeginInit();
        this.SuspendLayout();
        // 
        // dgw
        // 
        this.dgw.AllowUserToAddRows = false;
        this.dgw.AllowUserToDeleteRows = false;
        this.dgw.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.dgw.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dgw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dgw.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgw.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        this.dgw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ID,
        this.Prijmeni,
        this.colJmeno,
        this.colEmail,
        this.colTelefon,
        this.colPozn,
        this.colAkt,
        this.Sup,
        this.Adm,
        this.Ovl,
        this.AD});
        this.dgw.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.dgw.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.dgw.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgw.DefaultCellStyle = dataGridViewCellStyle3;
        this.dgw.DrawString = "";
        this.dgw.Location = new System.Drawing.Point(12, 64);
        this.dgw.MultiSelect = false;
        this.dgw.Name = "dgw";
        this.dgw.ReadOnly = true;
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgw.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
        this.dgw.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dgw.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgw.Size = new System.Drawing.Size(763, 306);
        this.dgw.TabIndex = 0;
        this.dgw.UseAlternateRowsCellsStyle = true;
        this.dgw.UseBorderSelectedCell = false;
        this.dgw.UseBorderSelectedRow = true;
        this.dgw.UseClearSelection = false;
        this.dgw.UseCustomSelection = false;
        this.dgw.UsePaintBackground = false;
        this.dgw.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgw_velke_CellDoubleClick);
        // 
        // ID
        // 
        this.ID.DataPropertyName = "ID";
        this.ID.HeaderText = "ID";
        this.ID.Name = "ID";
        this.ID.ReadOnly = true;
        this.ID.Visible = false;
        // 
        // Prijmeni
        // 
        this.Prijmeni.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Prijmeni.DataPropertyName = "Prijmeni";
        this.Prijmeni.HeaderText = "Příjmení";
        this.Prijmeni.Name = "Prijmeni";
        this.Prijmeni.ReadOnly = true;
        // 
        // colJmeno
        // 
        this.colJmeno.DataPropertyName = "Jmeno";
        this.colJmeno.HeaderText = "Jmeno";
        this.colJmeno.Name = "colJmeno";
        this.colJmeno.ReadOnly = true;
        // 
        // colEmail
        // 
        this.colEmail.DataPropertyName = "Email";
        this.colEmail.HeaderText = "Email";
        this.colEmail.Name = "colEmail";
        this.colEmail.ReadOnly = true;
        this.colEmail.Visible = false;
        // 
        // colTelefon
        // 
        this.colTelefon.DataPropertyName = "Telefon";
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle5.Format = "N0";
        dataGridViewCellStyle5.NullValue = null;
        this.colTelefon.DefaultCellStyle = dataGridViewCellStyle5;
        this.colTelefon.HeaderText = "Telefon";
        this.colTelefon.Name = "colTelefon";
        this.colTelefon.ReadOnly = true;
        // 
        // colPozn
        // 
        this.colPozn.DataPropertyName = "Pozn";
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.colPozn.DefaultCellStyle = dataGridViewCellStyle6;
        this.colPozn.HeaderText = "Poznámky";
        this.colPozn.Name = "colPozn";
        this.colPozn.ReadOnly = true;
        this.colPozn.Width = 80;
        // 
        // colAkt
        // 
        this.colAkt.DataPropertyName = "Akt";
        this.colAkt.HeaderText = "Akt";
        this.colAkt.Name = "colAkt";
        this.colAkt.ReadOnly = true;
        // 
        // Sup
        // 
        this.Sup.DataPropertyName = "Sup";
        this.Sup.FalseValue = "false";
        this.Sup.HeaderText = "SUP";
        this.Sup.Name = "Sup";
        this.Sup.ReadOnly = true;
        this.Sup.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Sup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.Sup.TrueValue = "true";
        this.Sup.Visible = false;
        // 
        // Adm
        // 
        this.Adm.DataPropertyName = "Adm";
        this.Adm.FalseValue = "false";
        this.Adm.HeaderText = "ADM";
        this.Adm.Name = "Adm";
        this.Adm.ReadOnly = true;
        this.Adm.TrueValue = "true";
        this.Adm.Visible = false;
        // 
        // Ovl
        // 
        this.Ovl.DataPropertyName = "Ovl";
        this.Ovl.FalseValue = "false";
        this.Ovl.HeaderText = "Ovl";
        this.Ovl.Name = "Ovl";
        this.Ovl.ReadOnly = true;
        this.Ovl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Ovl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.Ovl.TrueValue = "true";
        this.Ovl.Visible = false;
        this.Ovl.Width = 90;
        // 
        // AD
        // 
        this.AD.DataPropertyName = "AD";
        this.AD.FalseValue = "true";
        this.AD.HeaderText = "AD";
        this.AD.Name = "AD";
        this.AD.ReadOnly = true;
        this.AD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.AD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.AD.TrueValue = "false";
        this.AD.Visible = false;
        this.AD.Width = 70;
        // 
        // btZmenitHeslo
        // 
        this.btZmenitHeslo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btZmenitHeslo.BackColor = System.Drawing.Color.Gainsboro;
        this.btZmenitHeslo.Location = new System.Drawing.Point(781, 93);
        this.btZmenitHeslo.Name = "btZmenitHeslo";
        this.btZmenitHeslo.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.Top | TpvControls.Corners.Bottom)));
        this.btZmenitHeslo.Size = new System.Drawing.Size(101, 23);
        this.btZmenitHeslo.TabIndex = 7;
        this.btZmenitHeslo.Text = "Odebrat";
        this.btZmenitHeslo.Click += new System.EventHandler(this.btZmenitHeslo_Click);
        // 
        // btPovol
        // 
        this.btPovol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btPovol.BackColor = System.Drawing.Color.Gainsboro;
        this.btPovol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btPovol.ImageIndex = 4;
        this.btPovol.ImageList = this.ImageList1;
        this.btPovol.Location = new System.Drawing.Point(781, 122);
        this.btPovol.Name = "btPovol";
        this.btPovol.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.Top | TpvControls.Corners.Bottom)));
        this.btPovol.Size = new System.Drawing.Size(101, 23);
        this.btPovol.TabIndex = 8;
        this.btPovol.Text = "Zpět";
        this.btPovol.Click += new System.EventHandler(this.btPovol_Click);
        // 
        // ImageList1
        // 
        this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ash.ImageStream")));
        this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.ImageList1.Images.SetKeyName(0, "pencil.png");
        this.ImageList1.Images.SetKeyName(1, "user_stop.png");
        this.ImageList1.Images.SetKeyName(2, "user_plus.png");
        this.ImageList1.Images.SetKeyName(3, "user2.png");
        this.ImageList1.Images.SetKeyName(4, "exit.png");
        this.ImageList1.Images.SetKeyName(5, "feather_black_nib_black_ink.ico");
        // 
        // btZmenit
        // 
        this.btZmenit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btZmenit.BackColor = System.Drawing.Color.Gainsboro;
        this.btZmenit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btZmenit.ImageIndex = 1;
        this.btZmenit.ImageList = this.ImageList1;
        this.btZmenit.Location = new System.Drawing.Point(781, 151);
        this.btZmenit.Name = "btZmenit";
        this.btZmenit.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.Top | TpvControls.Corners.Bottom)));
        this.btZmenit.Size = new System.Drawing.Size(101, 23);
        this.btZmenit.TabIndex = 9;
        this.btZmenit.Text = "Změnit heslo";
        this.btZmenit.Click += new System.EventHandler(this.btZmenit_Click);
        // 
        // btVlas
        // 
        this.btVlas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btVlas.BackColor = System.Drawing.Color.Gainsboro;
        this.btVlas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btVlas.ImageIndex = 2;
        this.btVlas.ImageList = this.ImageList1;
        this.btVlas.Location = new System.Drawing.Point(781, 64);
        this.btVlas.Name = "btVlas";
        this.btVlas.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.Top | TpvControls.Corners.Bottom)));
        this.btVlas.Size = new System.Drawing.Size(101, 23);
        this.btVlas.TabIndex = 6;
        this.btVlas.Text = "Nový uživatel";
        this.btVlas.Click += new System.EventHandler((object sender, System.EventArgs e) => {
            RecordEditForm f = new RecordEditForm();
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            new Localization(f, this.toolTip1);
            DialogResult result = f.ShowDialog();
            //Naplnit_dbgw new users
            if (result == System.Windows.Forms.DialogResult.OK) {
                Naplnit_dbgw();
            }
            return;
        });
        // 
        // lblNadpis
        // 
        this.lblNadpis.Barva1 = System.Drawing.Color.DimGray;
        this.lblNadpis.Barva2 = System.Drawing.Color.Black;
        this.lblNadpis.BarvaPera = System.Drawing.Color.Black;
        this.lblNadpis.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblNadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblNadpis.ForeColor = System.Drawing.Color.White;
        this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblNadpis.Location = new System.Drawing.Point(0, 0);
        this.lblNadpis.Name = "lblNadpis";
        this.lblNadpis.Size = new System.Drawing.Size(889, 46);
        this.lblNadpis.TabIndex = 1;
        this.lblNadpis.Text = "Správa uživatelů, techniků, skladníků a administrátorů";
        this.lblNadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btKon
        // 
        this.btKon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btKon.BackColor = System.Drawing.Color.Gainsboro;
        this.btKon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btKon.ImageIndex = 0;
        this.btKon.ImageList = this.ImageList1;
        this.btKon.Location = new System.Drawing.Point(781, 439);
        this.btKon.Name = "btKon";
        this.btKon.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.Top | TpvControls.Corners.Bottom)));
        this.btKon.Size = new System.Drawing.Size(101, 23);
        this.btKon.TabIndex = 10;
        this.btKon.Text = "Zavřít okno";
        this.btKon.Click += new System.EventHandler((object sender, System.EventArgs e) => {
            Close();
            return;
        });
        // 
        // checkBox1
        // 
        this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.checkBox1.AutoSize = true;
        this.checkBox1.Location = new System.Drawing.Point(12, 451);
        this.checkBox1.Name = "checkBox1";
        this.checkBox1.Size = new System.Drawing.Size(288, 17);
        this.checkBox1.TabIndex = 4;
        this.checkBox1.Text = "Ověřovat předvolby uživatelská jména podle AD (jméno.prijmeni)";
        this.checkBox1.UseVisualStyleBackColor = true;
        // 
        // cbxOtevritPriOtevreni
        // 
        this.cbxOtevritPriOtevreni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.cbxOtevritPriOtevreni.AutoSize = true;
        this.cbxOtevritPriOtevreni.Location = new System.Drawing.Point(12, 382);
        this.cbxOtevritPriOtevreni.Name = "cbxOtevritPriOtevreni";
        this.cbxOtevritPriOtevreni.Size = new System.Drawing.Size(233, 17);
        this.cbxOtevritPriOtevreni.TabIndex = 1;
        this.cbxOtevritPriOtevreni.Text = "Otevřít předvolbu při spuštění aplikace - funkční";
        this.cbxOtevritPriOtevreni.UseVisualStyleBackColor = true;
        // 
        // cbxLoginJenUzPrednastavenych
        // 
        this.cbxLoginJenUzPrednastavenych.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.cbxLoginJenUzPrednastavenych.AutoSize = true;
        this.cbxLoginJenUzPrednastavenych.Location = new System.Drawing.Point(12, 405);
        this.cbxLoginJenUzPrednastavenych.Name = "cbxLoginJenUzPrednastavenych";
        this.cbxLoginJenUzPrednastavenych.Size = new System.Drawing.Size(237, 17);
        this.cbxLoginJenUzPrednastavenych.TabIndex = 2;
        this.cbxLoginJenUzPrednastavenych.Text = "Přihlašování pro uživatele jen ze seznamu - funkční";
        this.toolTip1.SetToolTip(this.cbxLoginJenUzPrednastavenych, "Aplikace standardně není dosupná nepovolaným osobám.  Přidané jmén uživatelů je t" +
    "udíž možné vypnout. To je užitečné pro prostřejšího uživatele, který nemusí zado" +
    "vat heslo pri každém spuštění aplikace");
        this.cbxLoginJenUzPrednastavenych.UseVisualStyleBackColor = true;
        // 
        // cbxZobrazitJenVlastniKalk
        // 
        this.cbxZobrazitJenVlastniKalk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.cbxZobrazitJenVlastniKalk.AutoSize = true;
        this.cbxZobrazitJenVlastniKalk.Location = new System.Drawing.Point(12, 428);
        this.cbxZobrazitJenVlastniKalk.Name = "cbxZobrazitJenVlastniKalk";
        this.cbxZobrazitJenVlastniKalk.Size = new System.Drawing.Size(269, 17);
        this.cbxZobrazitJenVlastniKalk.TabIndex = 3;
        this.cbxZobrazitJenVlastniKalk.Text = "Zobrazit ve výpisu kalkulace jen uživatele co mají vazbu";
        this.toolTip1.SetToolTip(this.cbxZobrazitJenVlastniKalk, "Znamená to, že uživatel vidí jen ty kalkulace, které má navázány odkazem");
        this.cbxZobrazitJenVlastniKalk.UseVisualStyleBackColor = true;
        // 
        // btnNepovzlasovat
        // 
        this.btnNepovzlasovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnNepovzlasovat.BackColor = System.Drawing.Color.Gainsboro;
        this.btnNepovzlasovat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnNepovzlasovat.ImageIndex = 5;
        this.btnNepovzlasovat.ImageList = this.ImageList1;
        this.btnNepovzlasovat.Location = new System.Drawing.Point(589, 376);
        this.btnNepovzlasovat.Name = "btnNepovzlasovat";
        this.btnNepovzlasovat.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.Top | TpvControls.Corners.Bottom)));
        this.btnNepovzlasovat.Size = new System.Drawing.Size(186, 23);
        this.btnNepovzlasovat.TabIndex = 5;
        this.btnNepovzlasovat.Text = "Nepovzlasovat všechny kalkulace";
        this.btnNepovzlasovat.Click += new System.EventHandler((object sender, System.EventArgs e) => {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
            return;
        });
        // 
        // RecordListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(889, 469);
        this.Controls.Add(this.cbxZobrazitJenVlastniKalk);
        this.Controls.Add(this.cbxLoginJenUzPrednastavenych);
        this.Controls.Add(this.cbxOtevritPriOtevreni);
        this.Controls.Add(this.checkBox1);
        this.Controls.Add(this.btKon);
        this.Controls.Add(this.btZmenitHeslo);
        this.Controls.Add(this.btPovol);
        this.Controls.Add(this.btnNepovzlasovat);
        this.Controls.Add(this.btZmenit);
        this.Controls.Add(this.btVlas);
        this.Controls.Add(this.lblNadpis);
        this.Controls.Add(this.dgw);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(700, 400);
        this.Name = "spraUzivatelu";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Správa uživatelů, techniků, skladníků a administrátorů";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((object sender, System.Windows.Forms.FormClosingEventArgs e) => {
            AdoSQLite db = new AdoSQLite();
            db.SetQuery = "update NastaveniModul set AktualizovatJMEprezBcUzivatel=@CheckBox1, OtevritPriOtevreni =@PriOtevreni, LoginJenUzPrednastavenych = @UzPrednastaveni, ZobrazitJenVlastniKalkulace = @ZobrazitJenVlastniKalk";
            db.AddParameterAsBoolean("@CheckBox1", this.checkBox1.Checked);
            db.AddParameterAsBoolean("@PriOtevreni", this.cbxOtevritPriOtevreni.Checked);
            db.AddParameterAsBoolean("@UzPrednastaveni", this.cbxLoginJenUzPrednastavenych.Checked);
            db.AddParameterAsBoolean("@ZobrazitJenVlastniKalk", this.cbxZobrazitJenVlastniKalk.Checked);
            db.ExecuteCommand();
            ///Change globalVar
            /////////////////////////
            AppSettings.App_OverovatPresAD = this.checkBox1.Checked;
            AppSettings.App_LoginPriOtevreni = this.cbxOtevritPriOtevreni.Checked;
            AppSettings.App_LoginJenUzivZeSeznamu = this.cbxLoginJenUzPrednastavenych.Checked;
            AppSettings.App_ZobrazitJenVlastniKalk = this.cbxZobrazitJenVlastniKalk.Checked;
            return;
        });
        this.Load += new System.EventHandler(this.spraUzivatelu_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgw)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
