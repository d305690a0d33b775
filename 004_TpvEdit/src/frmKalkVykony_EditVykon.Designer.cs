#pragma warning disable 1591

namespace TpvEdit
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Summary description for frmKalkVykony_EditVykon.
    /// </summary>
    public partial class frmKalkVykony_EditVykon
    {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKalkVykony_EditVykon));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmbTypKalkulace = new TpvControls.MyComboBox();
            this.lblNadpis = new TpvControls.MylblGradient();
            this.btnStorno = new TpvControls.MyButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnPotvrdit = new TpvControls.MyButton();
            this.txtKalkKodNk = new TpvControls.MyTextBox();
            this.txtNazev = new TpvControls.MyTextBox();
            this.txtHm = new TpvControls.MyTextBox();
            this.lblKalkNazev = new System.Windows.Forms.Label();
            this.txtHmPosledniKus = new TpvControls.MyTextBox();
            this.lblHmPosledniKus = new System.Windows.Forms.Label();
            this.cmbKalkKodNk = new TpvControls.MyComboBox();
            this.lblKalkKodNk = new System.Windows.Forms.Label();
            this.txtMaxDelkaProfilu = new TpvControls.MyTextBox();
            this.lblMaxDelkaProfilu = new System.Windows.Forms.Label();
            this.btnKalkulacka = new TpvControls.MyButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblPocetKusuNk = new System.Windows.Forms.Label();
            this.txtTlNk = new TpvControls.MyTextBox();
            this.txtPocetKusuNk = new TpvControls.MyTextBox();
            this.lblTlNk = new System.Windows.Forms.Label();
            this.lblTypVykonu = new System.Windows.Forms.Label();
            this.cmbTypVykonu = new TpvControls.MyComboBox();
            this.btnNovyTypVykonu = new TpvControls.MyButton();
            this.btnVypocetHm = new TpvControls.MyButton();
            this.dgvNormy = new TpvControls.MyDataGridView();
            this.colWid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinuty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNovyRadek = new TpvControls.MyButton();
            this.btnUpravitRadek = new TpvControls.MyButton();
            this.btnSmazatRadek = new TpvControls.MyButton();
            this.lblLinPlocha = new System.Windows.Forms.Label();
            this.txtLinPlocha = new TpvControls.MyTextBox();
            this.lblTypProfilu = new System.Windows.Forms.Label();
            this.cmbTypProfilu = new TpvControls.MyComboBox();
            this.btnNovyTypProfilu = new TpvControls.MyButton();
            this.txtHm2 = new TpvControls.MyTextBox();
            this.txtHmPosledniKus2 = new TpvControls.MyTextBox();
            this.lblHm2 = new System.Windows.Forms.Label();
            this.lblHmPosledniKus2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNormy)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 332);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Poznámka";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Cena";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 201);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "HM za 1 délk. jednotku";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Typ kalkulace";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // cmbTypKalkulace
            // 
            this.cmbTypKalkulace.BorderColor = System.Drawing.Color.Black;
            this.cmbTypKalkulace.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbTypKalkulace.CrossDisabled = false;
            this.cmbTypKalkulace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypKalkulace.FormattingEnabled = true;
            this.cmbTypKalkulace.Location = new System.Drawing.Point(146, 63);
            this.cmbTypKalkulace.Name = "ayi";
            this.cmbTypKalkulace.Size = new System.Drawing.Size(295, 21);
            this.cmbTypKalkulace.TabIndex = 0;
            this.cmbTypKalkulace.SelectedIndexChanged += new System.EventHandler(this.cmbTypKalkulace_SelectedIndexChanged);
            // 
            // lblNadpis
            // 
            this.lblNadpis.Barva1 = System.Drawing.Color.DimGray;
            this.lblNadpis.Barva2 = System.Drawing.Color.Black;
            this.lblNadpis.BarvaPera = System.Drawing.Color.Black;
            this.lblNadpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNadpis.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = System.Drawing.Color.White;
            this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpis.Location = new System.Drawing.Point(0, 0);
            this.lblNadpis.Name = "aya";
            this.lblNadpis.Size = new System.Drawing.Size(710, 46);
            this.lblNadpis.TabIndex = 15;
            this.lblNadpis.Text = "Editace výkonu";
            this.lblNadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 1;
            this.btnStorno.ImageList = this.imageList;
            this.btnStorno.Location = new System.Drawing.Point(602, 63);
            this.btnStorno.Name = "ayb";
            this.btnStorno.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 11;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new System.EventHandler((a, e) =>
            {
                if (this.dgvNormy.Focused)
                {
                    return;
                }
                
                this.Close();
            }
);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ayp.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "accept_blue.png");
            this.imageList.Images.SetKeyName(1, "cancel_blue.png");
            this.imageList.Images.SetKeyName(2, "page_white_magnify.png");
            this.imageList.Images.SetKeyName(3, "pencil.png");
            this.imageList.Images.SetKeyName(4, "lorry.png");
            this.imageList.Images.SetKeyName(5, "clock-fill.png");
            // 
            // btnPotvrdit
            // 
            this.btnPotvrdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPotvrdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPotvrdit.ImageIndex = 0;
            this.btnPotvrdit.ImageList = this.imageList;
            this.btnPotvrdit.Location = new System.Drawing.Point(495, 63);
            this.btnPotvrdit.Name = "ayc";
            this.btnPotvrdit.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnPotvrdit.Size = new System.Drawing.Size(101, 23);
            this.btnPotvrdit.TabIndex = 10;
            this.btnPotvrdit.Text = "Potvrdit";
            this.btnPotvrdit.Click += new System.EventHandler(this.btnPotvrdit_Click);
            // 
            // txtKalkKodNk
            // 
            this.txtKalkKodNk.BorderColor = System.Drawing.Color.Black;
            this.txtKalkKodNk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKalkKodNk.Enabled = false;
            this.txtKalkKodNk.EnableNegativeNumber = false;
            this.txtKalkKodNk.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtKalkKodNk.Location = new System.Drawing.Point(147, 330);
            this.txtKalkKodNk.MaxDblValue = double.MaxValue;
            this.txtKalkKodNk.MaxValue = int.MaxValue;
            this.txtKalkKodNk.Name = "ayd";
            this.txtKalkKodNk.ReadOnly = true;
            this.txtKalkKodNk.Size = new System.Drawing.Size(188, 20);
            this.txtKalkKodNk.TabIndex = 9;
            this.txtKalkKodNk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKalkKodNk.UseAsNumericTextBox = false;
            this.txtKalkKodNk.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKalkKodNk.WaterMarkText = "";
            // 
            // txtNazev
            // 
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtNazev.Location = new System.Drawing.Point(147, 148);
            this.txtNazev.MaxDblValue = double.MaxValue;
            this.txtNazev.MaxValue = int.MaxValue;
            this.txtNazev.Name = "ayk";
            this.txtNazev.Size = new System.Drawing.Size(188, 20);
            this.txtNazev.TabIndex = 1;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";
            // 
            // txtHm
            // 
            this.txtHm.BorderColor = System.Drawing.Color.Black;
            this.txtHm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHm.EnableNegativeNumber = false;
            this.txtHm.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtHm.Location = new System.Drawing.Point(147, 200);
            this.txtHm.MaxDblValue = double.MaxValue;
            this.txtHm.MaxValue = int.MaxValue;
            this.txtHm.Name = "aye";
            this.txtHm.Size = new System.Drawing.Size(188, 20);
            this.txtHm.TabIndex = 3;
            this.txtHm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHm.UseAsNumericTextBox = true;
            this.txtHm.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHm.WaterMarkText = "";
            // 
            // lblKalkNazev
            // 
            this.lblKalkNazev.AutoSize = true;
            this.lblKalkNazev.Location = new System.Drawing.Point(34, 18);
            this.lblKalkNazev.Name = "aym";
            this.lblKalkNazev.Size = new System.Drawing.Size(35, 13);
            this.lblKalkNazev.TabIndex = 22;
            this.lblKalkNazev.Text = "label3";
            this.lblKalkNazev.Visible = false;
            // 
            // txtHmPosledniKus
            // 
            this.txtHmPosledniKus.BorderColor = System.Drawing.Color.Black;
            this.txtHmPosledniKus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmPosledniKus.EnableNegativeNumber = false;
            this.txtHmPosledniKus.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtHmPosledniKus.Location = new System.Drawing.Point(147, 226);
            this.txtHmPosledniKus.MaxDblValue = double.MaxValue;
            this.txtHmPosledniKus.MaxValue = int.MaxValue;
            this.txtHmPosledniKus.Name = "ayo";
            this.txtHmPosledniKus.Size = new System.Drawing.Size(188, 20);
            this.txtHmPosledniKus.TabIndex = 4;
            this.txtHmPosledniKus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHmPosledniKus.UseAsNumericTextBox = true;
            this.txtHmPosledniKus.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHmPosledniKus.WaterMarkText = "";
            // 
            // lblHmPosledniKus
            // 
            this.lblHmPosledniKus.AutoSize = true;
            this.lblHmPosledniKus.Location = new System.Drawing.Point(11, 227);
            this.lblHmPosledniKus.Name = "ayn";
            this.lblHmPosledniKus.Size = new System.Drawing.Size(116, 13);
            this.lblHmPosledniKus.TabIndex = 16;
            this.lblHmPosledniKus.Text = "HM za 1 poslijední kus";
            // 
            // cmbKalkKodNk
            // 
            this.cmbKalkKodNk.BorderColor = System.Drawing.Color.Black;
            this.cmbKalkKodNk.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbKalkKodNk.CrossDisabled = false;
            this.cmbKalkKodNk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKalkKodNk.Enabled = false;
            this.cmbKalkKodNk.FormattingEnabled = true;
            this.cmbKalkKodNk.Location = new System.Drawing.Point(147, 174);
            this.cmbKalkKodNk.Name = "ayq";
            this.cmbKalkKodNk.Size = new System.Drawing.Size(188, 21);
            this.cmbKalkKodNk.TabIndex = 2;
            this.cmbKalkKodNk.SelectedIndexChanged += new System.EventHandler(this.cmbKalkKodNk_SelectedIndexChanged);
            // 
            // lblKalkKodNk
            // 
            this.lblKalkKodNk.AutoSize = true;
            this.lblKalkKodNk.Location = new System.Drawing.Point(11, 177);
            this.lblKalkKodNk.Name = "ayt";
            this.lblKalkKodNk.Size = new System.Drawing.Size(54, 13);
            this.lblKalkKodNk.TabIndex = 14;
            this.lblKalkKodNk.Text = "Poznámka";
            // 
            // txtMaxDelkaProfilu
            // 
            this.txtMaxDelkaProfilu.BorderColor = System.Drawing.Color.Black;
            this.txtMaxDelkaProfilu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxDelkaProfilu.EnableNegativeNumber = false;
            this.txtMaxDelkaProfilu.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtMaxDelkaProfilu.Location = new System.Drawing.Point(147, 252);
            this.txtMaxDelkaProfilu.MaxDblValue = double.MaxValue;
            this.txtMaxDelkaProfilu.MaxValue = int.MaxValue;
            this.txtMaxDelkaProfilu.Name = "ayr";
            this.txtMaxDelkaProfilu.Size = new System.Drawing.Size(188, 20);
            this.txtMaxDelkaProfilu.TabIndex = 6;
            this.txtMaxDelkaProfilu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxDelkaProfilu.UseAsNumericTextBox = true;
            this.txtMaxDelkaProfilu.Visible = false;
            this.txtMaxDelkaProfilu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaxDelkaProfilu.WaterMarkText = "";
            // 
            // lblMaxDelkaProfilu
            // 
            this.lblMaxDelkaProfilu.AutoSize = true;
            this.lblMaxDelkaProfilu.Location = new System.Drawing.Point(11, 254);
            this.lblMaxDelkaProfilu.Name = "ays";
            this.lblMaxDelkaProfilu.Size = new System.Drawing.Size(80, 13);
            this.lblMaxDelkaProfilu.TabIndex = 14;
            this.lblMaxDelkaProfilu.Text = "Max.délk. profil";
            this.lblMaxDelkaProfilu.Visible = false;
            // 
            // btnKalkulacka
            // 
            this.btnKalkulacka.BackColor = System.Drawing.Color.Gainsboro;
            this.btnKalkulacka.Location = new System.Drawing.Point(466, 364);
            this.btnKalkulacka.Name = "ayu";
            this.btnKalkulacka.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnKalkulacka.Size = new System.Drawing.Size(101, 23);
            this.btnKalkulacka.TabIndex = 23;
            this.btnKalkulacka.Text = "Kalkulačka";
            this.btnKalkulacka.Visible = false;
            this.btnKalkulacka.Click += new System.EventHandler((a, e) =>
            {
                TpvEdit.frmProfily frm = new TpvEdit.frmProfily(true);
                frm.StartPosition = FormStartPosition.CenterParent;
                new tpv.Localization(frm, this.toolTip);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    int rowIndex = fce.SelectedRow(frm.dataGridView1);
                    if (rowIndex == -1)
                    {
                        return;
                    }
                    double hm = fce.IsDouble2(frm.dataGridView1["hm", rowIndex].Value.ToString(), 0);
                    if (hm > 0)
                    {
                        string name = frm.dataGridView1["nazev", rowIndex].Value.ToString();
                        string sirka = frm.dataGridView1["prs_sirka", rowIndex].Value.ToString();
                        if (this.txtNazev.Text == string.Empty)
                        {
                            this.txtNazev.Text = name + " š. " + sirka;
                        }
                        this.txtMaxDelkaProfilu.Text = hm.ToString();
                    }
                }
            }
);
            // 
            // lblPocetKusuNk
            // 
            this.lblPocetKusuNk.AutoSize = true;
            this.lblPocetKusuNk.Location = new System.Drawing.Point(373, 148);
            this.lblPocetKusuNk.Name = "ayz";
            this.lblPocetKusuNk.Size = new System.Drawing.Size(61, 13);
            this.lblPocetKusuNk.TabIndex = 14;
            this.lblPocetKusuNk.Text = "Počet kusů";
            this.lblPocetKusuNk.Visible = false;
            // 
            // txtTlNk
            // 
            this.txtTlNk.BorderColor = System.Drawing.Color.Black;
            this.txtTlNk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlNk.Enabled = false;
            this.txtTlNk.EnableNegativeNumber = false;
            this.txtTlNk.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtTlNk.Location = new System.Drawing.Point(515, 122);
            this.txtTlNk.MaxDblValue = double.MaxValue;
            this.txtTlNk.MaxValue = int.MaxValue;
            this.txtTlNk.Name = "ayy";
            this.txtTlNk.Size = new System.Drawing.Size(188, 20);
            this.txtTlNk.TabIndex = 7;
            this.txtTlNk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTlNk.UseAsNumericTextBox = false;
            this.txtTlNk.Visible = false;
            this.txtTlNk.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTlNk.WaterMarkText = "";
            // 
            // txtPocetKusuNk
            // 
            this.txtPocetKusuNk.BorderColor = System.Drawing.Color.Black;
            this.txtPocetKusuNk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPocetKusuNk.Enabled = false;
            this.txtPocetKusuNk.EnableNegativeNumber = false;
            this.txtPocetKusuNk.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtPocetKusuNk.Location = new System.Drawing.Point(515, 148);
            this.txtPocetKusuNk.MaxDblValue = double.MaxValue;
            this.txtPocetKusuNk.MaxValue = int.MaxValue;
            this.txtPocetKusuNk.Name = "ayx";
            this.txtPocetKusuNk.Size = new System.Drawing.Size(188, 20);
            this.txtPocetKusuNk.TabIndex = 8;
            this.txtPocetKusuNk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPocetKusuNk.UseAsNumericTextBox = false;
            this.txtPocetKusuNk.Visible = false;
            this.txtPocetKusuNk.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPocetKusuNk.WaterMarkText = "";
            // 
            // lblTlNk
            // 
            this.lblTlNk.AutoSize = true;
            this.lblTlNk.Location = new System.Drawing.Point(373, 122);
            this.lblTlNk.Name = "ayw";
            this.lblTlNk.Size = new System.Drawing.Size(62, 13);
            this.lblTlNk.TabIndex = 16;
            this.lblTlNk.Text = "Tl. NK (mm)";
            this.lblTlNk.Visible = false;
            // 
            // lblTypVykonu
            // 
            this.lblTypVykonu.AutoSize = true;
            this.lblTypVykonu.Location = new System.Drawing.Point(10, 124);
            this.lblTypVykonu.Name = "azb";
            this.lblTypVykonu.Size = new System.Drawing.Size(59, 13);
            this.lblTypVykonu.TabIndex = 20;
            this.lblTypVykonu.Text = "Typ výkonu";
            // 
            // cmbTypVykonu
            // 
            this.cmbTypVykonu.BorderColor = System.Drawing.Color.Black;
            this.cmbTypVykonu.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbTypVykonu.CrossDisabled = false;
            this.cmbTypVykonu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypVykonu.FormattingEnabled = true;
            this.cmbTypVykonu.Location = new System.Drawing.Point(146, 121);
            this.cmbTypVykonu.Name = "aza";
            this.cmbTypVykonu.Size = new System.Drawing.Size(188, 21);
            this.cmbTypVykonu.TabIndex = 5;
            // 
            // btnNovyTypVykonu
            // 
            this.btnNovyTypVykonu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovyTypVykonu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovyTypVykonu.ImageIndex = 2;
            this.btnNovyTypVykonu.ImageList = this.imageList;
            this.btnNovyTypVykonu.Location = new System.Drawing.Point(340, 119);
            this.btnNovyTypVykonu.Name = "azc";
            this.btnNovyTypVykonu.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnNovyTypVykonu.Size = new System.Drawing.Size(23, 23);
            this.btnNovyTypVykonu.TabIndex = 23;
            this.btnNovyTypVykonu.Click += new System.EventHandler((a, e) =>
            {
                if (!fce.EnableEditForUltimateVersion())
                {
                    return;
                }
                
                tpv.InputBoxResult result = tpv.InputBox.Show(tpv.Translate.LngM("Nový typ", "Zadejte název nového typu"), "Typování", string.Empty);
                if (result.ReturnCode == DialogResult.OK)
                {
                    tpv.AdoSQLite sql = new tpv.AdoSQLite();
                    sql.SetQuery = "select count(*) from tpv_kalk_vkony_typ where _deleted=0 and lower(nazev)=lower(:nazev)";
                    sql.AddParameter("nazev", result.Text);
                    int cnt = sql.ReturnIntOneValue();
                    if (cnt != 0)
                    {
                        MessageBox.Show(tpv.Translate.LngM("Zadaný název již existuje", "Nelze zadat  stejný název!"), "Typování", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    
                    sql = new tpv.AdoSQLite();
                    sql.SetQuery = "insert into tpv_kalk_vkony_typ (nazev, _updated, _user_machine, _user_name, _user_login, kalk_kod) values (:nazev, :_updated, :_user_machine, :_user_name, :_user_login, :kalk_kod)";
                    sql.AddParameter("nazev", result.Text);
                    sql.AddParameter("_updated", DateTime.Now);
                    sql.AddParameter("_user_machine", Environment.MachineName);
                    sql.AddParameter("_user_name", Environment.UserName);
                    sql.AddParameter("_user_login", tpv.App.LogonName);
                    sql.AddParameter("kalk_kod", cmbTypKalkulace.SelectedValue.ToString());
                    sql.ExecuteCommand();
                    tpv.log ulozitLog = new tpv.log(Text, 10, 6, -1);
                    ulozitLog.UlozitLog();
                    this.LoadTypVykonu(typ);
                    sql = new tpv.AdoSQLite();
                    sql.SetQuery = "select max(id) from tpv_kalk_vkony_typ where _deleted!=1";
                    int max = sql.ReturnIntOneValue();
                    cmbTypVykonu.SelectedValue = max;
                }
            }
);
            // 
            // btnVypocetHm
            // 
            this.btnVypocetHm.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVypocetHm.ImageIndex = 4;
            this.btnVypocetHm.ImageList = this.imageList;
            this.btnVypocetHm.Location = new System.Drawing.Point(120, 252);
            this.btnVypocetHm.Name = "azd";
            this.btnVypocetHm.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnVypocetHm.Size = new System.Drawing.Size(21, 21);
            this.btnVypocetHm.TabIndex = 132;
            this.btnVypocetHm.TabStop = false;
            this.btnVypocetHm.Visible = false;
            this.btnVypocetHm.Click += new System.EventHandler(this.btnVypocetHm_Click);
            // 
            // dgvNormy
            // 
            this.dgvNormy.AllowUserToAddRows = false;
            this.dgvNormy.AllowUserToDeleteRows = false;
            this.dgvNormy.AllowUserToResizeColumns = false;
            this.dgvNormy.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvNormy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNormy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNormy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNormy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNormy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWid,
            this.colMinuty,
            this.colKoef,
            this.colHm});
            this.dgvNormy.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvNormy.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvNormy.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNormy.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNormy.DrawString = "";
            this.dgvNormy.Location = new System.Drawing.Point(13, 279);
            this.dgvNormy.MultiSelect = false;
            this.dgvNormy.Name = "aze";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNormy.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNormy.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvNormy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvNormy.Size = new System.Drawing.Size(322, 156);
            this.dgvNormy.TabIndex = 133;
            this.dgvNormy.UseAlternateRowsCellsStyle = true;
            this.dgvNormy.UseBorderSelectedCell = false;
            this.dgvNormy.UseBorderSelectedRow = true;
            this.dgvNormy.UseClearSelection = false;
            this.dgvNormy.UseCustomSelection = false;
            this.dgvNormy.UsePaintBackground = false;
            this.dgvNormy.Visible = false;
            this.dgvNormy.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvNormy_CellBeginEdit);
            this.dgvNormy.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvNormy_CellValidating);
            // 
            // colWid
            // 
            this.colWid.HeaderText = "id";
            this.colWid.Name = "azi";
            this.colWid.ReadOnly = true;
            this.colWid.Visible = false;
            // 
            // colMinuty
            // 
            this.colMinuty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colMinuty.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMinuty.HeaderText = "Minuty";
            this.colMinuty.Name = "azj";
            // 
            // colKoef
            // 
            this.colKoef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colKoef.DefaultCellStyle = dataGridViewCellStyle6;
            this.colKoef.HeaderText = "Koef. minut na 1 bm";
            this.colKoef.Name = "azk";
            // 
            // colHm
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHm.DefaultCellStyle = dataGridViewCellStyle7;
            this.colHm.HeaderText = "Hodinová mzda";
            this.colHm.Name = "azl";
            // 
            // btnNovyRadek
            // 
            this.btnNovyRadek.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovyRadek.ImageIndex = 2;
            this.btnNovyRadek.ImageList = this.imageList;
            this.btnNovyRadek.Location = new System.Drawing.Point(341, 364);
            this.btnNovyRadek.Name = "azf";
            this.btnNovyRadek.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnNovyRadek.Size = new System.Drawing.Size(23, 23);
            this.btnNovyRadek.TabIndex = 137;
            this.btnNovyRadek.Visible = false;
            // 
            // btnUpravitRadek
            // 
            this.btnUpravitRadek.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravitRadek.ImageIndex = 3;
            this.btnUpravitRadek.ImageList = this.imageList;
            this.btnUpravitRadek.Location = new System.Drawing.Point(341, 335);
            this.btnUpravitRadek.Name = "azg";
            this.btnUpravitRadek.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnUpravitRadek.Size = new System.Drawing.Size(23, 23);
            this.btnUpravitRadek.TabIndex = 136;
            this.btnUpravitRadek.Visible = false;
            // 
            // btnSmazatRadek
            // 
            this.btnSmazatRadek.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSmazatRadek.ImageIndex = 5;
            this.btnSmazatRadek.ImageList = this.imageList;
            this.btnSmazatRadek.Location = new System.Drawing.Point(341, 306);
            this.btnSmazatRadek.Name = "azh";
            this.btnSmazatRadek.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnSmazatRadek.Size = new System.Drawing.Size(23, 23);
            this.btnSmazatRadek.TabIndex = 135;
            this.btnSmazatRadek.Visible = false;
            this.btnSmazatRadek.Click += new System.EventHandler((a, e) =>
            {
                if (this.dgvNormy.CurrentCell == null)
                {
                    return;
                }
                
                int r = this.dgvNormy.CurrentCell.RowIndex;
                if (this.dgvNormy.Rows.Count - 1 == r)
                {
                    return;
                }
                
                if (MessageBox.Show(string.Format(tpv.Translate.LngM("Smazat [{0}] kalk. vzorec?", "Opravdu chcete smazat [{0}] kalk. vzorec?"), r + 1), "Typování", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    this.dgvNormy.Rows.RemoveAt(r);
                }
                catch (Exception )
                {
                }
            }
);
            // 
            // lblLinPlocha
            // 
            this.lblLinPlocha.AutoSize = true;
            this.lblLinPlocha.Location = new System.Drawing.Point(372, 175);
            this.lblLinPlocha.Name = "azn";
            this.lblLinPlocha.Size = new System.Drawing.Size(64, 13);
            this.lblLinPlocha.TabIndex = 14;
            this.lblLinPlocha.Text = "Lin.v./Plocha";
            this.lblLinPlocha.Visible = false;
            // 
            // txtLinPlocha
            // 
            this.txtLinPlocha.BorderColor = System.Drawing.Color.Black;
            this.txtLinPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLinPlocha.EnableNegativeNumber = false;
            this.txtLinPlocha.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtLinPlocha.Location = new System.Drawing.Point(515, 175);
            this.txtLinPlocha.MaxDblValue = double.MaxValue;
            this.txtLinPlocha.MaxValue = int.MaxValue;
            this.txtLinPlocha.Name = "azm";
            this.txtLinPlocha.Size = new System.Drawing.Size(188, 20);
            this.txtLinPlocha.TabIndex = 8;
            this.txtLinPlocha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLinPlocha.UseAsNumericTextBox = false;
            this.txtLinPlocha.Visible = false;
            this.txtLinPlocha.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLinPlocha.WaterMarkText = "";
            // 
            // lblTypProfilu
            // 
            this.lblTypProfilu.AutoSize = true;
            this.lblTypProfilu.Location = new System.Drawing.Point(10, 97);
            this.lblTypProfilu.Name = "azq";
            this.lblTypProfilu.Size = new System.Drawing.Size(49, 13);
            this.lblTypProfilu.TabIndex = 20;
            this.lblTypProfilu.Text = "Typ profilu";
            // 
            // cmbTypProfilu
            // 
            this.cmbTypProfilu.BorderColor = System.Drawing.Color.Black;
            this.cmbTypProfilu.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbTypProfilu.CrossDisabled = false;
            this.cmbTypProfilu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypProfilu.FormattingEnabled = true;
            this.cmbTypProfilu.Location = new System.Drawing.Point(146, 94);
            this.cmbTypProfilu.Name = "azp";
            this.cmbTypProfilu.Size = new System.Drawing.Size(188, 21);
            this.cmbTypProfilu.TabIndex = 5;
            // 
            // btnNovyTypProfilu
            // 
            this.btnNovyTypProfilu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovyTypProfilu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovyTypProfilu.ImageIndex = 2;
            this.btnNovyTypProfilu.ImageList = this.imageList;
            this.btnNovyTypProfilu.Location = new System.Drawing.Point(340, 92);
            this.btnNovyTypProfilu.Name = "azo";
            this.btnNovyTypProfilu.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight))));
            this.btnNovyTypProfilu.Size = new System.Drawing.Size(23, 23);
            this.btnNovyTypProfilu.TabIndex = 23;
            this.btnNovyTypProfilu.Click += new System.EventHandler(this.btnNovyTypProfilu_Click);
            // 
            // txtHm2
            // 
            this.txtHm2.BorderColor = System.Drawing.Color.Black;
            this.txtHm2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHm2.EnableNegativeNumber = false;
            this.txtHm2.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtHm2.Location = new System.Drawing.Point(515, 201);
            this.txtHm2.MaxDblValue = double.MaxValue;
            this.txtHm2.MaxValue = int.MaxValue;
            this.txtHm2.Name = "azu";
            this.txtHm2.Size = new System.Drawing.Size(188, 20);
            this.txtHm2.TabIndex = 3;
            this.txtHm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHm2.UseAsNumericTextBox = true;
            this.txtHm2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHm2.WaterMarkText = "";
            // 
            // txtHmPosledniKus2
            // 
            this.txtHmPosledniKus2.BorderColor = System.Drawing.Color.Black;
            this.txtHmPosledniKus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmPosledniKus2.EnableNegativeNumber = false;
            this.txtHmPosledniKus2.InputType = TpvControls.MyTextBox.InputTypeEnum.RF1_String;
            this.txtHmPosledniKus2.Location = new System.Drawing.Point(515, 227);
            this.txtHmPosledniKus2.MaxDblValue = double.MaxValue;
            this.txtHmPosledniKus2.MaxValue = int.MaxValue;
            this.txtHmPosledniKus2.Name = "azt";
            this.txtHmPosledniKus2.Size = new System.Drawing.Size(188, 20);
            this.txtHmPosledniKus2.TabIndex = 4;
            this.txtHmPosledniKus2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHmPosledniKus2.UseAsNumericTextBox = true;
            this.txtHmPosledniKus2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHmPosledniKus2.WaterMarkText = "";
            // 
            // lblHm2
            // 
            this.lblHm2.AutoSize = true;
            this.lblHm2.Location = new System.Drawing.Point(373, 201);
            this.lblHm2.Name = "label3";
            this.lblHm2.Size = new System.Drawing.Size(123, 13);
            this.lblHm2.TabIndex = 16;
            this.lblHm2.Text = "HM za 1 délk. jednotku";
            // 
            // lblHmPosledniKus2
            // 
            this.lblHmPosledniKus2.AutoSize = true;
            this.lblHmPosledniKus2.Location = new System.Drawing.Point(373, 227);
            this.lblHmPosledniKus2.Name = "azr";
            this.lblHmPosledniKus2.Size = new System.Drawing.Size(116, 13);
            this.lblHmPosledniKus2.TabIndex = 16;
            this.lblHmPosledniKus2.Text = "HM za 1 poslijední kus";
            // 
            // frmKalkVykony_EditVykon
            // 
            this.AcceptButton = this.btnPotvrdit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(710, 444);
            this.Controls.Add(this.btnNovyRadek);
            this.Controls.Add(this.btnUpravitRadek);
            this.Controls.Add(this.btnSmazatRadek);
            this.Controls.Add(this.dgvNormy);
            this.Controls.Add(this.btnVypocetHm);
            this.Controls.Add(this.btnNovyTypProfilu);
            this.Controls.Add(this.btnNovyTypVykonu);
            this.Controls.Add(this.btnKalkulacka);
            this.Controls.Add(this.cmbKalkKodNk);
            this.Controls.Add(this.lblKalkNazev);
            this.Controls.Add(this.cmbTypProfilu);
            this.Controls.Add(this.lblTypProfilu);
            this.Controls.Add(this.cmbTypVykonu);
            this.Controls.Add(this.lblTypVykonu);
            this.Controls.Add(this.cmbTypKalkulace);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblTlNk);
            this.Controls.Add(this.lblHmPosledniKus2);
            this.Controls.Add(this.lblHmPosledniKus);
            this.Controls.Add(this.lblHm2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblNadpis);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnPotvrdit);
            this.Controls.Add(this.txtKalkKodNk);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.txtLinPlocha);
            this.Controls.Add(this.txtPocetKusuNk);
            this.Controls.Add(this.txtTlNk);
            this.Controls.Add(this.txtMaxDelkaProfilu);
            this.Controls.Add(this.lblLinPlocha);
            this.Controls.Add(this.txtHmPosledniKus2);
            this.Controls.Add(this.txtHmPosledniKus);
            this.Controls.Add(this.lblPocetKusuNk);
            this.Controls.Add(this.txtHm2);
            this.Controls.Add(this.txtHm);
            this.Controls.Add(this.lblMaxDelkaProfilu);
            this.Controls.Add(this.lblKalkKodNk);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKalkVykony_EditVykon";
            this.ShowInTaskbar = false;
            this.Text = "Editace výkonu";
            this.Load += new System.EventHandler((a, e) =>
            {
                this.dgvNormy.RowTemplate.MinimumHeight = 22;
                this.dgvNormy.ShowRowErrors = true;
                if (tpv.AppSettings.ImportKusovnikuW)
                {
                    if (this.typ == "H" || this.typ == "HI")
                    {
                        this.focusedControl = this.txtHmPosledniKus;
                        this.txtTlNk.Enabled = true;
                        this.txtPocetKusuNk.Enabled = true;
                        this.txtTlNk.Visible = true;
                        this.txtPocetKusuNk.Visible = true;
                        this.lblTlNk.Visible = true;
                        this.lblPocetKusuNk.Visible = true;
                    }
                }
                
                this.LoadTypProfilu(this.typ);
                if (this.typ == "S" || this.typ == "SP")
                {
                    this.txtNazev.Width = 295;
                    this.label3.Text = tpv.Translate.LngM("Cena za 1 profil", "Cena za 1 bm jednotku");
                }
                else if (this.typ == "HI")
                {
                    this.label3.Text = tpv.Translate.LngM("Cena za 1 výrobek příslušného typu", "Cena za 1 bm");
                }
                
                if (this.typ == "S" || this.typ == "SP")
                {
                    this.lblTypVykonu.Visible = true;
                    this.cmbTypVykonu.Visible = true;
                    this.btnNovyTypVykonu.Visible = true;
                    this.LoadTypVykonu(this.typ);
                }
                else
                {
                    this.lblTypVykonu.Visible = false;
                    this.cmbTypVykonu.Visible = false;
                    this.btnNovyTypVykonu.Visible = false;
                }
                
                if (this.typ == "H")
                {
                    this.lblLinPlocha.Visible = false;
                    this.txtLinPlocha.Visible = false;
                }
                else
                {
                    this.lblLinPlocha.Visible = this.showIdMat;
                    this.txtLinPlocha.Visible = this.showIdMat;
                }
                
                tpv.AdoSQLite sqlSel = new tpv.AdoSQLite();
                sqlSel.SetQuery = "select distinct _updated from tpv_kalk_vkony where _deleted!=1";
                this.kalk_ver = sqlSel.ReturnOneValue();
                if (this.id == -1)
                {
                    this.LoadKalkulace(this.typ);
                    this.fationNow = false;
                    this.cmbTypKalkulace_SelectedIndexChanged(null, null);
                    this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.imageList.Images[2]).GetHicon());
                }
                else
                {
                    this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.imageList.Images[3]).GetHicon());
                    sqlSel.SetQuery = "select kalk_kod, nazev, db_cena, poznamka, coalesce(maxdl_prof,0) as maxdld_prof, hm_pos_kus, pocet_kusu_nk, tl_nk, hm, kalk_kod_profil_typ_id, kalk_kod_vykony_typ_id, lin_plocha, norma_koef, kalk_kod_nk from tpv_kalk_vkony where _deleted!=1 and id=:id";
                    sqlSel.AddParameter("id", this.id);
                    DataSet ds = sqlSel.ReturnDataSet();
                    DataTable dt = ds.Tables[0];
                    DataTable dt2 = ds.Tables.Count > 1 ? ds.Tables[1] : new DataTable();
                    this.txtKalkKodNk.Text = dt.Rows[0]["kalk_kod_nk"].ToString();
                    this.cmbKalkKodNk.Items.Add(dt.Rows[0]["kalk_kod_nk"].ToString());
                    this.cmbKalkKodNk.Text = dt.Rows[0]["kalk_kod_nk"].ToString();
                    this.txtNazev.Text = dt.Rows[0]["nazev"].ToString();
                    this.txtHm.Text = dt.Rows[0]["db_cena"].ToString();
                    this.txtHmPosledniKus.Text = dt.Rows[0]["hm_pos_kus"].ToString();
                    this.txtMaxDelkaProfilu.Text = dt.Rows[0]["maxdld_prof"].ToString();
                    this.LoadKalkulace(dt.Rows[0]["kalk_kod"].ToString());
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        this.dgvNormy.Rows.Add();
                        this.dgvNormy[0, i].Value = dt2.Rows[i]["id"].ToString();
                        this.dgvNormy[1, i].Value = dt2.Rows[i]["norma_minuty"].ToString();
                        this.dgvNormy[2, i].Value = dt2.Rows[i]["norma_koef"].ToString();
                        this.dgvNormy[3, i].Value = dt2.Rows[i]["hm"].ToString();
                    }
                    
                    if (this.cmbKalkKodNk.Text == this.kalk_kod_nk)
                    {
                        this.txtHm.Visible = false;
                        this.txtHmPosledniKus.Visible = false;
                        this.label4.Visible = false;
                        this.lblHmPosledniKus.Visible = false;
                        this.lblTypVykonu.Visible = false;
                        this.cmbTypVykonu.Visible = false;
                        this.btnNovyTypVykonu.Visible = false;
                    }
                    else
                    {
                        this.txtHm.Visible = true;
                        this.txtHmPosledniKus.Visible = true;
                        this.label4.Visible = true;
                        this.lblHmPosledniKus.Visible = true;
                    }
                    
                    if (!string.IsNullOrEmpty(dt.Rows[0]["kalk_kod_vykony_typ_id"].ToString()))
                    {
                        this.cmbTypVykonu.SelectedValue = fce.IsInteger2(dt.Rows[0]["kalk_kod_vykony_typ_id"].ToString(), -1, true);
                    }
                    
                    if (!string.IsNullOrEmpty(dt.Rows[0]["kalk_kod_profil_typ_id"].ToString()))
                    {
                        this.cmbTypProfilu.SelectedValue = fce.IsInteger2(dt.Rows[0]["kalk_kod_profil_typ_id"].ToString(), -1, true);
                    }
                    
                    this.txtTlNk.Text = dt.Rows[0]["tl_nk"].ToString();
                    this.txtPocetKusuNk.Text = dt.Rows[0]["pocet_kusu_nk"].ToString();
                    this.txtLinPlocha.Text = dt.Rows[0]["lin_plocha"].ToString();
                }
                
                this.fationNow = false;
                this.cmbKalkKodNk_SelectedIndexChanged(null, null);
            }
);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNormy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion

        private TpvControls.MylblGradient lblNadpis;
        private TpvControls.MyButton btnStorno;
        private TpvControls.MyButton btnPotvrdit;
        private TpvControls.MyTextBox txtKalkKodNk;
        private TpvControls.MyTextBox txtHm;
        private Label label1;
        private Label label3;
        private Label label4;
        private TpvControls.MyComboBox cmbTypKalkulace;
        private Label label7;
        private TpvControls.MyTextBox txtNazev;
        private ErrorProvider errorProvider;
        private Label lblKalkNazev;
        private Label lblHmPosledniKus;
        private TpvControls.MyTextBox txtHmPosledniKus;
        private ImageList imageList;
        private TpvControls.MyComboBox cmbKalkKodNk;
        private TpvControls.MyTextBox txtMaxDelkaProfilu;
        private Label lblMaxDelkaProfilu;
        private Label lblKalkKodNk;
        private TpvControls.MyButton btnKalkulacka;
        private ToolTip toolTip;
        private Label lblTlNk;
        private TpvControls.MyTextBox txtPocetKusuNk;
        private TpvControls.MyTextBox txtTlNk;
        private Label lblPocetKusuNk;
        private TpvControls.MyComboBox cmbTypVykonu;
        private Label lblTypVykonu;
        private TpvControls.MyButton btnNovyTypVykonu;
        private TpvControls.MyButton btnVypocetHm;
        private TpvControls.MyDataGridView dgvNormy;
        private TpvControls.MyButton btnNovyRadek;
        private TpvControls.MyButton btnUpravitRadek;
        private TpvControls.MyButton btnSmazatRadek;
        private DataGridViewTextBoxColumn colWid;
        private DataGridViewTextBoxColumn colMinuty;
        private DataGridViewTextBoxColumn colKoef;
        private DataGridViewTextBoxColumn colHm;
        private TpvControls.MyTextBox txtLinPlocha;
        private Label lblLinPlocha;
        private TpvControls.MyButton btnNovyTypProfilu;
        private TpvControls.MyComboBox cmbTypProfilu;
        private Label lblTypProfilu;
        private Label lblHmPosledniKus2;
        private Label lblHm2;
        private TpvControls.MyTextBox txtHmPosledniKus2;
        private TpvControls.MyTextBox txtHm2;
    }
}
#pragma warning restore 1591
