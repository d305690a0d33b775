using System;
using System.Data;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    partial class frmBrusky_Edit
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
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrusky_Edit));
            this.lblHeader = new MylblGradient();
            this.btnStorno = new MyButton();
            this.imgLst20 = new System.Windows.Forms.ImageList(this.components);
            this.btnUloz = new MyButton();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.grbCenyVPokladne = new MyGroupBoxMOD();
            this.lblTopCenter = new MylblSubscript();
            this.lblTopSide = new MylblSubscript();
            this.lblHeadMiddle = new MylblSubscript();
            this.lblHeadSide = new MylblSubscript();
            this.lblAngleWidth = new MylblSubscript();
            this.lblAngleHeight = new MylblSubscript();
            this.rTBSubScript1 = new MyRtbSubSrcipt();
            this.rTBSubScript2 = new MyRtbSubSrcipt();
            this.txtHmotnostNaj = new MyTextBox();
            this.txtKapZadKods = new MyTextBox();
            this.txtFormatka = new MyTextBox();
            this.txtHmotnostPr = new MyTextBox();
            this.txtDelkaOse = new MyTextBox();
            this.txtSirOse = new MyTextBox();
            this.txtDelkaZds = new MyTextBox();
            this.lblBlok1 = new MylblSubscript();
            this.lblBlok4 = new MylblSubscript();
            this.cmbCrChange = new MyComboBox();
            this.lblBlok7 = new MylblSubscript();
            this.cmbDvrOuz = new MyComboBox();
            this.lblShankCondition = new MylblSubscript();
            this.txtKodProvedeni = new MyTextBox();
            this.txtKodInformace = new MyTextBox();
            this.lblBlok5 = new MylblSubscript();
            this.txtSrzn = new MyTextBox();
            this.txtPocet_Zubu = new MyTextBox();
            this.rTBSubScript3 = new MyRtbSubSrcipt();
            this.lblCrossChange = new MylblSubscript();
            this.txtMinVyska = new MyTextBox();
            this.rTBSubScript4 = new MyRtbSubSrcipt();
            this.txtTypPracovniHlavy = new MyTextBox();
            this.txtDelkaHr_Plochy = new MyTextBox();
            this.lblBlok3 = new MylblSubscript();
            this.rTBSubScript6 = new MyRtbSubSrcipt();
            this.txtSir_Hr_Plochy = new MyTextBox();
            this.txtMaxSirka = new MyTextBox();
            this.lblBlok6 = new MylblSubscript();
            this.lblBlok2 = new MylblSubscript();
            this.txtMaxVyska = new MyTextBox();
            this.rTBSubScript5 = new MyRtbSubSrcipt();
            this.txtNazev = new MyTextBox();
            this.chbVyrazeno = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.grbCenyVPokladne.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Barva1 = System.Drawing.Color.DimGray;
            this.lblHeader.Barva2 = System.Drawing.Color.Black;
            this.lblHeader.BarvaPera = System.Drawing.Color.Black;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(756, 46);
            this.lblHeader.TabIndex = 62;
            this.lblHeader.Text = "Formát";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 1;
            this.btnStorno.ImageList = this.imgLst20;
            this.btnStorno.Location = new System.Drawing.Point(646, 374);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.Angle_LeftTop | TpvControls.Corners.Angle_RightTop) 
            | TpvControls.Corners.Angle_LeftBottom) | TpvControls.Corners.Angle_RightBottom)));
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 14;
            this.btnStorno.Text = "&STORNO";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // imgLst20
            // 
            this.imgLst20.ImageStream = ((System.Windows.Forms.ImageListStreamer)(Resources.GetObject("imgLst20.ImageStream")));
            this.imgLst20.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLst20.Images.SetKeyName(0, "ok.png");
            this.imgLst20.Images.SetKeyName(1, "sipkaLeft16.gif");
            this.imgLst20.Images.SetKeyName(2, "saveClose16.png");
            this.imgLst20.Images.SetKeyName(3, "boxDel.png");
            // 
            // btnUloz
            // 
            this.btnUloz.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUloz.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUloz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUloz.ImageIndex = 0;
            this.btnUloz.ImageList = this.imgLst20;
            this.btnUloz.Location = new System.Drawing.Point(539, 374);
            this.btnUloz.Name = "btnUloz";
            this.btnUloz.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.Angle_LeftTop | TpvControls.Corners.Angle_RightTop) 
            | TpvControls.Corners.Angle_LeftBottom) | TpvControls.Corners.Angle_RightBottom)));
            this.btnUloz.Size = new System.Drawing.Size(101, 23);
            this.btnUloz.TabIndex = 13;
            this.btnUloz.Text = "ULOŽIT";
            this.btnUloz.Click += new System.EventHandler((object _sender,  System.EventArgs _events) =>
            {
                if (fce.EnableEditForUltimateVersion(isEditCenterForm: true) == false)
                {
                    return;
                }

                bool hasErrors = fDoValidation();
                if (hasErrors == true)
                {
                    return;
                }

                try
                {
                    if (Id == -1)
                    {
                        fNewSave();
                    }
                    else
                    {
                        fSave();
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog(errExc: ex, caption: this.Text, showError: true, extMessage: "Upozornění");
                }
            });
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // grbCenyVPokladne
            // 
            this.grbCenyVPokladne.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grbCenyVPokladne.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grbCenyVPokladne.BorderRadius = 1;
            this.grbCenyVPokladne.Controls.Add(this.lblTopCenter);
            this.grbCenyVPokladne.Controls.Add(this.lblTopSide);
            this.grbCenyVPokladne.Controls.Add(this.lblHeadMiddle);
            this.grbCenyVPokladne.Controls.Add(this.lblHeadSide);
            this.grbCenyVPokladne.Controls.Add(this.lblAngleWidth);
            this.grbCenyVPokladne.Controls.Add(this.lblAngleHeight);
            this.grbCenyVPokladne.Controls.Add(this.rTBSubScript1);
            this.grbCenyVPokladne.Controls.Add(this.rTBSubScript2);
            this.grbCenyVPokladne.Controls.Add(this.txtHmotnostNaj);
            this.grbCenyVPokladne.Controls.Add(this.txtKapZadKods);
            this.grbCenyVPokladne.Controls.Add(this.txtFormatka);
            this.grbCenyVPokladne.Controls.Add(this.txtHmotnostPr);
            this.grbCenyVPokladne.Controls.Add(this.txtDelkaOse);
            this.grbCenyVPokladne.Controls.Add(this.txtSirOse);
            this.grbCenyVPokladne.Controls.Add(this.txtDelkaZds);
            this.grbCenyVPokladne.Location = new System.Drawing.Point(365, 61);
            this.grbCenyVPokladne.Name = "grbCenyVPokladne";
            this.grbCenyVPokladne.Size = new System.Drawing.Size(383, 228);
            this.grbCenyVPokladne.TabIndex = 79;
            this.grbCenyVPokladne.TabStop = false;
            this.grbCenyVPokladne.Text = "Formát brusných hlav";
            // 
            // lblTopCenter
            // 
            this.lblTopCenter.EndText = "mm";
            this.lblTopCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTopCenter.Location = new System.Drawing.Point(19, 193);
            this.lblTopCenter.Name = "lblTopCenter";
            this.lblTopCenter.Size = new System.Drawing.Size(275, 23);
            this.lblTopCenter.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTopCenter.SubScriptText = "2";
            this.lblTopCenter.SuperScript = false;
            this.lblTopCenter.TabIndex = 80;
            this.lblTopCenter.Text = "-";
            // 
            // lblTopSide
            // 
            this.lblTopSide.EndText = "mm";
            this.lblTopSide.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTopSide.Location = new System.Drawing.Point(19, 167);
            this.lblTopSide.Name = "lblTopSide";
            this.lblTopSide.Size = new System.Drawing.Size(275, 23);
            this.lblTopSide.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTopSide.SubScriptText = "2";
            this.lblTopSide.SuperScript = false;
            this.lblTopSide.TabIndex = 80;
            this.lblTopSide.Text = "-";
            // 
            // lblHeadMiddle
            // 
            this.lblHeadMiddle.EndText = "mm";
            this.lblHeadMiddle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeadMiddle.Location = new System.Drawing.Point(19, 141);
            this.lblHeadMiddle.Name = "lblHeadMiddle";
            this.lblHeadMiddle.Size = new System.Drawing.Size(275, 23);
            this.lblHeadMiddle.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeadMiddle.SubScriptText = "2";
            this.lblHeadMiddle.SuperScript = false;
            this.lblHeadMiddle.TabIndex = 80;
            this.lblHeadMiddle.Text = "-";
            // 
            // lblHeadSide
            // 
            this.lblHeadSide.EndText = "mm";
            this.lblHeadSide.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeadSide.Location = new System.Drawing.Point(19, 115);
            this.lblHeadSide.Name = "lblHeadSide";
            this.lblHeadSide.Size = new System.Drawing.Size(257, 23);
            this.lblHeadSide.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeadSide.SubScriptText = "2";
            this.lblHeadSide.SuperScript = false;
            this.lblHeadSide.TabIndex = 80;
            this.lblHeadSide.Text = "-";
            // 
            // lblAngleWidth
            // 
            this.lblAngleWidth.BorderStyle = BorderStyle.FixedSingle;
            this.lblAngleWidth.EndText = string.Empty;
            this.lblAngleWidth.Location = new System.Drawing.Point(22, 80);
            this.lblAngleWidth.Name = "lblAngleWidth";
            this.lblAngleWidth.Size = new System.Drawing.Size(350, 1);
            this.lblAngleWidth.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAngleWidth.SubScriptText = string.Empty;
            this.lblAngleWidth.SuperScript = false;
            this.lblAngleWidth.TabIndex = 79;
            // 
            // lblAngleHeight
            // 
            this.lblAngleHeight.EndText = "mm";
            this.lblAngleHeight.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAngleHeight.Location = new System.Drawing.Point(19, 89);
            this.lblAngleHeight.Name = "lblAngleHeight";
            this.lblAngleHeight.Size = new System.Drawing.Size(180, 23);
            this.lblAngleHeight.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAngleHeight.SubScriptText = "2";
            this.lblAngleHeight.SuperScript = false;
            this.lblAngleHeight.TabIndex = 80;
            this.lblAngleHeight.Text = "-";
            // 
            // rTBSubScript1
            // 
            this.rTBSubScript1.BackColor = System.Drawing.SystemColors.Control;
            this.rTBSubScript1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTBSubScript1.CustomCharOffset = -3;
            this.rTBSubScript1.CustomFontSize = -2;
            this.rTBSubScript1.Location = new System.Drawing.Point(19, 58);
            this.rTBSubScript1.Name = "rTBSubScript1";
            this.rTBSubScript1.ReadOnly = true;
            this.rTBSubScript1.Size = new System.Drawing.Size(269, 19);
            this.rTBSubScript1.SubScriptText = "-TOP = [a]";
            this.rTBSubScript1.TabIndex = 29;
            this.rTBSubScript1.TabStop = false;
            this.rTBSubScript1.Text = "ÚHELNÍK BRAS";
            this.rTBSubScript1.UseSubScript = true;
            // 
            // rTBSubScript2
            // 
            this.rTBSubScript2.BackColor = System.Drawing.SystemColors.Control;
            this.rTBSubScript2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTBSubScript2.CustomCharOffset = -3;
            this.rTBSubScript2.CustomFontSize = -2;
            this.rTBSubScript2.Location = new System.Drawing.Point(19, 32);
            this.rTBSubScript2.Name = "rTBSubScript2";
            this.rTBSubScript2.ReadOnly = true;
            this.rTBSubScript2.Size = new System.Drawing.Size(269, 19);
            this.rTBSubScript2.SubScriptText = "-TOP = [a]";
            this.rTBSubScript2.TabIndex = 29;
            this.rTBSubScript2.TabStop = false;
            this.rTBSubScript2.Text = "HLAVA";
            this.rTBSubScript2.UseSubScript = true;
            // 
            // txtHmotnostNaj
            // 
            this.txtHmotnostNaj.BorderColor = System.Drawing.Color.Black;
            this.txtHmotnostNaj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmotnostNaj.EnableNegativeNumber = false;
            this.txtHmotnostNaj.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtHmotnostNaj.Format = "";
            this.txtHmotnostNaj.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtHmotnostNaj.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtHmotnostNaj.Location = new System.Drawing.Point(296, 139);
            this.txtHmotnostNaj.MaxDblValue = double.MaxValue;
            this.txtHmotnostNaj.MaxValue = 2147483647;
            this.txtHmotnostNaj.Name = "txtHmotnostNaj";
            this.txtHmotnostNaj.Size = new System.Drawing.Size(74, 20);
            this.txtHmotnostNaj.TabIndex = 4;
            this.txtHmotnostNaj.Text = "0,00";
            this.txtHmotnostNaj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHmotnostNaj.UseAsNumericTextBox = true;
            this.txtHmotnostNaj.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHmotnostNaj.WaterMarkText = "";
            // 
            // txtKapZadKods
            // 
            this.txtKapZadKods.BorderColor = System.Drawing.Color.Black;
            this.txtKapZadKods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKapZadKods.EnableNegativeNumber = false;
            this.txtKapZadKods.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKapZadKods.Format = "";
            this.txtKapZadKods.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtKapZadKods.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtKapZadKods.Location = new System.Drawing.Point(296, 165);
            this.txtKapZadKods.MaxDblValue = double.MaxValue;
            this.txtKapZadKods.MaxValue = 2147483647;
            this.txtKapZadKods.Name = "txtKapZadKods";
            this.txtKapZadKods.Size = new System.Drawing.Size(74, 20);
            this.txtKapZadKods.TabIndex = 5;
            this.txtKapZadKods.Text = "0,00";
            this.txtKapZadKods.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKapZadKods.UseAsNumericTextBox = true;
            this.txtKapZadKods.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKapZadKods.WaterMarkText = "";
            // 
            // txtFormatka
            // 
            this.txtFormatka.BorderColor = System.Drawing.Color.Black;
            this.txtFormatka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormatka.EnableNegativeNumber = false;
            this.txtFormatka.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFormatka.Format = "";
            this.txtFormatka.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtFormatka.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtFormatka.Location = new System.Drawing.Point(296, 191);
            this.txtFormatka.MaxDblValue = double.MaxValue;
            this.txtFormatka.MaxValue = 2147483647;
            this.txtFormatka.Name = "txtFormatka";
            this.txtFormatka.Size = new System.Drawing.Size(74, 20);
            this.txtFormatka.TabIndex = 6;
            this.txtFormatka.Text = "0,00";
            this.txtFormatka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFormatka.UseAsNumericTextBox = true;
            this.txtFormatka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFormatka.WaterMarkText = "";
            // 
            // txtHmotnostPr
            // 
            this.txtHmotnostPr.BorderColor = System.Drawing.Color.Black;
            this.txtHmotnostPr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmotnostPr.EnableNegativeNumber = false;
            this.txtHmotnostPr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtHmotnostPr.Format = "";
            this.txtHmotnostPr.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtHmotnostPr.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtHmotnostPr.Location = new System.Drawing.Point(296, 113);
            this.txtHmotnostPr.MaxDblValue = double.MaxValue;
            this.txtHmotnostPr.MaxValue = 2147483647;
            this.txtHmotnostPr.Name = "txtHmotnostPr";
            this.txtHmotnostPr.Size = new System.Drawing.Size(74, 20);
            this.txtHmotnostPr.TabIndex = 3;
            this.txtHmotnostPr.Text = "0,00";
            this.txtHmotnostPr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHmotnostPr.UseAsNumericTextBox = true;
            this.txtHmotnostPr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHmotnostPr.WaterMarkText = "";
            // 
            // txtDelkaOse
            // 
            this.txtDelkaOse.BorderColor = System.Drawing.Color.Black;
            this.txtDelkaOse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelkaOse.EnableNegativeNumber = false;
            this.txtDelkaOse.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDelkaOse.Format = "";
            this.txtDelkaOse.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtDelkaOse.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtDelkaOse.Location = new System.Drawing.Point(296, 56);
            this.txtDelkaOse.MaxDblValue = double.MaxValue;
            this.txtDelkaOse.MaxValue = 2147483647;
            this.txtDelkaOse.Name = "txtDelkaOse";
            this.txtDelkaOse.Size = new System.Drawing.Size(74, 20);
            this.txtDelkaOse.TabIndex = 1;
            this.txtDelkaOse.Text = "0,00";
            this.txtDelkaOse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelkaOse.UseAsNumericTextBox = true;
            this.txtDelkaOse.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDelkaOse.WaterMarkText = "";
            // 
            // txtSirOse
            // 
            this.txtSirOse.BorderColor = System.Drawing.Color.Black;
            this.txtSirOse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSirOse.EnableNegativeNumber = false;
            this.txtSirOse.Format = "";
            this.txtSirOse.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtSirOse.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtSirOse.Location = new System.Drawing.Point(296, 30);
            this.txtSirOse.MaxDblValue = double.MaxValue;
            this.txtSirOse.MaxValue = 2147483647;
            this.txtSirOse.Name = "txtSirOse";
            this.txtSirOse.Size = new System.Drawing.Size(74, 20);
            this.txtSirOse.TabIndex = 0;
            this.txtSirOse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSirOse.UseAsNumericTextBox = true;
            this.txtSirOse.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSirOse.WaterMarkText = "";
            // 
            // txtDelkaZds
            // 
            this.txtDelkaZds.BorderColor = System.Drawing.Color.Black;
            this.txtDelkaZds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelkaZds.EnableNegativeNumber = false;
            this.txtDelkaZds.Format = "";
            this.txtDelkaZds.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtDelkaZds.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtDelkaZds.Location = new System.Drawing.Point(296, 87);
            this.txtDelkaZds.MaxDblValue = double.MaxValue;
            this.txtDelkaZds.MaxValue = 2147483647;
            this.txtDelkaZds.Name = "txtDelkaZds";
            this.txtDelkaZds.Size = new System.Drawing.Size(74, 20);
            this.txtDelkaZds.TabIndex = 2;
            this.txtDelkaZds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelkaZds.UseAsNumericTextBox = true;
            this.txtDelkaZds.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDelkaZds.WaterMarkText = "";
            // 
            // lblBlok1
            // 
            this.lblBlok1.EndText = "mm";
            this.lblBlok1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok1.Location = new System.Drawing.Point(15, 116);
            this.lblBlok1.Name = "lblBlok1";
            this.lblBlok1.Size = new System.Drawing.Size(180, 23);
            this.lblBlok1.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok1.SubScriptText = "Typ orientace";
            this.lblBlok1.SuperScript = false;
            this.lblBlok1.TabIndex = 111;
            this.lblBlok1.Text = "-";
            // 
            // lblBlok4
            // 
            this.lblBlok4.EndText = string.Empty;
            this.lblBlok4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok4.Location = new System.Drawing.Point(15, 272);
            this.lblBlok4.Name = "lblBlok4";
            this.lblBlok4.Size = new System.Drawing.Size(138, 23);
            this.lblBlok4.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok4.SubScriptText = string.Empty;
            this.lblBlok4.SuperScript = false;
            this.lblBlok4.TabIndex = 110;
            this.lblBlok4.Text = "Opotř.Brusky";
            // 
            // cmbCrChange
            // 
            this.cmbCrChange.BorderColor = System.Drawing.Color.Black;
            this.cmbCrChange.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCrChange.CrossDisabled = false;
            this.cmbCrChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCrChange.Enabled = false;
            this.cmbCrChange.FormattingEnabled = true;
            this.cmbCrChange.Location = new System.Drawing.Point(229, 87);
            this.cmbCrChange.Name = "cmbCrChange";
            this.cmbCrChange.Size = new System.Drawing.Size(114, 21);
            this.cmbCrChange.TabIndex = 114;
            this.cmbCrChange.SelectedIndexChanged += new System.EventHandler((object _sender,  System.EventArgs _events) =>
            {
                if (this.cmbCrChange.Text.ToUpper() == "NE")
                {
                    txtHmotnostPr.Enabled = true;
                    txtHmotnostNaj.Enabled = true;
                    txtKapZadKods.Enabled = true;
                    txtFormatka.Enabled = true;
                    lblHeadSide.Enabled = true;
                    lblHeadMiddle.Enabled = true;
                    lblTopSide.Enabled = true;
                    lblTopCenter.Enabled = true;
                    lblAngleHeight.Text = Translate.LngM(cs: "ÚHLY BRAS", en: "-");
                    lblAngleHeight.EndText = Translate.LngM(cs: "[a]", en: "[a]");
                }
                else
                {
                    txtHmotnostPr.Enabled = false;
                    txtHmotnostNaj.Enabled = false;
                    txtKapZadKods.Enabled = false;
                    txtFormatka.Enabled = false;
                    lblHeadSide.Enabled = false;
                    lblHeadMiddle.Enabled = false;
                    lblTopSide.Enabled = false;
                    lblTopCenter.Enabled = false;
                    lblAngleHeight.Text = Translate.LngM(cs: "ÚHLY BRAS", en: "-");
                    lblAngleHeight.EndText = string.Empty;
                }
            });
            // 
            // lblCrossChange
            // 
            this.lblCrossChange.AutoSize = true;
            this.lblCrossChange.EndText = string.Empty;
            this.lblCrossChange.Location = new System.Drawing.Point(15, 220);
            this.lblCrossChange.Name = "lblCrossChange";
            this.lblCrossChange.Size = new System.Drawing.Size(101, 13);
            this.lblCrossChange.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCrossChange.SubScriptText = string.Empty;
            this.lblCrossChange.SuperScript = false;
            this.lblCrossChange.TabIndex = 105;
            this.lblCrossChange.Text = "Změna křížení";
            // 
            // cmbDvrOuz
            // 
            this.cmbDvrOuz.BorderColor = System.Drawing.Color.Black;
            this.cmbDvrOuz.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDvrOuz.CrossDisabled = false;
            this.cmbDvrOuz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDvrOuz.FormattingEnabled = true;
            this.cmbDvrOuz.Location = new System.Drawing.Point(229, 374);
            this.cmbDvrOuz.Name = "cmbDvrOuz";
            this.cmbDvrOuz.Size = new System.Drawing.Size(114, 21);
            this.cmbDvrOuz.TabIndex = 12;
            // 
            // lblShankCondition
            // 
            this.lblShankCondition.EndText = string.Empty;
            this.lblShankCondition.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblShankCondition.Location = new System.Drawing.Point(15, 298);
            this.lblShankCondition.Name = "lblShankCondition";
            this.lblShankCondition.Size = new System.Drawing.Size(180, 23);
            this.lblShankCondition.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblShankCondition.SubScriptText = string.Empty;
            this.lblShankCondition.SuperScript = false;
            this.lblShankCondition.TabIndex = 112;
            this.lblShankCondition.Text = "Stav dříků";
            // 
            // txtKodProvedeni
            // 
            this.txtKodProvedeni.BorderColor = System.Drawing.Color.Black;
            this.txtKodProvedeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKodProvedeni.EnableNegativeNumber = false;
            this.txtKodProvedeni.Format = "";
            this.txtKodProvedeni.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtKodProvedeni.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtKodProvedeni.Location = new System.Drawing.Point(229, 322);
            this.txtKodProvedeni.MaxDblValue = double.MaxValue;
            this.txtKodProvedeni.MaxValue = 2147483647;
            this.txtKodProvedeni.Name = "txtKodProvedeni";
            this.txtKodProvedeni.Size = new System.Drawing.Size(114, 20);
            this.txtKodProvedeni.TabIndex = 10;
            this.txtKodProvedeni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKodProvedeni.UseAsNumericTextBox = true;
            this.txtKodProvedeni.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKodProvedeni.WaterMarkText = "";
            // 
            // txtKodInformace
            // 
            this.txtKodInformace.BorderColor = System.Drawing.Color.Black;
            this.txtKodInformace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKodInformace.EnableNegativeNumber = false;
            this.txtKodInformace.Format = "";
            this.txtKodInformace.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtKodInformace.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtKodInformace.Location = new System.Drawing.Point(229, 270);
            this.txtKodInformace.MaxDblValue = double.MaxValue;
            this.txtKodInformace.MaxValue = 2147483647;
            this.txtKodInformace.Name = "txtKodInformace";
            this.txtKodInformace.Size = new System.Drawing.Size(114, 20);
            this.txtKodInformace.TabIndex = 8;
            this.txtKodInformace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKodInformace.UseAsNumericTextBox = true;
            this.txtKodInformace.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKodInformace.WaterMarkText = "";
            // 
            // lblBlok5
            // 
            this.lblBlok5.AutoSize = true;
            this.lblBlok5.EndText = string.Empty;
            this.lblBlok5.Location = new System.Drawing.Point(15, 378);
            this.lblBlok5.Name = "lblBlok5";
            this.lblBlok5.Size = new System.Drawing.Size(67, 13);
            this.lblBlok5.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok5.SubScriptText = string.Empty;
            this.lblBlok5.SuperScript = false;
            this.lblBlok5.TabIndex = 109;
            this.lblBlok5.Text = "Vymezovací";
            // 
            // txtSrzn
            // 
            this.txtSrzn.BorderColor = System.Drawing.Color.Black;
            this.txtSrzn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSrzn.EnableNegativeNumber = false;
            this.txtSrzn.Format = "";
            this.txtSrzn.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtSrzn.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtSrzn.Location = new System.Drawing.Point(229, 296);
            this.txtSrzn.MaxDblValue = double.MaxValue;
            this.txtSrzn.MaxValue = 2147483647;
            this.txtSrzn.Name = "txtSrzn";
            this.txtSrzn.Size = new System.Drawing.Size(114, 20);
            this.txtSrzn.TabIndex = 9;
            this.txtSrzn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSrzn.UseAsNumericTextBox = true;
            this.txtSrzn.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSrzn.WaterMarkText = "";
            // 
            // txtPocet_Zubu
            // 
            this.txtPocet_Zubu.BorderColor = System.Drawing.Color.Black;
            this.txtPocet_Zubu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPocet_Zubu.EnableNegativeNumber = false;
            this.txtPocet_Zubu.Format = "";
            this.txtPocet_Zubu.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtPocet_Zubu.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtPocet_Zubu.Location = new System.Drawing.Point(229, 244);
            this.txtPocet_Zubu.MaxDblValue = double.MaxValue;
            this.txtPocet_Zubu.MaxValue = 2147483647;
            this.txtPocet_Zubu.Name = "txtPocet_Zubu";
            this.txtPocet_Zubu.Size = new System.Drawing.Size(114, 20);
            this.txtPocet_Zubu.TabIndex = 7;
            this.txtPocet_Zubu.TabStop = false;
            this.txtPocet_Zubu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPocet_Zubu.UseAsNumericTextBox = true;
            this.txtPocet_Zubu.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPocet_Zubu.WaterMarkText = "";
            // 
            // rTBSubScript3
            // 
            this.rTBSubScript3.BackColor = System.Drawing.SystemColors.Control;
            this.rTBSubScript3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTBSubScript3.CustomCharOffset = -3;
            this.rTBSubScript3.CustomFontSize = -2;
            this.rTBSubScript3.Location = new System.Drawing.Point(15, 246);
            this.rTBSubScript3.Name = "rTBSubScript3";
            this.rTBSubScript3.ReadOnly = true;
            this.rTBSubScript3.Size = new System.Drawing.Size(98, 23);
            this.rTBSubScript3.SubScriptText = "2";
            this.rTBSubScript3.TabIndex = 106;
            this.rTBSubScript3.TabStop = false;
            this.rTBSubScript3.Text = "Počet zubů";
            this.rTBSubScript3.UseSubScript = true;
            // 
            // lblBlok3
            // 
            this.lblBlok3.AutoSize = true;
            this.lblBlok3.EndText = string.Empty;
            this.lblBlok3.Location = new System.Drawing.Point(15, 194);
            this.lblBlok3.Name = "lblBlok3";
            this.lblBlok3.Size = new System.Drawing.Size(98, 13);
            this.lblBlok3.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok3.SubScriptText = string.Empty;
            this.lblBlok3.SuperScript = false;
            this.lblBlok3.TabIndex = 103;
            this.lblBlok3.Text = "Šířka hRay plochy";
            // 
            // txtSir_Hr_Plochy
            // 
            this.txtSir_Hr_Plochy.BorderColor = System.Drawing.Color.Black;
            this.txtSir_Hr_Plochy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSir_Hr_Plochy.EnableNegativeNumber = false;
            this.txtSir_Hr_Plochy.Format = "";
            this.txtSir_Hr_Plochy.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtSir_Hr_Plochy.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtSir_Hr_Plochy.Location = new System.Drawing.Point(229, 192);
            this.txtSir_Hr_Plochy.MaxDblValue = double.MaxValue;
            this.txtSir_Hr_Plochy.MaxValue = 2147483647;
            this.txtSir_Hr_Plochy.Name = "txtSir_Hr_Plochy";
            this.txtSir_Hr_Plochy.Size = new System.Drawing.Size(114, 20);
            this.txtSir_Hr_Plochy.TabIndex = 5;
            this.txtSir_Hr_Plochy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSir_Hr_Plochy.UseAsNumericTextBox = true;
            this.txtSir_Hr_Plochy.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSir_Hr_Plochy.WaterMarkText = "";
            // 
            // rTBSubScript4
            // 
            this.rTBSubScript4.BackColor = System.Drawing.SystemColors.Control;
            this.rTBSubScript4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTBSubScript4.CustomCharOffset = -3;
            this.rTBSubScript4.CustomFontSize = -2;
            this.rTBSubScript4.Location = new System.Drawing.Point(15, 350);
            this.rTBSubScript4.Name = "rTBSubScript4";
            this.rTBSubScript4.ReadOnly = true;
            this.rTBSubScript4.Size = new System.Drawing.Size(180, 23);
            this.rTBSubScript4.SubScriptText = "2";
            this.rTBSubScript4.TabIndex = 104;
            this.rTBSubScript4.TabStop = false;
            this.rTBSubScript4.Text = "Využití dvrouzubové hlavy";
            this.rTBSubScript4.UseSubScript = true;
            // 
            // txtTypPracovniHlavy
            // 
            this.txtTypPracovniHlavy.BorderColor = System.Drawing.Color.Black;
            this.txtTypPracovniHlavy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTypPracovniHlavy.EnableNegativeNumber = false;
            this.txtTypPracovniHlavy.Format = "";
            this.txtTypPracovniHlavy.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtTypPracovniHlavy.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtTypPracovniHlavy.Location = new System.Drawing.Point(229, 114);
            this.txtTypPracovniHlavy.MaxDblValue = double.MaxValue;
            this.txtTypPracovniHlavy.MaxValue = 2147483647;
            this.txtTypPracovniHlavy.Name = "txtTypPracovniHlavy";
            this.txtTypPracovniHlavy.Size = new System.Drawing.Size(114, 20);
            this.txtTypPracovniHlavy.TabIndex = 2;
            this.txtTypPracovniHlavy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTypPracovniHlavy.UseAsNumericTextBox = true;
            this.txtTypPracovniHlavy.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTypPracovniHlavy.WaterMarkText = "";
            // 
            // txtDelkaHr_Plochy
            // 
            this.txtDelkaHr_Plochy.BorderColor = System.Drawing.Color.Black;
            this.txtDelkaHr_Plochy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelkaHr_Plochy.EnableNegativeNumber = false;
            this.txtDelkaHr_Plochy.Format = "";
            this.txtDelkaHr_Plochy.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtDelkaHr_Plochy.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtDelkaHr_Plochy.Location = new System.Drawing.Point(229, 348);
            this.txtDelkaHr_Plochy.MaxDblValue = double.MaxValue;
            this.txtDelkaHr_Plochy.MaxValue = 2147483647;
            this.txtDelkaHr_Plochy.Name = "txtDelkaHr_Plochy";
            this.txtDelkaHr_Plochy.Size = new System.Drawing.Size(114, 20);
            this.txtDelkaHr_Plochy.TabIndex = 11;
            this.txtDelkaHr_Plochy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelkaHr_Plochy.UseAsNumericTextBox = true;
            this.txtDelkaHr_Plochy.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDelkaHr_Plochy.WaterMarkText = "";
            // 
            // lblBlok2
            // 
            this.lblBlok2.AutoSize = true;
            this.lblBlok2.EndText = string.Empty;
            this.lblBlok2.Location = new System.Drawing.Point(15, 142);
            this.lblBlok2.Name = "lblBlok2";
            this.lblBlok2.Size = new System.Drawing.Size(163, 13);
            this.lblBlok2.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok2.SubScriptText = string.Empty;
            this.lblBlok2.SuperScript = false;
            this.lblBlok2.TabIndex = 102;
            this.lblBlok2.Text = "Délka, zdvih nebo Ø";
            // 
            // rTBSubScript5
            // 
            this.rTBSubScript5.BackColor = System.Drawing.SystemColors.Control;
            this.rTBSubScript5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTBSubScript5.CustomCharOffset = -3;
            this.rTBSubScript5.CustomFontSize = -2;
            this.rTBSubScript5.Location = new System.Drawing.Point(15, 64);
            this.rTBSubScript5.Name = "rTBSubScript5";
            this.rTBSubScript5.ReadOnly = true;
            this.rTBSubScript5.Size = new System.Drawing.Size(155, 19);
            this.rTBSubScript5.SubScriptText = "-TOP = [a]";
            this.rTBSubScript5.TabIndex = 100;
            this.rTBSubScript5.TabStop = false;
            this.rTBSubScript5.Text = "FORMÁT";
            this.rTBSubScript5.UseSubScript = true;
            // 
            // txtMinVyska
            // 
            this.txtMinVyska.BorderColor = System.Drawing.Color.Black;
            this.txtMinVyska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinVyska.EnableNegativeNumber = false;
            this.txtMinVyska.Format = "";
            this.txtMinVyska.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtMinVyska.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtMinVyska.Location = new System.Drawing.Point(229, 218);
            this.txtMinVyska.MaxDblValue = double.MaxValue;
            this.txtMinVyska.MaxValue = 2147483647;
            this.txtMinVyska.Name = "txtMinVyska";
            this.txtMinVyska.Size = new System.Drawing.Size(114, 20);
            this.txtMinVyska.TabIndex = 6;
            this.txtMinVyska.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinVyska.UseAsNumericTextBox = true;
            this.txtMinVyska.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMinVyska.WaterMarkText = "";
            // 
            // rTBSubScript6
            // 
            this.rTBSubScript6.BackColor = System.Drawing.SystemColors.Control;
            this.rTBSubScript6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTBSubScript6.CustomCharOffset = -3;
            this.rTBSubScript6.CustomFontSize = -2;
            this.rTBSubScript6.Location = new System.Drawing.Point(15, 91);
            this.rTBSubScript6.Name = "rTBSubScript6";
            this.rTBSubScript6.ReadOnly = true;
            this.rTBSubScript6.Size = new System.Drawing.Size(155, 19);
            this.rTBSubScript6.SubScriptText = "-TOP = [a]";
            this.rTBSubScript6.TabIndex = 100;
            this.rTBSubScript6.TabStop = false;
            this.rTBSubScript6.Text = "PRACOVNÍ PLOCHA";
            this.rTBSubScript6.UseSubScript = true;
            // 
            // txtMaxVyska
            // 
            this.txtMaxVyska.BorderColor = System.Drawing.Color.Black;
            this.txtMaxVyska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxVyska.EnableNegativeNumber = false;
            this.txtMaxVyska.Format = "";
            this.txtMaxVyska.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtMaxVyska.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtMaxVyska.Location = new System.Drawing.Point(229, 166);
            this.txtMaxVyska.MaxDblValue = double.MaxValue;
            this.txtMaxVyska.MaxValue = 2147483647;
            this.txtMaxVyska.Name = "txtMaxVyska";
            this.txtMaxVyska.Size = new System.Drawing.Size(114, 20);
            this.txtMaxVyska.TabIndex = 4;
            this.txtMaxVyska.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxVyska.UseAsNumericTextBox = true;
            this.txtMaxVyska.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaxVyska.WaterMarkText = "";
            // 
            // lblBlok6
            // 
            this.lblBlok6.AutoSize = true;
            this.lblBlok6.EndText = string.Empty;
            this.lblBlok6.Location = new System.Drawing.Point(15, 168);
            this.lblBlok6.Name = "lblBlok6";
            this.lblBlok6.Size = new System.Drawing.Size(143, 13);
            this.lblBlok6.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok6.SubScriptText = string.Empty;
            this.lblBlok6.SuperScript = false;
            this.lblBlok6.TabIndex = 101;
            this.lblBlok6.Text = "Šířka pracovní plochy";
            // 
            // lblBlok7
            // 
            this.lblBlok7.EndText = string.Empty;
            this.lblBlok7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok7.Location = new System.Drawing.Point(15, 324);
            this.lblBlok7.Name = "lblBlok7";
            this.lblBlok7.Size = new System.Drawing.Size(180, 23);
            this.lblBlok7.SubScriptFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBlok7.SubScriptText = string.Empty;
            this.lblBlok7.SuperScript = false;
            this.lblBlok7.TabIndex = 113;
            this.lblBlok7.Text = "Šířka pr. plochy TOP";
            // 
            // txtMaxSirka
            // 
            this.txtMaxSirka.BorderColor = System.Drawing.Color.Black;
            this.txtMaxSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxSirka.EnableNegativeNumber = false;
            this.txtMaxSirka.Format = "";
            this.txtMaxSirka.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtMaxSirka.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtMaxSirka.Location = new System.Drawing.Point(229, 140);
            this.txtMaxSirka.MaxDblValue = double.MaxValue;
            this.txtMaxSirka.MaxValue = 2147483647;
            this.txtMaxSirka.Name = "txtMaxSirka";
            this.txtMaxSirka.Size = new System.Drawing.Size(114, 20);
            this.txtMaxSirka.TabIndex = 3;
            this.txtMaxSirka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxSirka.UseAsNumericTextBox = true;
            this.txtMaxSirka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaxSirka.WaterMarkText = "";
            // 
            // txtNazev
            // 
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.Format = "";
            this.txtNazev.FormatForValue = "##,###,###,###,###,###,##0.00";
            this.txtNazev.InputType = MyTextBox.InputTypeEnum.DecimalInput;
            this.txtNazev.Location = new System.Drawing.Point(172, 61);
            this.txtNazev.MaxDblValue = double.MaxValue;
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(171, 20);
            this.txtNazev.TabIndex = 1;
            this.txtNazev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";
            // 
            // chbVyrazeno
            // 
            this.chbVyrazeno.AutoSize = true;
            this.chbVyrazeno.Location = new System.Drawing.Point(387, 295);
            this.chbVyrazeno.Name = "chbVyrazeno";
            this.chbVyrazeno.Size = new System.Drawing.Size(151, 17);
            this.chbVyrazeno.TabIndex = 115;
            this.chbVyrazeno.Text = "Vyřazeno z aktivního použití";
            this.chbVyrazeno.UseVisualStyleBackColor = true;
            // 
            // frmBrusky_Edit
            // 
            this.AcceptButton = this.btnUloz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(756, 409);
            this.Controls.Add(this.chbVyrazeno);
            this.Controls.Add(this.lblBlok1);
            this.Controls.Add(this.lblBlok4);
            this.Controls.Add(this.cmbCrChange);
            this.Controls.Add(this.lblBlok7);
            this.Controls.Add(this.cmbDvrOuz);
            this.Controls.Add(this.lblShankCondition);
            this.Controls.Add(this.txtKodProvedeni);
            this.Controls.Add(this.txtKodInformace);
            this.Controls.Add(this.lblBlok5);
            this.Controls.Add(this.txtSrzn);
            this.Controls.Add(this.txtPocet_Zubu);
            this.Controls.Add(this.rTBSubScript3);
            this.Controls.Add(this.lblCrossChange);
            this.Controls.Add(this.txtMinVyska);
            this.Controls.Add(this.rTBSubScript4);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.txtTypPracovniHlavy);
            this.Controls.Add(this.txtDelkaHr_Plochy);
            this.Controls.Add(this.rTBSubScript5);
            this.Controls.Add(this.lblBlok3);
            this.Controls.Add(this.rTBSubScript6);
            this.Controls.Add(this.txtSir_Hr_Plochy);
            this.Controls.Add(this.txtMaxSirka);
            this.Controls.Add(this.lblBlok6);
            this.Controls.Add(this.lblBlok2);
            this.Controls.Add(this.txtMaxVyska);
            this.Controls.Add(this.grbCenyVPokladne);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUloz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrusky_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Formát";
            this.Load += new System.EventHandler((object _sender,  System.EventArgs _events) =>
            {
                this.ProjdiTextBoxy();
                System.Data.DataTable dtYN = new System.Data.DataTable();
                dtYN.Columns.Add("CrChange", typeof(string));
                dtYN.Columns.Add("Zobraz", typeof(string));
                System.Data.DataRowCollection drcYN = dtYN.Rows;
                drcYN.Add(new object[] { "0", Translate.LngM(cs: "ČERVENÝ APAP", en: "PINK APAP") });
                drcYN.Add(new object[] { "NE", "NE" });

                cmbCrChange.DataSource = dtYN;
                cmbCrChange.DisplayMember = "Zobraz";
                cmbCrChange.ValueMember = "CrChange";

                AdoSQLite recDbe = new AdoSQLite();
                recDbe.SetQuery = "SELECT TRIM(Nazev) AS NazevTV FROM TypyVeci WHERE Typ = @Typ;" + "SELECT ID, TRIM(Drazka) AS Drazka FROM DRAZKA ORDER BY DRAZKA;";
                recDbe.AddParameter("Typ", TypVeci);
                DataSet qDts2 = recDbe.ReturnDataSet2();
                DataTable qDtTypVeci = qDts2.Tables[0];
                DataTable qDtDrazky = qDts2.Tables[1];

                cmbDvrOuz.DataSource = qDtDrazky;
                cmbDvrOuz.DisplayMember = "Drazka";
                cmbDvrOuz.ValueMember = "ID";

                lblHeader.Text = "EDITOVAT " + qDtTypVeci.Rows[0]["NazevTV"].ToString() + " ";

                if (Id != -1)
                {
                    FillData();
                }
                else
                {
                    this.cmbCrChange.Enabled = true;
                }
            });
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.grbCenyVPokladne.ResumeLayout(false);
            this.grbCenyVPokladne.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private bool IsDataChanged = false;
        private MylblGradient lblHeader;
        private MyButton btnStorno;
        private MyButton btnUloz;
        private ErrorProvider errorProv;
        private MyGroupBoxMOD grbCenyVPokladne;
        private MylblSubscript lblAngleWidth;
        private MylblSubscript lblAngleHeight;
        private MylblSubscript lblTopCenter;
        private MylblSubscript lblTopSide;
        private MylblSubscript lblHeadMiddle;
        private MylblSubscript lblHeadSide;
        private MyRtbSubSrcipt rTBSubScript1;
        private MyRtbSubSrcipt rTBSubScript2;
        private MyTextBox txtHmotnostNaj;
        private MyTextBox txtKapZadKods;
        private MyTextBox txtFormatka;
        private MyTextBox txtHmotnostPr;
        private MyTextBox txtDelkaOse;
        private MyTextBox txtSirOse;
        private  MyTextBox txtDelkaZds;
        private MylblSubscript lblBlok1;
        private MylblSubscript lblBlok4;
        private MyComboBox cmbCrChange;
        private MylblSubscript lblCrossChange;
        private MyComboBox cmbDvrOuz;
        private MylblSubscript lblShankCondition;
        private MyTextBox txtKodProvedeni;
        private MyTextBox txtKodInformace;
        private MylblSubscript lblBlok5;
        private MyTextBox txtSrzn;
        private MyTextBox txtPocet_Zubu;
        private MyRtbSubSrcipt rTBSubScript3;
        private MylblSubscript lblBlok3;
        private MyTextBox txtSir_Hr_Plochy;
        private MyRtbSubSrcipt rTBSubScript4;
        private MyTextBox txtTypPracovniHlavy;
        private MyTextBox txtDelkaHr_Plochy;
        private MylblSubscript lblBlok2;
        private MyRtbSubSrcipt rTBSubScript5;
        private MyTextBox txtMinVyska;
        private MyTextBox txtMaxVyska;
        private MylblSubscript lblBlok6;
        private MylblSubscript lblBlok7;
        private MyTextBox txtMaxSirka;
        private MyRtbSubSrcipt rTBSubScript6;
        private MyTextBox txtNazev;
        private ImageList imgLst20;
        private CheckBox chbVyrazeno;
    }
}
