using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    partial class frmKalkVykony_EditV9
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKalkVykony_EditV9));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCelkemHodDel = new System.Windows.Forms.Label();
            this.lblProdejProdukty = new System.Windows.Forms.Label();
            this.lblProdejDruhy = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ctrlCmbVykony = new TpvControls.MyComboBox();
            this.lblTitle = new TpvControls.MylblGradient();
            this.bt_OK = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bt_Close = new TpvControls.MyButton();
            this.myTextBox11 = new TpvControls.MyTextBox();
            this.txtPoradi = new TpvControls.MyTextBox();
            this.ctrlTxtNazev = new TpvControls.MyTextBox();
            this.lblNazevMistnosti = new System.Windows.Forms.Label();
            this.ctrlTxtPrijmeni = new TpvControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myCmbHoverBox = new TpvControls.MyComboBox();
            this.lblKapacita = new System.Windows.Forms.Label();
            this.myTextBox13 = new TpvControls.MyTextBox();
            this.myButton1 = new TpvControls.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblPocet = new System.Windows.Forms.Label();
            this.txtPocetKusu = new TpvControls.MyTextBox();
            this.txtRezie = new TpvControls.MyTextBox();
            this.myLabel3 = new System.Windows.Forms.Label();
            this.myLabel8 = new System.Windows.Forms.Label();
            this.cmbIdMat = new TpvControls.MyComboBox();
            this.myLabel4 = new System.Windows.Forms.Label();
            this.myButton2 = new TpvControls.MyButton();
            this.myButton3 = new TpvControls.MyButton();
            this.dtgMaterial = new TpvControls.MyDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myButton4 = new TpvControls.MyButton();
            this.myButton5 = new TpvControls.MyButton();
            this.myButton6 = new TpvControls.MyButton();
            this.myLabel1 = new System.Windows.Forms.Label();
            this.txtMnozstvi = new TpvControls.MyTextBox();
            this.myLabel2 = new System.Windows.Forms.Label();
            this.myComboBox2 = new TpvControls.MyComboBox();
            this.myButton7 = new TpvControls.MyButton();
            this.txtPocetSet = new TpvControls.MyTextBox();
            this.txtPocetEl = new TpvControls.MyTextBox();
            this.myLabel5 = new System.Windows.Forms.Label();
            this.myLabel6 = new System.Windows.Forms.Label();
            this.myDateTimePicker1 = new TpvControls.MyDateTimePicker();
            this.lblDatum = new System.Windows.Forms.Label();
            this.txtPrice = new TpvControls.MyTextBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtDescription = new TpvControls.MyTextBox();
            this.myLabel7 = new System.Windows.Forms.Label();
            this.btShowForm = new TpvControls.MyButton();
            this.btShowForm2 = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMaterial)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCelkemHodDel
            // 
            this.lblCelkemHodDel.AutoSize = true;
            this.lblCelkemHodDel.Location = new System.Drawing.Point(9, 382);
            this.lblCelkemHodDel.Name = "lblCelkemHodDel";
            this.lblCelkemHodDel.Size = new System.Drawing.Size(54, 13);
            this.lblCelkemHodDel.TabIndex = 14;
            this.lblCelkemHodDel.Text = "Jednotky";
            // 
            // lblProdejProdukty
            // 
            this.lblProdejProdukty.AutoSize = true;
            this.lblProdejProdukty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProdejProdukty.Location = new System.Drawing.Point(9, 117);
            this.lblProdejProdukty.Name = "lblProdejProdukty";
            this.lblProdejProdukty.Size = new System.Drawing.Size(103, 13);
            this.lblProdejProdukty.TabIndex = 16;
            this.lblProdejProdukty.Text = "Výkon";
            // 
            // lblProdejDruhy
            // 
            this.lblProdejDruhy.AutoSize = true;
            this.lblProdejDruhy.Location = new System.Drawing.Point(9, 195);
            this.lblProdejDruhy.Name = "lblProdejDruhy";
            this.lblProdejDruhy.Size = new System.Drawing.Size(123, 13);
            this.lblProdejDruhy.TabIndex = 16;
            this.lblProdejDruhy.Text = "Množství";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Agregát";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ctrlCmbVykony
            // 
            this.ctrlCmbVykony.BorderColor = System.Drawing.Color.Black;
            this.ctrlCmbVykony.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ctrlCmbVykony.CrossDisabled = false;
            this.ctrlCmbVykony.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlCmbVykony.FormattingEnabled = true;
            this.ctrlCmbVykony.Location = new System.Drawing.Point(145, 61);
            this.ctrlCmbVykony.Name = "ctrlCmbVykony";
            this.ctrlCmbVykony.Size = new System.Drawing.Size(295, 21);
            this.ctrlCmbVykony.TabIndex = 0;
            this.ctrlCmbVykony.SelectedIndexChanged += new System.EventHandler(this.ctrlCmbVykony_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
            this.lblTitle.Barva2 = System.Drawing.Color.Black;
            this.lblTitle.BarvaPera = System.Drawing.Color.Black;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(739, 46);
            this.lblTitle.TabIndex = 15;
            this.lblTitle.Tag = "KALKULACE";
            this.lblTitle.Text = "KALKULACE";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_OK
            // 
            this.bt_OK.BackColor = System.Drawing.Color.Gainsboro;
            this.bt_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_OK.ImageIndex = 0;
            this.bt_OK.ImageList = this.imageList1;
            this.bt_OK.Location = new System.Drawing.Point(517, 61);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.RoundCorners = ((TpvControls.Corners)(15));
            this.bt_OK.Size = new System.Drawing.Size(101, 23);
            this.bt_OK.TabIndex = 170;
            this.bt_OK.Text = "OK";
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok_16.png");
            this.imageList1.Images.SetKeyName(1, "cancel_16.png");
            this.imageList1.Images.SetKeyName(2, "Add_New_01.png");
            this.imageList1.Images.SetKeyName(3, "4224_e_Trash.png");
            this.imageList1.Images.SetKeyName(4, "document-open-7.png");
            this.imageList1.Images.SetKeyName(5, "kalkulator.png");
            // 
            // bt_Close
            // 
            this.bt_Close.BackColor = System.Drawing.Color.Gainsboro;
            this.bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.ImageIndex = 1;
            this.bt_Close.ImageList = this.imageList1;
            this.bt_Close.Location = new System.Drawing.Point(624, 61);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.RoundCorners = ((TpvControls.Corners)(15));
            this.bt_Close.Size = new System.Drawing.Size(101, 23);
            this.bt_Close.TabIndex = 180;
            this.bt_Close.Text = "Zavřít";
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // myTextBox11
            // 
            this.myTextBox11.BorderColor = System.Drawing.Color.Black;
            this.myTextBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox11.Enabled = false;
            this.myTextBox11.EnableNegativeNumber = false;
            this.myTextBox11.Format = "";
            this.myTextBox11.FormatForValue = "D";
            this.myTextBox11.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.myTextBox11.Location = new System.Drawing.Point(145, 380);
            this.myTextBox11.MaxDblValue = 1.7976931348623157E+308D;
            this.myTextBox11.MaxValue = 2147483647;
            this.myTextBox11.Name = "myTextBox11";
            this.myTextBox11.ReadOnly = true;
            this.myTextBox11.Size = new System.Drawing.Size(188, 20);
            this.myTextBox11.TabIndex = 9;
            this.myTextBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox11.UseAsNumericTextBox = false;
            this.myTextBox11.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox11.WaterMarkText = "";
            // 
            // txtPoradi
            // 
            this.txtPoradi.BorderColor = System.Drawing.Color.Black;
            this.txtPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi.EnableNegativeNumber = false;
            this.txtPoradi.Format = "";
            this.txtPoradi.FormatForValue = "D";
            this.txtPoradi.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.txtPoradi.Location = new System.Drawing.Point(145, 114);
            this.txtPoradi.MaxDblValue = 1.7976931348623157E+308D;
            this.txtPoradi.MaxValue = 2147483647;
            this.txtPoradi.Name = "txtPoradi";
            this.txtPoradi.Size = new System.Drawing.Size(188, 20);
            this.txtPoradi.TabIndex = 40;
            this.txtPoradi.UseAsNumericTextBox = false;
            this.txtPoradi.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPoradi.WaterMarkText = "";
            // 
            // ctrlTxtNazev
            // 
            this.ctrlTxtNazev.BorderColor = System.Drawing.Color.Black;
            this.ctrlTxtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTxtNazev.EnableNegativeNumber = false;
            this.ctrlTxtNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlTxtNazev.Format = "";
            this.ctrlTxtNazev.FormatForValue = "D";
            this.ctrlTxtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.ctrlTxtNazev.Location = new System.Drawing.Point(145, 194);
            this.ctrlTxtNazev.MaxDblValue = 1.7976931348623157E+308D;
            this.ctrlTxtNazev.MaxValue = 2147483647;
            this.ctrlTxtNazev.Name = "ctrlTxtNazev";
            this.ctrlTxtNazev.Size = new System.Drawing.Size(188, 20);
            this.ctrlTxtNazev.TabIndex = 80;
            this.ctrlTxtNazev.Text = "0";
            this.ctrlTxtNazev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ctrlTxtNazev.UseAsNumericTextBox = true;
            this.ctrlTxtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.ctrlTxtNazev.WaterMarkText = "";
            // 
            // lblNazevMistnosti
            // 
            this.lblNazevMistnosti.AutoSize = true;
            this.lblNazevMistnosti.Location = new System.Drawing.Point(34, 18);
            this.lblNazevMistnosti.Name = "lblNazevMistnosti";
            this.lblNazevMistnosti.Size = new System.Drawing.Size(35, 13);
            this.lblNazevMistnosti.TabIndex = 22;
            this.lblNazevMistnosti.Text = "Výkon:";
            this.lblNazevMistnosti.Visible = false;
            // 
            // ctrlTxtPrijmeni
            // 
            this.ctrlTxtPrijmeni.BorderColor = System.Drawing.Color.Black;
            this.ctrlTxtPrijmeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTxtPrijmeni.EnableNegativeNumber = false;
            this.ctrlTxtPrijmeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlTxtPrijmeni.Format = "";
            this.ctrlTxtPrijmeni.FormatForValue = "D";
            this.ctrlTxtPrijmeni.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.ctrlTxtPrijmeni.Location = new System.Drawing.Point(145, 220);
            this.ctrlTxtPrijmeni.MaxDblValue = 1.7976931348623157E+308D;
            this.ctrlTxtPrijmeni.MaxValue = 2147483647;
            this.ctrlTxtPrijmeni.Name = "ctrlTxtPrijmeni";
            this.ctrlTxtPrijmeni.Size = new System.Drawing.Size(188, 20);
            this.ctrlTxtPrijmeni.TabIndex = 100;
            this.ctrlTxtPrijmeni.Text = "0";
            this.ctrlTxtPrijmeni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ctrlTxtPrijmeni.UseAsNumericTextBox = true;
            this.ctrlTxtPrijmeni.WaterMarkColor = System.Drawing.Color.Gray;
            this.ctrlTxtPrijmeni.WaterMarkText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Cena/jednotku výkonu";
            // 
            // myCmbHoverBox
            // 
            this.myCmbHoverBox.BorderColor = System.Drawing.Color.Black;
            this.myCmbHoverBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myCmbHoverBox.CrossDisabled = false;
            this.myCmbHoverBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myCmbHoverBox.Enabled = false;
            this.myCmbHoverBox.FormattingEnabled = true;
            this.myCmbHoverBox.Location = new System.Drawing.Point(145, 246);
            this.myCmbHoverBox.Name = "myCmbHoverBox";
            this.myCmbHoverBox.Size = new System.Drawing.Size(188, 21);
            this.myCmbHoverBox.TabIndex = 60;
            this.myCmbHoverBox.SelectedIndexChanged += new System.EventHandler(this.myCmbHoverBox_SelectedIndexChanged);
            // 
            // lblKapacita
            // 
            this.lblKapacita.AutoSize = true;
            this.lblKapacita.Location = new System.Drawing.Point(9, 249);
            this.lblKapacita.Name = "lblKapacita";
            this.lblKapacita.Size = new System.Drawing.Size(54, 13);
            this.lblKapacita.TabIndex = 14;
            this.lblKapacita.Text = "Jednotky";
            // 
            // myTextBox13
            // 
            this.myTextBox13.BorderColor = System.Drawing.Color.Black;
            this.myTextBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox13.Enabled = false;
            this.myTextBox13.EnableNegativeNumber = false;
            this.myTextBox13.Format = "";
            this.myTextBox13.FormatForValue = "D";
            this.myTextBox13.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.myTextBox13.Location = new System.Drawing.Point(537, 169);
            this.myTextBox13.MaxDblValue = 1.7976931348623157E+308D;
            this.myTextBox13.MaxValue = 2147483647;
            this.myTextBox13.Name = "myTextBox13";
            this.myTextBox13.Size = new System.Drawing.Size(188, 20);
            this.myTextBox13.TabIndex = 70;
            this.myTextBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox13.UseAsNumericTextBox = false;
            this.myTextBox13.Visible = false;
            this.myTextBox13.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox13.WaterMarkText = "";
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.Location = new System.Drawing.Point(465, 470);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 23;
            this.myButton1.Text = "Zadat výkon";
            this.myButton1.Visible = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // lblPocet
            // 
            this.lblPocet.AutoSize = true;
            this.lblPocet.Location = new System.Drawing.Point(9, 327);
            this.lblPocet.Name = "lblPocet";
            this.lblPocet.Size = new System.Drawing.Size(80, 13);
            this.lblPocet.TabIndex = 14;
            this.lblPocet.Text = "Počet setupů/ kusů";
            this.lblPocet.Visible = false;
            // 
            // txtPocetKusu
            // 
            this.txtPocetKusu.BorderColor = System.Drawing.Color.Black;
            this.txtPocetKusu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPocetKusu.EnableNegativeNumber = false;
            this.txtPocetKusu.Format = "";
            this.txtPocetKusu.FormatForValue = "D";
            this.txtPocetKusu.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.txtPocetKusu.Location = new System.Drawing.Point(145, 325);
            this.txtPocetKusu.MaxDblValue = 1.7976931348623157E+308D;
            this.txtPocetKusu.MaxValue = 2147483647;
            this.txtPocetKusu.Name = "txtPocetKusu";
            this.txtPocetKusu.Size = new System.Drawing.Size(188, 20);
            this.txtPocetKusu.TabIndex = 150;
            this.txtPocetKusu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPocetKusu.UseAsNumericTextBox = true;
            this.txtPocetKusu.Visible = false;
            this.txtPocetKusu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPocetKusu.WaterMarkText = "";
            // 
            // txtRezie
            // 
            this.txtRezie.BorderColor = System.Drawing.Color.Black;
            this.txtRezie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRezie.Enabled = false;
            this.txtRezie.EnableNegativeNumber = false;
            this.txtRezie.Format = "";
            this.txtRezie.FormatForValue = "D";
            this.txtRezie.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.txtRezie.Location = new System.Drawing.Point(537, 143);
            this.txtRezie.MaxDblValue = 1.7976931348623157E+308D;
            this.txtRezie.MaxValue = 2147483647;
            this.txtRezie.Name = "txtRezie";
            this.txtRezie.Size = new System.Drawing.Size(188, 20);
            this.txtRezie.TabIndex = 50;
            this.txtRezie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRezie.UseAsNumericTextBox = false;
            this.txtRezie.Visible = false;
            this.txtRezie.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRezie.WaterMarkText = "";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(395, 169);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(61, 13);
            this.myLabel3.TabIndex = 14;
            this.myLabel3.Text = "Materiál najeden  výkon";
            this.myLabel3.Visible = false;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(395, 143);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(62, 13);
            this.myLabel8.TabIndex = 16;
            this.myLabel8.Text = "Režie";
            this.myLabel8.Visible = false;
            // 
            // cmbIdMat
            // 
            this.cmbIdMat.BorderColor = System.Drawing.Color.Black;
            this.cmbIdMat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbIdMat.CrossDisabled = false;
            this.cmbIdMat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdMat.FormattingEnabled = true;
            this.cmbIdMat.Location = new System.Drawing.Point(145, 167);
            this.cmbIdMat.Name = "cmbIdMat";
            this.cmbIdMat.Size = new System.Drawing.Size(188, 21);
            this.cmbIdMat.TabIndex = 20;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(9, 170);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(59, 13);
            this.myLabel4.TabIndex = 20;
            this.myLabel4.Text = "Materiál potřeba";
            // 
            // myButton2
            // 
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 2;
            this.myButton2.ImageList = this.imageList1;
            this.myButton2.Location = new System.Drawing.Point(339, 165);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton2.Size = new System.Drawing.Size(23, 23);
            this.myButton2.TabIndex = 23;
            this.myButton2.TabStop = false;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myButton3
            // 
            this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton3.ImageIndex = 4;
            this.myButton3.ImageList = this.imageList1;
            this.myButton3.Location = new System.Drawing.Point(118, 325);
            this.myButton3.Name = "myButton3";
            this.myButton3.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton3.Size = new System.Drawing.Size(21, 21);
            this.myButton3.TabIndex = 132;
            this.myButton3.TabStop = false;
            this.myButton3.Visible = false;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // dtgMaterial
            // 
            this.dtgMaterial.AllowUserToAddRows = false;
            this.dtgMaterial.AllowUserToDeleteRows = false;
            this.dtgMaterial.AllowUserToResizeColumns = false;
            this.dtgMaterial.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtgMaterial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgMaterial.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgMaterial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgMaterial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgMaterial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dtgMaterial.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dtgMaterial.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dtgMaterial.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgMaterial.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgMaterial.DrawString = "Materiál s daným Id nenalezen.";
            this.dtgMaterial.Location = new System.Drawing.Point(12, 356);
            this.dtgMaterial.MultiSelect = false;
            this.dtgMaterial.Name = "dtgMaterial";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgMaterial.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgMaterial.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgMaterial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgMaterial.Size = new System.Drawing.Size(322, 156);
            this.dtgMaterial.TabIndex = 160;
            this.dtgMaterial.UseAlternateRowsCellsStyle = true;
            this.dtgMaterial.UseBorderSelectedCell = false;
            this.dtgMaterial.UseBorderSelectedRow = true;
            this.dtgMaterial.UseClearSelection = false;
            this.dtgMaterial.UseCustomSelection = false;
            this.dtgMaterial.UsePaintBackground = false;
            this.dtgMaterial.Visible = false;
            this.dtgMaterial.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dtgMaterial_CellBeginEdit);
            this.dtgMaterial.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dtgMaterial_CellValidating);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "IdMat";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column2.HeaderText = "Materiál.Id";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column3.HeaderText = "Množství";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column4.HeaderText = "Nákup";
            this.Column4.Name = "Column4";
            // 
            // myButton4
            // 
            this.myButton4.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton4.ImageIndex = 2;
            this.myButton4.ImageList = this.imageList1;
            this.myButton4.Location = new System.Drawing.Point(339, 414);
            this.myButton4.Name = "myButton4";
            this.myButton4.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton4.Size = new System.Drawing.Size(23, 23);
            this.myButton4.TabIndex = 163;
            this.myButton4.TabStop = false;
            this.myButton4.Visible = false;
            // 
            // myButton5
            // 
            this.myButton5.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton5.ImageIndex = 3;
            this.myButton5.ImageList = this.imageList1;
            this.myButton5.Location = new System.Drawing.Point(339, 385);
            this.myButton5.Name = "myButton5";
            this.myButton5.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton5.Size = new System.Drawing.Size(23, 23);
            this.myButton5.TabIndex = 162;
            this.myButton5.TabStop = false;
            this.myButton5.Visible = false;
            // 
            // myButton6
            // 
            this.myButton6.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton6.ImageIndex = 5;
            this.myButton6.ImageList = this.imageList1;
            this.myButton6.Location = new System.Drawing.Point(339, 356);
            this.myButton6.Name = "myButton6";
            this.myButton6.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton6.Size = new System.Drawing.Size(23, 23);
            this.myButton6.TabIndex = 161;
            this.myButton6.TabStop = false;
            this.myButton6.Visible = false;
            this.myButton6.Click += new System.EventHandler(this.myButton6_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(9, 90);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(64, 13);
            this.myLabel1.TabIndex = 14;
            this.myLabel1.Text = "Plán mezoperace Id";
            this.myLabel1.Visible = false;
            // 
            // txtMnozstvi
            // 
            this.txtMnozstvi.BorderColor = System.Drawing.Color.Black;
            this.txtMnozstvi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMnozstvi.EnableNegativeNumber = false;
            this.txtMnozstvi.Format = "";
            this.txtMnozstvi.FormatForValue = "D";
            this.txtMnozstvi.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.txtMnozstvi.Location = new System.Drawing.Point(145, 88);
            this.txtMnozstvi.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMnozstvi.MaxValue = 2147483647;
            this.txtMnozstvi.Name = "txtMnozstvi";
            this.txtMnozstvi.Size = new System.Drawing.Size(188, 20);
            this.txtMnozstvi.TabIndex = 130;
            this.txtMnozstvi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMnozstvi.UseAsNumericTextBox = false;
            this.txtMnozstvi.Visible = false;
            this.txtMnozstvi.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMnozstvi.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(9, 143);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(49, 13);
            this.myLabel2.TabIndex = 20;
            this.myLabel2.Text = "Plán sumář";
            // 
            // myComboBox2
            // 
            this.myComboBox2.BorderColor = System.Drawing.Color.Black;
            this.myComboBox2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox2.CrossDisabled = false;
            this.myComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox2.FormattingEnabled = true;
            this.myComboBox2.Location = new System.Drawing.Point(145, 140);
            this.myComboBox2.Name = "myComboBox2";
            this.myComboBox2.Size = new System.Drawing.Size(188, 21);
            this.myComboBox2.TabIndex = 10;
            // 
            // myButton7
            // 
            this.myButton7.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton7.ImageIndex = 2;
            this.myButton7.ImageList = this.imageList1;
            this.myButton7.Location = new System.Drawing.Point(339, 138);
            this.myButton7.Name = "myButton7";
            this.myButton7.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton7.Size = new System.Drawing.Size(23, 23);
            this.myButton7.TabIndex = 23;
            this.myButton7.TabStop = false;
            this.myButton7.Click += new System.EventHandler(this.myButton7_Click);
            // 
            // txtPocetSet
            // 
            this.txtPocetSet.BorderColor = System.Drawing.Color.Black;
            this.txtPocetSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPocetSet.EnableNegativeNumber = false;
            this.txtPocetSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPocetSet.Format = "";
            this.txtPocetSet.FormatForValue = "D";
            this.txtPocetSet.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.txtPocetSet.Location = new System.Drawing.Point(537, 195);
            this.txtPocetSet.MaxDblValue = 1.7976931348623157E+308D;
            this.txtPocetSet.MaxValue = 2147483647;
            this.txtPocetSet.Name = "txtPocetSet";
            this.txtPocetSet.Size = new System.Drawing.Size(188, 20);
            this.txtPocetSet.TabIndex = 90;
            this.txtPocetSet.Text = "0";
            this.txtPocetSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPocetSet.UseAsNumericTextBox = true;
            this.txtPocetSet.Visible = false;
            this.txtPocetSet.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPocetSet.WaterMarkText = "";
            // 
            // txtPocetEl
            // 
            this.txtPocetEl.BorderColor = System.Drawing.Color.Black;
            this.txtPocetEl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPocetEl.EnableNegativeNumber = false;
            this.txtPocetEl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPocetEl.Format = "";
            this.txtPocetEl.FormatForValue = "D";
            this.txtPocetEl.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.txtPocetEl.Location = new System.Drawing.Point(537, 221);
            this.txtPocetEl.MaxDblValue = 1.7976931348623157E+308D;
            this.txtPocetEl.MaxValue = 2147483647;
            this.txtPocetEl.Name = "txtPocetEl";
            this.txtPocetEl.Size = new System.Drawing.Size(188, 20);
            this.txtPocetEl.TabIndex = 110;
            this.txtPocetEl.Text = "0";
            this.txtPocetEl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPocetEl.UseAsNumericTextBox = true;
            this.txtPocetEl.Visible = false;
            this.txtPocetEl.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPocetEl.WaterMarkText = "";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(395, 197);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(100, 13);
            this.myLabel5.TabIndex = 16;
            this.myLabel5.Text = "Násobek kalkulace";
            this.myLabel5.Visible = false;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(395, 221);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(93, 13);
            this.myLabel6.TabIndex = 16;
            this.myLabel6.Text = "Cena díl/setup/kg";
            this.myLabel6.Visible = false;
            // 
            // myDateTimePicker1
            // 
            this.myDateTimePicker1.BorderColor = System.Drawing.Color.Black;
            this.myDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.myDateTimePicker1.Location = new System.Drawing.Point(145, 273);
            this.myDateTimePicker1.Name = "myDateTimePicker1";
            this.myDateTimePicker1.Size = new System.Drawing.Size(188, 20);
            this.myDateTimePicker1.TabIndex = 30;
            // 
            // lblDatum
            // 
            this.lblDatum.AutoSize = true;
            this.lblDatum.Location = new System.Drawing.Point(9, 273);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(63, 13);
            this.lblDatum.TabIndex = 16;
            this.lblDatum.Text = "Platné od";
            // 
            // txtPrice
            // 
            this.txtPrice.BorderColor = System.Drawing.Color.Black;
            this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrice.EnableNegativeNumber = false;
            this.txtPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPrice.Format = "";
            this.txtPrice.FormatForValue = "D";
            this.txtPrice.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.txtPrice.Location = new System.Drawing.Point(537, 247);
            this.txtPrice.MaxDblValue = 1.7976931348623157E+308D;
            this.txtPrice.MaxValue = 2147483647;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(188, 20);
            this.txtPrice.TabIndex = 140;
            this.txtPrice.Text = "0";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.UseAsNumericTextBox = true;
            this.txtPrice.Visible = false;
            this.txtPrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrice.WaterMarkText = "";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(395, 249);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(133, 13);
            this.lblCurrency.TabIndex = 16;
            this.lblCurrency.Text = "Hodinová sazba";
            this.lblCurrency.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(536, 93);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(161, 17);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "Nastavit jako výchozí prodej";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BorderColor = System.Drawing.Color.Black;
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.EnableNegativeNumber = false;
            this.txtDescription.Format = "";
            this.txtDescription.FormatForValue = "D";
            this.txtDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.txtDescription.Location = new System.Drawing.Point(145, 299);
            this.txtDescription.MaxDblValue = 1.7976931348623157E+308D;
            this.txtDescription.MaxValue = 2147483647;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(295, 20);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.UseAsNumericTextBox = false;
            this.txtDescription.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDescription.WaterMarkText = "";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(9, 301);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(60, 13);
            this.myLabel7.TabIndex = 16;
            this.myLabel7.Text = "Poznámka";
            // 
            // btShowForm
            // 
            this.btShowForm.BackColor = System.Drawing.Color.Gainsboro;
            this.btShowForm.Location = new System.Drawing.Point(624, 12);
            this.btShowForm.Name = "btShowForm";
            this.btShowForm.RoundCorners = ((TpvControls.Corners)(15));
            this.btShowForm.Size = new System.Drawing.Size(101, 23);
            this.btShowForm.TabIndex = 23;
            this.btShowForm.Text = "Zobrazit formulář";
            this.btShowForm.Visible = false;
            this.btShowForm.Click += new System.EventHandler(this.btShowForm_Click);
            // 
            // btShowForm2
            // 
            this.btShowForm2.BackColor = System.Drawing.Color.Gainsboro;
            this.btShowForm2.Location = new System.Drawing.Point(339, 85);
            this.btShowForm2.Name = "btShowForm2";
            this.btShowForm2.RoundCorners = ((TpvControls.Corners)(15));
            this.btShowForm2.Size = new System.Drawing.Size(23, 23);
            this.btShowForm2.TabIndex = 23;
            this.btShowForm2.Text = "A";
            this.btShowForm2.Visible = false;
            this.btShowForm2.Click += new System.EventHandler(this.btShowForm2_Click);
            // 
            // frmKalkVykony_EditV9
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_Close;
            this.ClientSize = new System.Drawing.Size(739, 520);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.myDateTimePicker1);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.myButton5);
            this.Controls.Add(this.myButton6);
            this.Controls.Add(this.dtgMaterial);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton7);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.btShowForm2);
            this.Controls.Add(this.btShowForm);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.myCmbHoverBox);
            this.Controls.Add(this.lblNazevMistnosti);
            this.Controls.Add(this.myComboBox2);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.cmbIdMat);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.ctrlCmbVykony);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.myLabel8);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.lblProdejDruhy);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.lblProdejProdukty);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.myTextBox11);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtPoradi);
            this.Controls.Add(this.txtMnozstvi);
            this.Controls.Add(this.myTextBox13);
            this.Controls.Add(this.txtRezie);
            this.Controls.Add(this.txtPocetKusu);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtPocetEl);
            this.Controls.Add(this.ctrlTxtPrijmeni);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.txtPocetSet);
            this.Controls.Add(this.ctrlTxtNazev);
            this.Controls.Add(this.lblPocet);
            this.Controls.Add(this.lblKapacita);
            this.Controls.Add(this.lblCelkemHodDel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKalkVyKony_EditVX";
            this.ShowInTaskbar = false;
            this.Text = "KALKULACE";
            this.Load += new System.EventHandler(this.frmKalkVykony_EditV9_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMaterial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MylblGradient lblTitle;
        private MyButton bt_OK;
        private MyButton bt_Close;
        private MyTextBox myTextBox11;
        private MyTextBox txtPoradi;
        private MyTextBox ctrlTxtNazev;
        private Label lblNazevMistnosti;
        private MyTextBox ctrlTxtPrijmeni;
        private Label label3;
        private ErrorProvider errorProvider1;
        private Label lblCelkemHodDel;
        private Label lblProdejProdukty;
        private Label lblProdejDruhy;
        private MyComboBox myCmbHoverBox;
        private Label lblKapacita;
        private MyTextBox myTextBox13;
        private MyComboBox ctrlCmbVykony;
        private MyButton myButton1;
        private Label lblPocet;
        private ToolTip toolTip1;
        private ImageList imageList1;
        private MyTextBox txtPocetKusu;
        private MyTextBox txtRezie;
        private Label myLabel3;
        private Label myLabel8;
        private MyComboBox cmbIdMat;
        private Label myLabel4;
        private MyButton myButton2;
        private Label label1;
        private MyButton myButton3;
        private MyDataGridView dtgMaterial;
        private MyButton myButton4;
        private MyButton myButton5;
        private MyButton myButton6;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private MyTextBox txtMnozstvi;
        private Label myLabel1;
        private MyComboBox myComboBox2;
        private Label myLabel2;
        private MyButton myButton7;
        private MyTextBox txtPocetSet;
        private MyTextBox txtPocetEl;
        private Label myLabel5;
        private Label myLabel6;
        private MyDateTimePicker myDateTimePicker1;
        private Label lblDatum;
        private MyTextBox txtPrice;
        private Label lblCurrency;
        private CheckBox checkBox1;
        private MyTextBox txtDescription;
        private Label myLabel7;
        private MyButton btShowForm;
        private MyButton btShowForm2;
    }
}
