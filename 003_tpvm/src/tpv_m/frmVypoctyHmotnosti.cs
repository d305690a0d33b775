/*
 * Builds a three-tab calculation form; its Load handler fills combo boxes from SQLite and restores
 * saved selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Drawing;
using tpv;
using TpvControls;
using System.Drawing.Printing;
using System.IO;

namespace tpv_m
{
    public sealed partial class frmVypoctyHmotnosti : Form
    {
        /// <summary>
        /// Load keeps isReady false while binding data, so the section combo handler ignores those
        /// selection changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVypoctyHmotnosti));
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lblProfile = new System.Windows.Forms.Label();
            this.lblReference = new System.Windows.Forms.Label();
            this.MaterialComboBox = new TpvControls.MyComboBox();
            this.ProfileComboBox = new TpvControls.MyComboBox();
            this.ReferenceComboBox = new TpvControls.MyComboBox();
            this.MainTabControl = new TpvControls.MyTabControl2();
            this.fieldOne = new System.Windows.Forms.TabPage();
            this.lblProduct = new System.Windows.Forms.Label();
            this.ProductComboBox = new TpvControls.MyComboBox();
            this.panelDetailed = new System.Windows.Forms.PictureBox();
            this.panelSimple = new System.Windows.Forms.PictureBox();
            this.InsulationCheckBox = new System.Windows.Forms.CheckBox();
            this.picSeparatorFirst = new System.Windows.Forms.PictureBox();
            this.HollowCheckBox = new System.Windows.Forms.CheckBox();
            this.SurchargeCheckBox = new System.Windows.Forms.CheckBox();
            this.ReportTextBox = new TpvControls.MyTextBox();
            this.lblResultsHeadingFirst = new System.Windows.Forms.Label();
            this.lblInputHeadingFirst = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.lblTotalWeight = new System.Windows.Forms.Label();
            this.lblSurface = new System.Windows.Forms.Label();
            this.lblVolume = new System.Windows.Forms.Label();
            this.lblInsulation = new System.Windows.Forms.Label();
            this.lblInsulationCount = new System.Windows.Forms.Label();
            this.DependentLabel = new System.Windows.Forms.Label();
            this.labelSecondary = new System.Windows.Forms.Label();
            this.labelPrimary = new System.Windows.Forms.Label();
            this.lblLength = new System.Windows.Forms.Label();
            this.TotalCostTextBox = new TpvControls.MyTextBox();
            this.TotalPriceTextBox = new TpvControls.MyTextBox();
            this.TotalWeightTextBox = new TpvControls.MyTextBox();
            this.SurfaceTextBox = new TpvControls.MyTextBox();
            this.VolumeTextBox = new TpvControls.MyTextBox();
            this.InsulationNumericUpDown = new TpvControls.MyNumericUpDown();
            this.DependentComboBox = new TpvControls.MyComboBox();
            this.InsulationTextBox = new TpvControls.MyTextBox();
            this.WidthTextBox = new TpvControls.MyTextBox();
            this.HeightTextBox = new TpvControls.MyTextBox();
            this.LengthTextBox = new TpvControls.MyTextBox();
            this.fieldTwo = new System.Windows.Forms.TabPage();
            this.lblSubscriptUnit = new TpvControls.MylblSubscript();
            this.btnFinishSelect = new TpvControls.MyButton();
            this.ItemNameTextBox = new TpvControls.MyTextBox();
            this.lblResultsHeadingSecond = new System.Windows.Forms.Label();
            this.lblInputHeadingSecond = new System.Windows.Forms.Label();
            this.lblSecCaption1 = new System.Windows.Forms.Label();
            this.lblSecTotal = new System.Windows.Forms.Label();
            this.lblSecOptional = new System.Windows.Forms.Label();
            this.lblSecWeight = new System.Windows.Forms.Label();
            this.lblSecCaption2 = new System.Windows.Forms.Label();
            this.lblFinish = new System.Windows.Forms.Label();
            this.UnitPriceTextBox = new TpvControls.MyTextBox();
            this.lblCoat = new System.Windows.Forms.Label();
            this.lblSecInput = new System.Windows.Forms.Label();
            this.lblProfileType = new System.Windows.Forms.Label();
            this.lblThickness = new System.Windows.Forms.Label();
            this.TotalTextBox = new TpvControls.MyTextBox();
            this.OptionalTextBox = new TpvControls.MyTextBox();
            this.WeightTextBox = new TpvControls.MyTextBox();
            this.ValueTextBox = new TpvControls.MyTextBox();
            this.chkExtraSecond = new System.Windows.Forms.CheckBox();
            this.ProfileTypeComboBox = new TpvControls.MyComboBox();
            this.ThicknessComboBox = new TpvControls.MyComboBox();
            this.FinishComboBox = new TpvControls.MyComboBox();
            this.CoatComboBox = new TpvControls.MyComboBox();
            this.DiameterTextBox = new TpvControls.MyTextBox();
            this.grpOptionSecond = new TpvControls.MyGroupBoxMOD();
            this.rbFirstAlternative = new System.Windows.Forms.RadioButton();
            this.FirstOptionRadioButton = new System.Windows.Forms.RadioButton();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.picSeparatorSecond = new System.Windows.Forms.PictureBox();
            this.tabPageThird = new System.Windows.Forms.TabPage();
            this.grpOptionThird = new TpvControls.MyGroupBoxMOD();
            this.rbSecondAlternative = new System.Windows.Forms.RadioButton();
            this.SecondOptionRadioButton = new System.Windows.Forms.RadioButton();
            this.picFour = new System.Windows.Forms.PictureBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.controlRight = new TpvControls.MyTextBoxTol();
            this.picFive = new System.Windows.Forms.PictureBox();
            this.picSix = new System.Windows.Forms.PictureBox();
            this.picEight = new System.Windows.Forms.PictureBox();
            this.picSeven = new System.Windows.Forms.PictureBox();
            this.picTwo = new System.Windows.Forms.PictureBox();
            this.picThree = new System.Windows.Forms.PictureBox();
            this.btnProcessingSelect = new TpvControls.MyButton();
            this.NameTextBox = new TpvControls.MyTextBox();
            this.lblResultsHeadingThird = new System.Windows.Forms.Label();
            this.lblInputHeadingThird = new System.Windows.Forms.Label();
            this.lblThirdCaption1 = new System.Windows.Forms.Label();
            this.lblThirdTotal = new System.Windows.Forms.Label();
            this.lblThirdOptional = new System.Windows.Forms.Label();
            this.lblThirdWeight = new System.Windows.Forms.Label();
            this.labelThird = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.AmountTextBox = new TpvControls.MyTextBox();
            this.lblSteelGrade = new System.Windows.Forms.Label();
            this.labelSecond = new System.Windows.Forms.Label();
            this.labelFirst = new System.Windows.Forms.Label();
            this.labelHeading = new System.Windows.Forms.Label();
            this.lblSection = new System.Windows.Forms.Label();
            this.Case2TotalTextBox = new TpvControls.MyTextBox();
            this.txtItem4 = new TpvControls.MyTextBox();
            this.Case2WeightTextBox = new TpvControls.MyTextBox();
            this.Case2ValueTextBox = new TpvControls.MyTextBox();
            this.chkExtraThird = new System.Windows.Forms.CheckBox();
            this.SectionComboBox = new TpvControls.MyComboBox();
            this.SizeComboBox = new TpvControls.MyComboBox();
            this.SteelGradeComboBox = new TpvControls.MyComboBox();
            this.Dimension1TextBox = new TpvControls.MyTextBox();
            this.Dimension3TextBox = new TpvControls.MyTextBox();
            this.Dimension2TextBox = new TpvControls.MyTextBox();
            this.picZero = new System.Windows.Forms.PictureBox();
            this.picOne = new System.Windows.Forms.PictureBox();
            this.picSeparatorThird = new System.Windows.Forms.PictureBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.QuantityNumericUpDown = new TpvControls.MyNumericUpDown();
            this.ValidationErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageListButtons = new System.Windows.Forms.ImageList(this.components);
            this.gridResults = new System.Windows.Forms.DataGridView();
            this.colHidden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.mnuTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalculate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowRestoreItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowMaximizeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblInfoFirst = new System.Windows.Forms.Label();
            this.lblInfoSecond = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxCalculate = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ctxHidden1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ctxHidden2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxHidden3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxHidden4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ctxPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxExport = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ctxHidden5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ctxMaximize = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxClose = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPreview = new TpvControls.MyButton();
            this.btnPrint = new TpvControls.MyButton();
            this.lblTitleBar = new TpvControls.MylblGradient();
            this.lblTitleLeft = new TpvControls.MylblGradient();
            this.btnClose = new TpvControls.MyButton();
            this.btnExport = new TpvControls.MyButton();
            this.btnPrintRegistered = new TpvControls.MyButton();
            this.btnCalculate = new TpvControls.MyButton();
            this.btnOpenChild = new TpvControls.MyButton();
            this.lblHidden = new System.Windows.Forms.Label();
            this.btnShowTitle = new System.Windows.Forms.Button();
            this.InfoToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblDescription = new System.Windows.Forms.Label();
            this.MainTabControl.SuspendLayout();
            this.fieldOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeparatorFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsulationNumericUpDown)).BeginInit();
            this.fieldTwo.SuspendLayout();
            this.grpOptionSecond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeparatorSecond)).BeginInit();
            this.tabPageThird.SuspendLayout();
            this.grpOptionThird.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeparatorThird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidationErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).BeginInit();
            this.MainMenu.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(266, 393);
            this.lblMaterial.Name = StringResolver.ResolveString(-1194231667);
            this.lblMaterial.Size = new System.Drawing.Size(42, 13);
            this.lblMaterial.TabIndex = 10;
            this.lblMaterial.Text = StringResolver.ResolveString(-1194176749);
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Location = new System.Drawing.Point(266, 361);
            this.lblProfile.Name = StringResolver.ResolveString(-1194230969);
            this.lblProfile.Size = new System.Drawing.Size(52, 13);
            this.lblProfile.TabIndex = 11;
            this.lblProfile.Text = StringResolver.ResolveString(-1194281551);
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(36, 388);
            this.lblReference.Name = StringResolver.ResolveString(-1194230956);
            this.lblReference.Size = new System.Drawing.Size(47, 13);
            this.lblReference.TabIndex = 12;
            this.lblReference.Text = StringResolver.ResolveString(-1194112264);
            // 
            // MaterialComboBox
            // 
            this.MaterialComboBox.BorderColor = System.Drawing.Color.Black;
            this.MaterialComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.MaterialComboBox.CrossDisabled = false;
            this.MaterialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaterialComboBox.FormattingEnabled = true;
            this.MaterialComboBox.Location = new System.Drawing.Point(330, 385);
            this.MaterialComboBox.Name = StringResolver.ResolveString(-1194176669);
            this.MaterialComboBox.Size = new System.Drawing.Size(153, 21);
            this.MaterialComboBox.TabIndex = 4;
            // 
            // ProfileComboBox
            // 
            this.ProfileComboBox.BorderColor = System.Drawing.Color.Black;
            this.ProfileComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ProfileComboBox.CrossDisabled = false;
            this.ProfileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProfileComboBox.FormattingEnabled = true;
            this.ProfileComboBox.Location = new System.Drawing.Point(330, 358);
            this.ProfileComboBox.Name = StringResolver.ResolveString(-1194281567);
            this.ProfileComboBox.Size = new System.Drawing.Size(153, 21);
            this.ProfileComboBox.TabIndex = 3;
            this.ProfileComboBox.SelectedIndexChanged += new System.EventHandler(this.ResetComboIndex);
            // 
            // ReferenceComboBox
            // 
            this.ReferenceComboBox.BorderColor = System.Drawing.Color.Black;
            this.ReferenceComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ReferenceComboBox.CrossDisabled = false;
            this.ReferenceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReferenceComboBox.FormattingEnabled = true;
            this.ReferenceComboBox.Location = new System.Drawing.Point(89, 385);
            this.ReferenceComboBox.Name = StringResolver.ResolveString(-1194285737);
            this.ReferenceComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ReferenceComboBox.Size = new System.Drawing.Size(153, 21);
            this.ReferenceComboBox.TabIndex = 2;
            this.ReferenceComboBox.SelectedIndexChanged += new System.EventHandler(this.ResetComboIndex);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.fieldOne);
            this.MainTabControl.Controls.Add(this.fieldTwo);
            this.MainTabControl.Controls.Add(this.tabPageThird);
            this.MainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.MainTabControl.ItemSize = new System.Drawing.Size(110, 18);
            this.MainTabControl.Location = new System.Drawing.Point(12, 36);
            this.MainTabControl.Name = StringResolver.ResolveString(-1194231769);
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(485, 316);
            this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.OnRefreshTabs);
            // 
            // fieldOne
            // 
            this.fieldOne.BackColor = System.Drawing.SystemColors.Control;
            this.fieldOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fieldOne.Controls.Add(this.lblProduct);
            this.fieldOne.Controls.Add(this.ProductComboBox);
            this.fieldOne.Controls.Add(this.panelDetailed);
            this.fieldOne.Controls.Add(this.panelSimple);
            this.fieldOne.Controls.Add(this.InsulationCheckBox);
            this.fieldOne.Controls.Add(this.picSeparatorFirst);
            this.fieldOne.Controls.Add(this.HollowCheckBox);
            this.fieldOne.Controls.Add(this.SurchargeCheckBox);
            this.fieldOne.Controls.Add(this.ReportTextBox);
            this.fieldOne.Controls.Add(this.lblResultsHeadingFirst);
            this.fieldOne.Controls.Add(this.lblInputHeadingFirst);
            this.fieldOne.Controls.Add(this.lblTotalCost);
            this.fieldOne.Controls.Add(this.lblTotalPrice);
            this.fieldOne.Controls.Add(this.lblTotalWeight);
            this.fieldOne.Controls.Add(this.lblSurface);
            this.fieldOne.Controls.Add(this.lblVolume);
            this.fieldOne.Controls.Add(this.lblInsulation);
            this.fieldOne.Controls.Add(this.lblInsulationCount);
            this.fieldOne.Controls.Add(this.DependentLabel);
            this.fieldOne.Controls.Add(this.labelSecondary);
            this.fieldOne.Controls.Add(this.labelPrimary);
            this.fieldOne.Controls.Add(this.lblLength);
            this.fieldOne.Controls.Add(this.TotalCostTextBox);
            this.fieldOne.Controls.Add(this.TotalPriceTextBox);
            this.fieldOne.Controls.Add(this.TotalWeightTextBox);
            this.fieldOne.Controls.Add(this.SurfaceTextBox);
            this.fieldOne.Controls.Add(this.VolumeTextBox);
            this.fieldOne.Controls.Add(this.InsulationNumericUpDown);
            this.fieldOne.Controls.Add(this.DependentComboBox);
            this.fieldOne.Controls.Add(this.InsulationTextBox);
            this.fieldOne.Controls.Add(this.WidthTextBox);
            this.fieldOne.Controls.Add(this.HeightTextBox);
            this.fieldOne.Controls.Add(this.LengthTextBox);
            this.fieldOne.Location = new System.Drawing.Point(4, 22);
            this.fieldOne.Name = StringResolver.ResolveString(-1194254278);
            this.fieldOne.Padding = new System.Windows.Forms.Padding(3);
            this.fieldOne.Size = new System.Drawing.Size(477, 290);
            this.fieldOne.TabIndex = 0;
            this.fieldOne.Text = StringResolver.ResolveString(-1194257092);
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(145, 266);
            this.lblProduct.Name = StringResolver.ResolveString(-1194176755);
            this.lblProduct.Size = new System.Drawing.Size(79, 13);
            this.lblProduct.TabIndex = 79;
            this.lblProduct.Text = StringResolver.ResolveString(-1194285438);
            // 
            // ProductComboBox
            // 
            this.ProductComboBox.BorderColor = System.Drawing.Color.Black;
            this.ProductComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ProductComboBox.CrossDisabled = false;
            this.ProductComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductComboBox.FormattingEnabled = true;
            this.ProductComboBox.Location = new System.Drawing.Point(253, 263);
            this.ProductComboBox.Name = StringResolver.ResolveString(-1194176718);
            this.ProductComboBox.Size = new System.Drawing.Size(214, 21);
            this.ProductComboBox.TabIndex = 75;
            this.ProductComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSourceSelectionChanged);
            // 
            // panelDetailed
            // 
            this.panelDetailed.Image = ImageResources.LoadBitmap083();
            this.panelDetailed.Location = new System.Drawing.Point(9, 192);
            this.panelDetailed.Name = StringResolver.ResolveString(-1194176731);
            this.panelDetailed.Size = new System.Drawing.Size(112, 95);
            this.panelDetailed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.panelDetailed.TabIndex = 78;
            this.panelDetailed.TabStop = false;
            // 
            // panelSimple
            // 
            this.panelSimple.Image = ImageResources.LoadBitmap058();
            this.panelSimple.Location = new System.Drawing.Point(9, 192);
            this.panelSimple.Name = StringResolver.ResolveString(-1194176561);
            this.panelSimple.Size = new System.Drawing.Size(112, 95);
            this.panelSimple.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.panelSimple.TabIndex = 78;
            this.panelSimple.TabStop = false;
            // 
            // InsulationCheckBox
            // 
            this.InsulationCheckBox.AutoSize = true;
            this.InsulationCheckBox.Location = new System.Drawing.Point(126, 219);
            this.InsulationCheckBox.Name = StringResolver.ResolveString(-1194176523);
            this.InsulationCheckBox.Size = new System.Drawing.Size(78, 17);
            this.InsulationCheckBox.TabIndex = 7;
            this.InsulationCheckBox.Text = StringResolver.ResolveString(-1194176616);
            this.InsulationCheckBox.UseVisualStyleBackColor = true;
            this.InsulationCheckBox.CheckedChanged += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                this.InsulationTextBox.Visible = this.InsulationCheckBox.Checked;
                this.InsulationNumericUpDown.Visible = this.InsulationCheckBox.Checked;
                this.lblInsulation.Visible = this.InsulationCheckBox.Checked;
                this.lblInsulationCount.Visible = this.InsulationCheckBox.Checked;
            });
            // 
            // picSeparatorFirst
            // 
            this.picSeparatorFirst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSeparatorFirst.Location = new System.Drawing.Point(240, 33);
            this.picSeparatorFirst.Name = StringResolver.ResolveString(-1194232084);
            this.picSeparatorFirst.Size = new System.Drawing.Size(1, 229);
            this.picSeparatorFirst.TabIndex = 10;
            this.picSeparatorFirst.TabStop = false;
            // 
            // HollowCheckBox
            // 
            this.HollowCheckBox.AutoSize = true;
            this.HollowCheckBox.Location = new System.Drawing.Point(126, 196);
            this.HollowCheckBox.Name = StringResolver.ResolveString(-1194176627);
            this.HollowCheckBox.Size = new System.Drawing.Size(98, 17);
            this.HollowCheckBox.TabIndex = 6;
            this.HollowCheckBox.Text = StringResolver.ResolveString(-1194247825);
            this.HollowCheckBox.UseVisualStyleBackColor = true;
            this.HollowCheckBox.CheckedChanged += new System.EventHandler(this.UpdateUnitLabels);
            // 
            // SurchargeCheckBox
            // 
            this.SurchargeCheckBox.AutoSize = true;
            this.SurchargeCheckBox.Location = new System.Drawing.Point(126, 242);
            this.SurchargeCheckBox.Name = StringResolver.ResolveString(-1194218601);
            this.SurchargeCheckBox.Size = new System.Drawing.Size(116, 17);
            this.SurchargeCheckBox.TabIndex = 8;
            this.SurchargeCheckBox.Text = StringResolver.ResolveString(-1194176590);
            this.SurchargeCheckBox.UseVisualStyleBackColor = true;
            this.SurchargeCheckBox.CheckedChanged += new System.EventHandler(this.OnSpacerClick);
            // 
            // ReportTextBox
            // 
            this.ReportTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ReportTextBox.BorderColor = System.Drawing.Color.Black;
            this.ReportTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReportTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ReportTextBox.EnableNegativeNumber = false;
            this.ReportTextBox.Format = string.Empty;
            this.ReportTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.ReportTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.ReportTextBox.Location = new System.Drawing.Point(253, 34);
            this.ReportTextBox.MaxDblValue = double.MaxValue;
            this.ReportTextBox.MaxValue = int.MaxValue;
            this.ReportTextBox.Multiline = true;
            this.ReportTextBox.Name = StringResolver.ResolveString(-1194176957);
            this.ReportTextBox.ReadOnly = true;
            this.ReportTextBox.Size = new System.Drawing.Size(214, 93);
            this.ReportTextBox.TabIndex = 9;
            this.ReportTextBox.TabStop = false;
            this.ReportTextBox.UseAsNumericTextBox = false;
            this.ReportTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.ReportTextBox.WaterMarkText = string.Empty;
            // 
            // lblResultsHeadingFirst
            // 
            this.lblResultsHeadingFirst.AutoSize = true;
            this.lblResultsHeadingFirst.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblResultsHeadingFirst.Location = new System.Drawing.Point(250, 14);
            this.lblResultsHeadingFirst.Name = StringResolver.ResolveString(-1194231617);
            this.lblResultsHeadingFirst.Size = new System.Drawing.Size(58, 13);
            this.lblResultsHeadingFirst.TabIndex = 8;
            this.lblResultsHeadingFirst.Text = StringResolver.ResolveString(-1194232187);
            // 
            // lblInputHeadingFirst
            // 
            this.lblInputHeadingFirst.AutoSize = true;
            this.lblInputHeadingFirst.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInputHeadingFirst.Location = new System.Drawing.Point(7, 13);
            this.lblInputHeadingFirst.Name = StringResolver.ResolveString(-1194232653);
            this.lblInputHeadingFirst.Size = new System.Drawing.Size(97, 13);
            this.lblInputHeadingFirst.TabIndex = 8;
            this.lblInputHeadingFirst.Text = StringResolver.ResolveString(-1194115905);
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.AutoSize = true;
            this.lblTotalCost.Location = new System.Drawing.Point(250, 239);
            this.lblTotalCost.Name = StringResolver.ResolveString(-1194232775);
            this.lblTotalCost.Size = new System.Drawing.Size(95, 13);
            this.lblTotalCost.TabIndex = 7;
            this.lblTotalCost.Text = StringResolver.ResolveString(-1194257040);
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Location = new System.Drawing.Point(250, 213);
            this.lblTotalPrice.Name = StringResolver.ResolveString(-1194232818);
            this.lblTotalPrice.Size = new System.Drawing.Size(91, 13);
            this.lblTotalPrice.TabIndex = 7;
            this.lblTotalPrice.Text = StringResolver.ResolveString(-1194256711);
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.AutoSize = true;
            this.lblTotalWeight.Location = new System.Drawing.Point(250, 187);
            this.lblTotalWeight.Name = StringResolver.ResolveString(-1194232138);
            this.lblTotalWeight.Size = new System.Drawing.Size(83, 13);
            this.lblTotalWeight.TabIndex = 7;
            this.lblTotalWeight.Text = StringResolver.ResolveString(-1194256698);
            // 
            // lblSurface
            // 
            this.lblSurface.AutoSize = true;
            this.lblSurface.Location = new System.Drawing.Point(250, 162);
            this.lblSurface.Name = StringResolver.ResolveString(-1194232417);
            this.lblSurface.Size = new System.Drawing.Size(85, 13);
            this.lblSurface.TabIndex = 7;
            this.lblSurface.Text = StringResolver.ResolveString(-1194256845);
            this.InfoToolTip.SetToolTip(this.lblSurface, StringResolver.ResolveString(-1194280135));
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.Location = new System.Drawing.Point(250, 136);
            this.lblVolume.Name = StringResolver.ResolveString(-1194232340);
            this.lblVolume.Size = new System.Drawing.Size(73, 13);
            this.lblVolume.TabIndex = 7;
            this.lblVolume.Text = StringResolver.ResolveString(-1194256787);
            // 
            // lblInsulation
            // 
            this.lblInsulation.AutoSize = true;
            this.lblInsulation.Location = new System.Drawing.Point(7, 167);
            this.lblInsulation.Name = StringResolver.ResolveString(-1194176917);
            this.lblInsulation.Size = new System.Drawing.Size(65, 13);
            this.lblInsulation.TabIndex = 6;
            this.lblInsulation.Text = StringResolver.ResolveString(-1194303447);
            this.lblInsulation.Visible = false;
            // 
            // lblInsulationCount
            // 
            this.lblInsulationCount.AutoSize = true;
            this.lblInsulationCount.Location = new System.Drawing.Point(7, 141);
            this.lblInsulationCount.Name = StringResolver.ResolveString(-1194176997);
            this.lblInsulationCount.Size = new System.Drawing.Size(68, 13);
            this.lblInsulationCount.TabIndex = 6;
            this.lblInsulationCount.Text = StringResolver.ResolveString(-1194242194);
            this.lblInsulationCount.Visible = false;
            // 
            // DependentLabel
            // 
            this.DependentLabel.AutoSize = true;
            this.DependentLabel.Location = new System.Drawing.Point(7, 114);
            this.DependentLabel.Name = StringResolver.ResolveString(-1194285325);
            this.DependentLabel.Size = new System.Drawing.Size(72, 13);
            this.DependentLabel.TabIndex = 6;
            this.DependentLabel.Text = StringResolver.ResolveString(-1194286037);
            // 
            // labelSecondary
            // 
            this.labelSecondary.AutoSize = true;
            this.labelSecondary.Location = new System.Drawing.Point(7, 89);
            this.labelSecondary.Name = StringResolver.ResolveString(-1194177010);
            this.labelSecondary.Size = new System.Drawing.Size(60, 13);
            this.labelSecondary.TabIndex = 6;
            this.labelSecondary.Text = StringResolver.ResolveString(-1194257381);
            // 
            // labelPrimary
            // 
            this.labelPrimary.AutoSize = true;
            this.labelPrimary.Location = new System.Drawing.Point(7, 63);
            this.labelPrimary.Name = StringResolver.ResolveString(-1194176961);
            this.labelPrimary.Size = new System.Drawing.Size(59, 13);
            this.labelPrimary.TabIndex = 6;
            this.labelPrimary.Text = StringResolver.ResolveString(-1194247164);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(7, 37);
            this.lblLength.Name = StringResolver.ResolveString(-1194232373);
            this.lblLength.Size = new System.Drawing.Size(74, 13);
            this.lblLength.TabIndex = 6;
            this.lblLength.Text = StringResolver.ResolveString(-1194247513);
            // 
            // TotalCostTextBox
            // 
            this.TotalCostTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TotalCostTextBox.BorderColor = System.Drawing.Color.Black;
            this.TotalCostTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalCostTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.TotalCostTextBox.EnableNegativeNumber = false;
            this.TotalCostTextBox.Format = string.Empty;
            this.TotalCostTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.TotalCostTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.TotalCostTextBox.Location = new System.Drawing.Point(367, 236);
            this.TotalCostTextBox.MaxDblValue = double.MaxValue;
            this.TotalCostTextBox.MaxValue = int.MaxValue;
            this.TotalCostTextBox.Name = StringResolver.ResolveString(-1194176984);
            this.TotalCostTextBox.ReadOnly = true;
            this.TotalCostTextBox.Size = new System.Drawing.Size(100, 20);
            this.TotalCostTextBox.TabIndex = 5;
            this.TotalCostTextBox.TabStop = false;
            this.TotalCostTextBox.Tag = StringResolver.ResolveString(-1194176811);
            this.TotalCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalCostTextBox.UseAsNumericTextBox = false;
            this.TotalCostTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.TotalCostTextBox.WaterMarkText = string.Empty;
            this.TotalCostTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.TotalCostTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.TotalCostTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.TotalCostTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // TotalPriceTextBox
            // 
            this.TotalPriceTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TotalPriceTextBox.BorderColor = System.Drawing.Color.Black;
            this.TotalPriceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalPriceTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.TotalPriceTextBox.EnableNegativeNumber = false;
            this.TotalPriceTextBox.Format = string.Empty;
            this.TotalPriceTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.TotalPriceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.TotalPriceTextBox.Location = new System.Drawing.Point(367, 210);
            this.TotalPriceTextBox.MaxDblValue = double.MaxValue;
            this.TotalPriceTextBox.MaxValue = int.MaxValue;
            this.TotalPriceTextBox.Name = StringResolver.ResolveString(-1194176829);
            this.TotalPriceTextBox.ReadOnly = true;
            this.TotalPriceTextBox.Size = new System.Drawing.Size(100, 20);
            this.TotalPriceTextBox.TabIndex = 5;
            this.TotalPriceTextBox.TabStop = false;
            this.TotalPriceTextBox.Tag = StringResolver.ResolveString(-1194176792);
            this.TotalPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalPriceTextBox.UseAsNumericTextBox = false;
            this.TotalPriceTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.TotalPriceTextBox.WaterMarkText = string.Empty;
            this.TotalPriceTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.TotalPriceTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.TotalPriceTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.TotalPriceTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // TotalWeightTextBox
            // 
            this.TotalWeightTextBox.AllowDrop = true;
            this.TotalWeightTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TotalWeightTextBox.BorderColor = System.Drawing.Color.Black;
            this.TotalWeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalWeightTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.TotalWeightTextBox.EnableNegativeNumber = false;
            this.TotalWeightTextBox.Format = string.Empty;
            this.TotalWeightTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.TotalWeightTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.TotalWeightTextBox.Location = new System.Drawing.Point(367, 184);
            this.TotalWeightTextBox.MaxDblValue = double.MaxValue;
            this.TotalWeightTextBox.MaxValue = int.MaxValue;
            this.TotalWeightTextBox.Name = StringResolver.ResolveString(-1194176794);
            this.TotalWeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.TotalWeightTextBox.TabIndex = 5;
            this.TotalWeightTextBox.TabStop = false;
            this.TotalWeightTextBox.Tag = StringResolver.ResolveString(-1194176883);
            this.TotalWeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalWeightTextBox.UseAsNumericTextBox = false;
            this.TotalWeightTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.TotalWeightTextBox.WaterMarkText = string.Empty;
            this.TotalWeightTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.TotalWeightTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.TotalWeightTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.TotalWeightTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // SurfaceTextBox
            // 
            this.SurfaceTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SurfaceTextBox.BorderColor = System.Drawing.Color.Black;
            this.SurfaceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurfaceTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.SurfaceTextBox.EnableNegativeNumber = false;
            this.SurfaceTextBox.Format = string.Empty;
            this.SurfaceTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.SurfaceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.SurfaceTextBox.Location = new System.Drawing.Point(367, 159);
            this.SurfaceTextBox.MaxDblValue = double.MaxValue;
            this.SurfaceTextBox.MaxValue = int.MaxValue;
            this.SurfaceTextBox.Name = StringResolver.ResolveString(-1194176837);
            this.SurfaceTextBox.ReadOnly = true;
            this.SurfaceTextBox.Size = new System.Drawing.Size(100, 20);
            this.SurfaceTextBox.TabIndex = 5;
            this.SurfaceTextBox.TabStop = false;
            this.SurfaceTextBox.Tag = StringResolver.ResolveString(-1194176862);
            this.SurfaceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InfoToolTip.SetToolTip(this.SurfaceTextBox, StringResolver.ResolveString(-1194280135));
            this.SurfaceTextBox.UseAsNumericTextBox = false;
            this.SurfaceTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.SurfaceTextBox.WaterMarkText = string.Empty;
            this.SurfaceTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.SurfaceTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.SurfaceTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.SurfaceTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // VolumeTextBox
            // 
            this.VolumeTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VolumeTextBox.BorderColor = System.Drawing.Color.Black;
            this.VolumeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VolumeTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.VolumeTextBox.EnableNegativeNumber = false;
            this.VolumeTextBox.Format = string.Empty;
            this.VolumeTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.VolumeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.VolumeTextBox.Location = new System.Drawing.Point(367, 133);
            this.VolumeTextBox.MaxDblValue = double.MaxValue;
            this.VolumeTextBox.MaxValue = int.MaxValue;
            this.VolumeTextBox.Name = StringResolver.ResolveString(-1194177192);
            this.VolumeTextBox.ReadOnly = true;
            this.VolumeTextBox.Size = new System.Drawing.Size(100, 20);
            this.VolumeTextBox.TabIndex = 5;
            this.VolumeTextBox.TabStop = false;
            this.VolumeTextBox.Tag = StringResolver.ResolveString(-1194177216);
            this.VolumeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.VolumeTextBox.UseAsNumericTextBox = false;
            this.VolumeTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.VolumeTextBox.WaterMarkText = string.Empty;
            this.VolumeTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.VolumeTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.VolumeTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.VolumeTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // InsulationNumericUpDown
            // 
            this.InsulationNumericUpDown.Location = new System.Drawing.Point(116, 138);
            this.InsulationNumericUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.InsulationNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.InsulationNumericUpDown.Name = StringResolver.ResolveString(-1194177154);
            this.InsulationNumericUpDown.Size = new System.Drawing.Size(110, 20);
            this.InsulationNumericUpDown.TabIndex = 4;
            this.InsulationNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InsulationNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.InsulationNumericUpDown.Visible = false;
            this.InsulationNumericUpDown.ValueChanged += new System.EventHandler(this.ResetNumericValue);
            // 
            // DependentComboBox
            // 
            this.DependentComboBox.BorderColor = System.Drawing.Color.Black;
            this.DependentComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.DependentComboBox.CrossDisabled = true;
            this.DependentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DependentComboBox.FormattingEnabled = true;
            this.DependentComboBox.Location = new System.Drawing.Point(116, 112);
            this.DependentComboBox.Name = StringResolver.ResolveString(-1194177183);
            this.DependentComboBox.Size = new System.Drawing.Size(110, 21);
            this.DependentComboBox.TabIndex = 3;
            this.DependentComboBox.SelectedIndexChanged += new System.EventHandler(this.ResetComboIndex);
            // 
            // InsulationTextBox
            // 
            this.InsulationTextBox.BorderColor = System.Drawing.Color.Black;
            this.InsulationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InsulationTextBox.EnableNegativeNumber = false;
            this.InsulationTextBox.Format = string.Empty;
            this.InsulationTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.InsulationTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.InsulationTextBox.Location = new System.Drawing.Point(116, 165);
            this.InsulationTextBox.MaxDblValue = double.MaxValue;
            this.InsulationTextBox.MaxValue = int.MaxValue;
            this.InsulationTextBox.Name = StringResolver.ResolveString(-1194311701);
            this.InsulationTextBox.Size = new System.Drawing.Size(110, 20);
            this.InsulationTextBox.TabIndex = 5;
            this.InsulationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InsulationTextBox.UseAsNumericTextBox = true;
            this.InsulationTextBox.Visible = false;
            this.InsulationTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.InsulationTextBox.WaterMarkText = string.Empty;
            // 
            // WidthTextBox
            // 
            this.WidthTextBox.BorderColor = System.Drawing.Color.Black;
            this.WidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WidthTextBox.EnableNegativeNumber = false;
            this.WidthTextBox.Format = string.Empty;
            this.WidthTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.WidthTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.WidthTextBox.Location = new System.Drawing.Point(116, 86);
            this.WidthTextBox.MaxDblValue = double.MaxValue;
            this.WidthTextBox.MaxValue = int.MaxValue;
            this.WidthTextBox.Name = StringResolver.ResolveString(-1194177258);
            this.WidthTextBox.Size = new System.Drawing.Size(110, 20);
            this.WidthTextBox.TabIndex = 2;
            this.WidthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.WidthTextBox.UseAsNumericTextBox = true;
            this.WidthTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.WidthTextBox.WaterMarkText = string.Empty;
            // 
            // HeightTextBox
            // 
            this.HeightTextBox.BorderColor = System.Drawing.Color.Black;
            this.HeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeightTextBox.EnableNegativeNumber = false;
            this.HeightTextBox.Format = string.Empty;
            this.HeightTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.HeightTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.HeightTextBox.Location = new System.Drawing.Point(116, 60);
            this.HeightTextBox.MaxDblValue = double.MaxValue;
            this.HeightTextBox.MaxValue = int.MaxValue;
            this.HeightTextBox.Name = StringResolver.ResolveString(-1194177223);
            this.HeightTextBox.Size = new System.Drawing.Size(110, 20);
            this.HeightTextBox.TabIndex = 1;
            this.HeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HeightTextBox.UseAsNumericTextBox = true;
            this.HeightTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.HeightTextBox.WaterMarkText = string.Empty;
            // 
            // LengthTextBox
            // 
            this.LengthTextBox.BorderColor = System.Drawing.Color.Black;
            this.LengthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LengthTextBox.EnableNegativeNumber = false;
            this.LengthTextBox.Format = string.Empty;
            this.LengthTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.LengthTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.LengthTextBox.Location = new System.Drawing.Point(116, 33);
            this.LengthTextBox.MaxDblValue = double.MaxValue;
            this.LengthTextBox.MaxValue = int.MaxValue;
            this.LengthTextBox.Name = StringResolver.ResolveString(-1194177236);
            this.LengthTextBox.Size = new System.Drawing.Size(110, 20);
            this.LengthTextBox.TabIndex = 0;
            this.LengthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LengthTextBox.UseAsNumericTextBox = true;
            this.LengthTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.LengthTextBox.WaterMarkText = string.Empty;
            // 
            // fieldTwo
            // 
            this.fieldTwo.BackColor = System.Drawing.SystemColors.Control;
            this.fieldTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fieldTwo.Controls.Add(this.lblSubscriptUnit);
            this.fieldTwo.Controls.Add(this.btnFinishSelect);
            this.fieldTwo.Controls.Add(this.ItemNameTextBox);
            this.fieldTwo.Controls.Add(this.lblResultsHeadingSecond);
            this.fieldTwo.Controls.Add(this.lblInputHeadingSecond);
            this.fieldTwo.Controls.Add(this.lblSecCaption1);
            this.fieldTwo.Controls.Add(this.lblSecTotal);
            this.fieldTwo.Controls.Add(this.lblSecOptional);
            this.fieldTwo.Controls.Add(this.lblSecWeight);
            this.fieldTwo.Controls.Add(this.lblSecCaption2);
            this.fieldTwo.Controls.Add(this.lblFinish);
            this.fieldTwo.Controls.Add(this.UnitPriceTextBox);
            this.fieldTwo.Controls.Add(this.lblCoat);
            this.fieldTwo.Controls.Add(this.lblSecInput);
            this.fieldTwo.Controls.Add(this.lblProfileType);
            this.fieldTwo.Controls.Add(this.lblThickness);
            this.fieldTwo.Controls.Add(this.TotalTextBox);
            this.fieldTwo.Controls.Add(this.OptionalTextBox);
            this.fieldTwo.Controls.Add(this.WeightTextBox);
            this.fieldTwo.Controls.Add(this.ValueTextBox);
            this.fieldTwo.Controls.Add(this.chkExtraSecond);
            this.fieldTwo.Controls.Add(this.ProfileTypeComboBox);
            this.fieldTwo.Controls.Add(this.ThicknessComboBox);
            this.fieldTwo.Controls.Add(this.FinishComboBox);
            this.fieldTwo.Controls.Add(this.CoatComboBox);
            this.fieldTwo.Controls.Add(this.DiameterTextBox);
            this.fieldTwo.Controls.Add(this.grpOptionSecond);
            this.fieldTwo.Controls.Add(this.picPreview);
            this.fieldTwo.Controls.Add(this.picSeparatorSecond);
            this.fieldTwo.Location = new System.Drawing.Point(4, 22);
            this.fieldTwo.Name = StringResolver.ResolveString(-1194254293);
            this.fieldTwo.Padding = new System.Windows.Forms.Padding(3);
            this.fieldTwo.Size = new System.Drawing.Size(477, 290);
            this.fieldTwo.TabIndex = 1;
            this.fieldTwo.Text = StringResolver.ResolveString(-1194257105);
            // 
            // lblSubscriptUnit
            // 
            this.lblSubscriptUnit.EndText = StringResolver.ResolveString(-1194236658);
            this.lblSubscriptUnit.Location = new System.Drawing.Point(253, 264);
            this.lblSubscriptUnit.Name = StringResolver.ResolveString(-1194255336);
            this.lblSubscriptUnit.Size = new System.Drawing.Size(100, 23);
            this.lblSubscriptUnit.SubScriptFont = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscriptUnit.SubScriptText = StringResolver.ResolveString(-1194251354);
            this.lblSubscriptUnit.SuperScript = true;
            this.lblSubscriptUnit.TabIndex = 78;
            this.lblSubscriptUnit.Text = StringResolver.ResolveString(-1194177068);
            this.lblSubscriptUnit.Visible = false;
            // 
            // btnFinishSelect
            // 
            this.btnFinishSelect.BackColor = System.Drawing.Color.Gainsboro;
            this.btnFinishSelect.Location = new System.Drawing.Point(227, 165);
            this.btnFinishSelect.Name = StringResolver.ResolveString(-1194103324);
            this.btnFinishSelect.RoundCorners = TpvControls.Corners.All;
            this.btnFinishSelect.Size = new System.Drawing.Size(11, 21);
            this.btnFinishSelect.TabIndex = 5;
            this.btnFinishSelect.Text = StringResolver.ResolveString(-1194285771);
            this.btnFinishSelect.Click += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                tpv.frmObrob fq = new tpv.frmObrob(2);
                fq.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                fq.ShowDialog();
                if (fq.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.FinishComboBox.Text = fq.lblObrob.Text;
                }
            });
            // 
            // ItemNameTextBox
            // 
            this.ItemNameTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ItemNameTextBox.BorderColor = System.Drawing.Color.Black;
            this.ItemNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemNameTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ItemNameTextBox.EnableNegativeNumber = false;
            this.ItemNameTextBox.Format = string.Empty;
            this.ItemNameTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.ItemNameTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.ItemNameTextBox.Location = new System.Drawing.Point(253, 34);
            this.ItemNameTextBox.MaxDblValue = double.MaxValue;
            this.ItemNameTextBox.MaxValue = int.MaxValue;
            this.ItemNameTextBox.Multiline = true;
            this.ItemNameTextBox.Name = StringResolver.ResolveString(-1194177032);
            this.ItemNameTextBox.ReadOnly = true;
            this.ItemNameTextBox.Size = new System.Drawing.Size(214, 93);
            this.ItemNameTextBox.TabIndex = 37;
            this.ItemNameTextBox.TabStop = false;
            this.ItemNameTextBox.UseAsNumericTextBox = false;
            this.ItemNameTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.ItemNameTextBox.WaterMarkText = string.Empty;
            // 
            // lblResultsHeadingSecond
            // 
            this.lblResultsHeadingSecond.AutoSize = true;
            this.lblResultsHeadingSecond.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblResultsHeadingSecond.Location = new System.Drawing.Point(250, 14);
            this.lblResultsHeadingSecond.Name = StringResolver.ResolveString(-1194229966);
            this.lblResultsHeadingSecond.Size = new System.Drawing.Size(58, 13);
            this.lblResultsHeadingSecond.TabIndex = 35;
            this.lblResultsHeadingSecond.Text = StringResolver.ResolveString(-1194232187);
            // 
            // lblInputHeadingSecond
            // 
            this.lblInputHeadingSecond.AutoSize = true;
            this.lblInputHeadingSecond.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInputHeadingSecond.Location = new System.Drawing.Point(7, 12);
            this.lblInputHeadingSecond.Name = StringResolver.ResolveString(-1194229774);
            this.lblInputHeadingSecond.Size = new System.Drawing.Size(97, 13);
            this.lblInputHeadingSecond.TabIndex = 36;
            this.lblInputHeadingSecond.Text = StringResolver.ResolveString(-1194115905);
            // 
            // lblSecCaption1
            // 
            this.lblSecCaption1.AutoSize = true;
            this.lblSecCaption1.Location = new System.Drawing.Point(250, 136);
            this.lblSecCaption1.Name = StringResolver.ResolveString(-1194177049);
            this.lblSecCaption1.Size = new System.Drawing.Size(86, 13);
            this.lblSecCaption1.TabIndex = 31;
            this.lblSecCaption1.Text = StringResolver.ResolveString(-1194257024);
            // 
            // lblSecTotal
            // 
            this.lblSecTotal.AutoSize = true;
            this.lblSecTotal.Location = new System.Drawing.Point(250, 239);
            this.lblSecTotal.Name = StringResolver.ResolveString(-1194229824);
            this.lblSecTotal.Size = new System.Drawing.Size(91, 13);
            this.lblSecTotal.TabIndex = 30;
            this.lblSecTotal.Text = StringResolver.ResolveString(-1194256711);
            // 
            // lblSecOptional
            // 
            this.lblSecOptional.AutoSize = true;
            this.lblSecOptional.Location = new System.Drawing.Point(250, 213);
            this.lblSecOptional.Name = StringResolver.ResolveString(-1194232564);
            this.lblSecOptional.Size = new System.Drawing.Size(84, 13);
            this.lblSecOptional.TabIndex = 29;
            this.lblSecOptional.Text = StringResolver.ResolveString(-1194257367);
            // 
            // lblSecWeight
            // 
            this.lblSecWeight.AutoSize = true;
            this.lblSecWeight.Location = new System.Drawing.Point(250, 187);
            this.lblSecWeight.Name = StringResolver.ResolveString(-1194232599);
            this.lblSecWeight.Size = new System.Drawing.Size(85, 13);
            this.lblSecWeight.TabIndex = 33;
            this.lblSecWeight.Text = StringResolver.ResolveString(-1194256845);
            this.InfoToolTip.SetToolTip(this.lblSecWeight, StringResolver.ResolveString(-1194103716));
            // 
            // lblSecCaption2
            // 
            this.lblSecCaption2.AutoSize = true;
            this.lblSecCaption2.Location = new System.Drawing.Point(250, 162);
            this.lblSecCaption2.Name = StringResolver.ResolveString(-1194177152);
            this.lblSecCaption2.Size = new System.Drawing.Size(73, 13);
            this.lblSecCaption2.TabIndex = 32;
            this.lblSecCaption2.Text = StringResolver.ResolveString(-1194256787);
            // 
            // lblFinish
            // 
            this.lblFinish.AutoSize = true;
            this.lblFinish.Location = new System.Drawing.Point(7, 168);
            this.lblFinish.Name = StringResolver.ResolveString(-1194246959);
            this.lblFinish.Size = new System.Drawing.Size(69, 13);
            this.lblFinish.TabIndex = 26;
            this.lblFinish.Text = StringResolver.ResolveString(-1194298055);
            // 
            // UnitPriceTextBox
            // 
            this.UnitPriceTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UnitPriceTextBox.BorderColor = System.Drawing.Color.Black;
            this.UnitPriceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UnitPriceTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.UnitPriceTextBox.EnableNegativeNumber = false;
            this.UnitPriceTextBox.Format = string.Empty;
            this.UnitPriceTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.UnitPriceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.UnitPriceTextBox.Location = new System.Drawing.Point(367, 133);
            this.UnitPriceTextBox.MaxDblValue = double.MaxValue;
            this.UnitPriceTextBox.MaxValue = int.MaxValue;
            this.UnitPriceTextBox.Name = StringResolver.ResolveString(-1194177445);
            this.UnitPriceTextBox.ReadOnly = true;
            this.UnitPriceTextBox.Size = new System.Drawing.Size(100, 20);
            this.UnitPriceTextBox.TabIndex = 18;
            this.UnitPriceTextBox.TabStop = false;
            this.UnitPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UnitPriceTextBox.UseAsNumericTextBox = false;
            this.UnitPriceTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.UnitPriceTextBox.WaterMarkText = string.Empty;
            // 
            // lblCoat
            // 
            this.lblCoat.AutoSize = true;
            this.lblCoat.Location = new System.Drawing.Point(7, 140);
            this.lblCoat.Name = StringResolver.ResolveString(-1194246545);
            this.lblCoat.Size = new System.Drawing.Size(24, 13);
            this.lblCoat.TabIndex = 28;
            this.lblCoat.Text = StringResolver.ResolveString(-1194177459);
            // 
            // lblSecInput
            // 
            this.lblSecInput.AutoSize = true;
            this.lblSecInput.Location = new System.Drawing.Point(7, 88);
            this.lblSecInput.Name = StringResolver.ResolveString(-1194177414);
            this.lblSecInput.Size = new System.Drawing.Size(60, 13);
            this.lblSecInput.TabIndex = 27;
            this.lblSecInput.Text = StringResolver.ResolveString(-1194257381);
            // 
            // lblProfileType
            // 
            this.lblProfileType.AutoSize = true;
            this.lblProfileType.Location = new System.Drawing.Point(7, 62);
            this.lblProfileType.Name = StringResolver.ResolveString(-1194246293);
            this.lblProfileType.Size = new System.Drawing.Size(68, 13);
            this.lblProfileType.TabIndex = 24;
            this.lblProfileType.Text = StringResolver.ResolveString(-1194208238);
            // 
            // lblThickness
            // 
            this.lblThickness.AutoSize = true;
            this.lblThickness.Location = new System.Drawing.Point(7, 36);
            this.lblThickness.Name = StringResolver.ResolveString(-1194246438);
            this.lblThickness.Size = new System.Drawing.Size(30, 13);
            this.lblThickness.TabIndex = 22;
            this.lblThickness.Text = StringResolver.ResolveString(-1194276609);
            // 
            // TotalTextBox
            // 
            this.TotalTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TotalTextBox.BorderColor = System.Drawing.Color.Black;
            this.TotalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.TotalTextBox.EnableNegativeNumber = false;
            this.TotalTextBox.Format = string.Empty;
            this.TotalTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.TotalTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.TotalTextBox.Location = new System.Drawing.Point(367, 236);
            this.TotalTextBox.MaxDblValue = double.MaxValue;
            this.TotalTextBox.MaxValue = int.MaxValue;
            this.TotalTextBox.Name = StringResolver.ResolveString(-1194177509);
            this.TotalTextBox.ReadOnly = true;
            this.TotalTextBox.Size = new System.Drawing.Size(100, 20);
            this.TotalTextBox.TabIndex = 17;
            this.TotalTextBox.TabStop = false;
            this.TotalTextBox.Tag = StringResolver.ResolveString(-1194176792);
            this.TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalTextBox.UseAsNumericTextBox = false;
            this.TotalTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.TotalTextBox.WaterMarkText = string.Empty;
            this.TotalTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.TotalTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.TotalTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.TotalTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // OptionalTextBox
            // 
            this.OptionalTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OptionalTextBox.BorderColor = System.Drawing.Color.Black;
            this.OptionalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OptionalTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionalTextBox.EnableNegativeNumber = false;
            this.OptionalTextBox.Format = string.Empty;
            this.OptionalTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.OptionalTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.OptionalTextBox.Location = new System.Drawing.Point(367, 210);
            this.OptionalTextBox.MaxDblValue = double.MaxValue;
            this.OptionalTextBox.MaxValue = int.MaxValue;
            this.OptionalTextBox.Name = StringResolver.ResolveString(-1194177529);
            this.OptionalTextBox.ReadOnly = true;
            this.OptionalTextBox.Size = new System.Drawing.Size(100, 20);
            this.OptionalTextBox.TabIndex = 16;
            this.OptionalTextBox.TabStop = false;
            this.OptionalTextBox.Tag = StringResolver.ResolveString(-1194177491);
            this.OptionalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OptionalTextBox.UseAsNumericTextBox = false;
            this.OptionalTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.OptionalTextBox.WaterMarkText = string.Empty;
            this.OptionalTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.OptionalTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.OptionalTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.OptionalTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // WeightTextBox
            // 
            this.WeightTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.WeightTextBox.BorderColor = System.Drawing.Color.Black;
            this.WeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.WeightTextBox.EnableNegativeNumber = false;
            this.WeightTextBox.Format = string.Empty;
            this.WeightTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.WeightTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.WeightTextBox.Location = new System.Drawing.Point(367, 184);
            this.WeightTextBox.MaxDblValue = double.MaxValue;
            this.WeightTextBox.MaxValue = int.MaxValue;
            this.WeightTextBox.Name = StringResolver.ResolveString(-1194177317);
            this.WeightTextBox.ReadOnly = true;
            this.WeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.WeightTextBox.TabIndex = 19;
            this.WeightTextBox.TabStop = false;
            this.WeightTextBox.Tag = StringResolver.ResolveString(-1194176862);
            this.WeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InfoToolTip.SetToolTip(this.WeightTextBox, StringResolver.ResolveString(-1194103716));
            this.WeightTextBox.UseAsNumericTextBox = false;
            this.WeightTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.WeightTextBox.WaterMarkText = string.Empty;
            this.WeightTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.WeightTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.WeightTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.WeightTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ValueTextBox.BorderColor = System.Drawing.Color.Black;
            this.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ValueTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ValueTextBox.EnableNegativeNumber = false;
            this.ValueTextBox.Format = string.Empty;
            this.ValueTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.ValueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.ValueTextBox.Location = new System.Drawing.Point(367, 159);
            this.ValueTextBox.MaxDblValue = double.MaxValue;
            this.ValueTextBox.MaxValue = int.MaxValue;
            this.ValueTextBox.Name = StringResolver.ResolveString(-1194177343);
            this.ValueTextBox.ReadOnly = true;
            this.ValueTextBox.Size = new System.Drawing.Size(100, 20);
            this.ValueTextBox.TabIndex = 21;
            this.ValueTextBox.TabStop = false;
            this.ValueTextBox.Tag = StringResolver.ResolveString(-1194177216);
            this.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ValueTextBox.UseAsNumericTextBox = false;
            this.ValueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.ValueTextBox.WaterMarkText = string.Empty;
            this.ValueTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.ValueTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.ValueTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.ValueTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // chkExtraSecond
            // 
            this.chkExtraSecond.AutoSize = true;
            this.chkExtraSecond.Location = new System.Drawing.Point(126, 264);
            this.chkExtraSecond.Name = StringResolver.ResolveString(-1194217511);
            this.chkExtraSecond.Size = new System.Drawing.Size(117, 17);
            this.chkExtraSecond.TabIndex = 7;
            this.chkExtraSecond.Text = StringResolver.ResolveString(-1194177310);
            this.chkExtraSecond.UseVisualStyleBackColor = true;
            // 
            // ProfileTypeComboBox
            // 
            this.ProfileTypeComboBox.BorderColor = System.Drawing.Color.Black;
            this.ProfileTypeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ProfileTypeComboBox.CrossDisabled = false;
            this.ProfileTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProfileTypeComboBox.FormattingEnabled = true;
            this.ProfileTypeComboBox.Location = new System.Drawing.Point(101, 60);
            this.ProfileTypeComboBox.Name = StringResolver.ResolveString(-1194112986);
            this.ProfileTypeComboBox.Size = new System.Drawing.Size(125, 21);
            this.ProfileTypeComboBox.TabIndex = 1;
            // 
            // ThicknessComboBox
            // 
            this.ThicknessComboBox.BorderColor = System.Drawing.Color.Black;
            this.ThicknessComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ThicknessComboBox.CrossDisabled = false;
            this.ThicknessComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ThicknessComboBox.FormattingEnabled = true;
            this.ThicknessComboBox.Location = new System.Drawing.Point(101, 33);
            this.ThicknessComboBox.Name = StringResolver.ResolveString(-1194113021);
            this.ThicknessComboBox.Size = new System.Drawing.Size(125, 21);
            this.ThicknessComboBox.TabIndex = 0;
            this.ThicknessComboBox.DropDown += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                TpvControls.MyComboBoxExtension.AutoSizeDropDownWidth((System.Windows.Forms.ComboBox)sender);
            });
            this.ThicknessComboBox.SelectedIndexChanged += new System.EventHandler(this.ReloadSuggestions);
            // 
            // FinishComboBox
            // 
            this.FinishComboBox.BorderColor = System.Drawing.Color.Black;
            this.FinishComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.FinishComboBox.CrossDisabled = false;
            this.FinishComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FinishComboBox.FormattingEnabled = true;
            this.FinishComboBox.Location = new System.Drawing.Point(101, 165);
            this.FinishComboBox.Name = StringResolver.ResolveString(-1194177357);
            this.FinishComboBox.Size = new System.Drawing.Size(125, 21);
            this.FinishComboBox.TabIndex = 4;
            this.FinishComboBox.SelectedIndexChanged += new System.EventHandler(this.ResetComboText);
            // 
            // CoatComboBox
            // 
            this.CoatComboBox.BorderColor = System.Drawing.Color.Black;
            this.CoatComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CoatComboBox.CrossDisabled = false;
            this.CoatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CoatComboBox.FormattingEnabled = true;
            this.CoatComboBox.Location = new System.Drawing.Point(101, 138);
            this.CoatComboBox.Name = StringResolver.ResolveString(-1194263261);
            this.CoatComboBox.Size = new System.Drawing.Size(125, 21);
            this.CoatComboBox.TabIndex = 3;
            this.CoatComboBox.SelectedIndexChanged += new System.EventHandler(this.ResetComboIndex);
            // 
            // DiameterTextBox
            // 
            this.DiameterTextBox.BorderColor = System.Drawing.Color.Black;
            this.DiameterTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiameterTextBox.EnableNegativeNumber = false;
            this.DiameterTextBox.Format = string.Empty;
            this.DiameterTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.DiameterTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.DiameterTextBox.Location = new System.Drawing.Point(101, 86);
            this.DiameterTextBox.MaxDblValue = double.MaxValue;
            this.DiameterTextBox.MaxValue = int.MaxValue;
            this.DiameterTextBox.Name = StringResolver.ResolveString(-1194177364);
            this.DiameterTextBox.Size = new System.Drawing.Size(125, 20);
            this.DiameterTextBox.TabIndex = 2;
            this.DiameterTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiameterTextBox.UseAsNumericTextBox = true;
            this.DiameterTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.DiameterTextBox.WaterMarkText = string.Empty;
            // 
            // grpOptionSecond
            // 
            this.grpOptionSecond.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpOptionSecond.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpOptionSecond.BorderRadius = 1;
            this.grpOptionSecond.Controls.Add(this.rbFirstAlternative);
            this.grpOptionSecond.Controls.Add(this.FirstOptionRadioButton);
            this.grpOptionSecond.Location = new System.Drawing.Point(127, 193);
            this.grpOptionSecond.Name = StringResolver.ResolveString(-1194102372);
            this.grpOptionSecond.Size = new System.Drawing.Size(99, 65);
            this.grpOptionSecond.TabIndex = 6;
            this.grpOptionSecond.TabStop = false;
            this.grpOptionSecond.Text = StringResolver.ResolveString(-1194316750);
            // 
            // rbFirstAlternative
            // 
            this.rbFirstAlternative.AutoSize = true;
            this.rbFirstAlternative.Location = new System.Drawing.Point(13, 41);
            this.rbFirstAlternative.Name = StringResolver.ResolveString(-1194175658);
            this.rbFirstAlternative.Size = new System.Drawing.Size(52, 17);
            this.rbFirstAlternative.TabIndex = 1;
            this.rbFirstAlternative.Text = StringResolver.ResolveString(-1194175676);
            this.rbFirstAlternative.UseVisualStyleBackColor = true;
            // 
            // FirstOptionRadioButton
            // 
            this.FirstOptionRadioButton.AutoSize = true;
            this.FirstOptionRadioButton.Checked = true;
            this.FirstOptionRadioButton.Location = new System.Drawing.Point(13, 19);
            this.FirstOptionRadioButton.Name = StringResolver.ResolveString(-1194175625);
            this.FirstOptionRadioButton.Size = new System.Drawing.Size(72, 17);
            this.FirstOptionRadioButton.TabIndex = 0;
            this.FirstOptionRadioButton.TabStop = true;
            this.FirstOptionRadioButton.Text = StringResolver.ResolveString(-1194175718);
            this.FirstOptionRadioButton.UseVisualStyleBackColor = true;
            this.FirstOptionRadioButton.CheckedChanged += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                if (this.FirstOptionRadioButton.Checked)
                {
                    this.lblSecInput.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    this.lblSecCaption2.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194292293), StringResolver.ResolveString(-1194256787));
                    return;
                }
                this.lblSecInput.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194292293), StringResolver.ResolveString(-1194256787));
                this.lblSecCaption2.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
            });
            // 
            // picPreview
            // 
            this.picPreview.Location = new System.Drawing.Point(9, 192);
            this.picPreview.Name = StringResolver.ResolveString(-1194175735);
            this.picPreview.Size = new System.Drawing.Size(112, 95);
            this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPreview.TabIndex = 77;
            this.picPreview.TabStop = false;
            // 
            // picSeparatorSecond
            // 
            this.picSeparatorSecond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSeparatorSecond.Location = new System.Drawing.Point(240, 32);
            this.picSeparatorSecond.Name = StringResolver.ResolveString(-1194232715);
            this.picSeparatorSecond.Size = new System.Drawing.Size(1, 229);
            this.picSeparatorSecond.TabIndex = 38;
            this.picSeparatorSecond.TabStop = false;
            // 
            // tabPageThird
            // 
            this.tabPageThird.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageThird.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageThird.Controls.Add(this.grpOptionThird);
            this.tabPageThird.Controls.Add(this.picFour);
            this.tabPageThird.Controls.Add(this.labelUnit);
            this.tabPageThird.Controls.Add(this.controlRight);
            this.tabPageThird.Controls.Add(this.picFive);
            this.tabPageThird.Controls.Add(this.picSix);
            this.tabPageThird.Controls.Add(this.picEight);
            this.tabPageThird.Controls.Add(this.picSeven);
            this.tabPageThird.Controls.Add(this.picTwo);
            this.tabPageThird.Controls.Add(this.picThree);
            this.tabPageThird.Controls.Add(this.btnProcessingSelect);
            this.tabPageThird.Controls.Add(this.NameTextBox);
            this.tabPageThird.Controls.Add(this.lblResultsHeadingThird);
            this.tabPageThird.Controls.Add(this.lblInputHeadingThird);
            this.tabPageThird.Controls.Add(this.lblThirdCaption1);
            this.tabPageThird.Controls.Add(this.lblThirdTotal);
            this.tabPageThird.Controls.Add(this.lblThirdOptional);
            this.tabPageThird.Controls.Add(this.lblThirdWeight);
            this.tabPageThird.Controls.Add(this.labelThird);
            this.tabPageThird.Controls.Add(this.lblSize);
            this.tabPageThird.Controls.Add(this.AmountTextBox);
            this.tabPageThird.Controls.Add(this.lblSteelGrade);
            this.tabPageThird.Controls.Add(this.labelSecond);
            this.tabPageThird.Controls.Add(this.labelFirst);
            this.tabPageThird.Controls.Add(this.labelHeading);
            this.tabPageThird.Controls.Add(this.lblSection);
            this.tabPageThird.Controls.Add(this.Case2TotalTextBox);
            this.tabPageThird.Controls.Add(this.txtItem4);
            this.tabPageThird.Controls.Add(this.Case2WeightTextBox);
            this.tabPageThird.Controls.Add(this.Case2ValueTextBox);
            this.tabPageThird.Controls.Add(this.chkExtraThird);
            this.tabPageThird.Controls.Add(this.SectionComboBox);
            this.tabPageThird.Controls.Add(this.SizeComboBox);
            this.tabPageThird.Controls.Add(this.SteelGradeComboBox);
            this.tabPageThird.Controls.Add(this.Dimension1TextBox);
            this.tabPageThird.Controls.Add(this.Dimension3TextBox);
            this.tabPageThird.Controls.Add(this.Dimension2TextBox);
            this.tabPageThird.Controls.Add(this.picZero);
            this.tabPageThird.Controls.Add(this.picOne);
            this.tabPageThird.Controls.Add(this.picSeparatorThird);
            this.tabPageThird.Location = new System.Drawing.Point(4, 22);
            this.tabPageThird.Name = StringResolver.ResolveString(-1194248001);
            this.tabPageThird.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageThird.Size = new System.Drawing.Size(477, 290);
            this.tabPageThird.TabIndex = 2;
            this.tabPageThird.Text = StringResolver.ResolveString(-1194175695);
            // 
            // grpOptionThird
            // 
            this.grpOptionThird.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpOptionThird.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpOptionThird.BorderRadius = 1;
            this.grpOptionThird.Controls.Add(this.rbSecondAlternative);
            this.grpOptionThird.Controls.Add(this.SecondOptionRadioButton);
            this.grpOptionThird.Location = new System.Drawing.Point(127, 192);
            this.grpOptionThird.Name = StringResolver.ResolveString(-1194175525);
            this.grpOptionThird.Size = new System.Drawing.Size(99, 65);
            this.grpOptionThird.TabIndex = 7;
            this.grpOptionThird.TabStop = false;
            this.grpOptionThird.Text = StringResolver.ResolveString(-1194316750);
            // 
            // rbSecondAlternative
            // 
            this.rbSecondAlternative.AutoSize = true;
            this.rbSecondAlternative.Location = new System.Drawing.Point(10, 40);
            this.rbSecondAlternative.Name = StringResolver.ResolveString(-1194175541);
            this.rbSecondAlternative.Size = new System.Drawing.Size(52, 17);
            this.rbSecondAlternative.TabIndex = 1;
            this.rbSecondAlternative.Text = StringResolver.ResolveString(-1194175676);
            this.rbSecondAlternative.UseVisualStyleBackColor = true;
            this.rbSecondAlternative.CheckedChanged += new System.EventHandler(this.OnSpacerLoad);
            // 
            // SecondOptionRadioButton
            // 
            this.SecondOptionRadioButton.AutoSize = true;
            this.SecondOptionRadioButton.Checked = true;
            this.SecondOptionRadioButton.Location = new System.Drawing.Point(10, 17);
            this.SecondOptionRadioButton.Name = StringResolver.ResolveString(-1194175490);
            this.SecondOptionRadioButton.Size = new System.Drawing.Size(72, 17);
            this.SecondOptionRadioButton.TabIndex = 0;
            this.SecondOptionRadioButton.TabStop = true;
            this.SecondOptionRadioButton.Text = StringResolver.ResolveString(-1194175718);
            this.SecondOptionRadioButton.UseVisualStyleBackColor = true;
            this.SecondOptionRadioButton.CheckedChanged += new System.EventHandler(this.UpdateResultLabels);
            // 
            // picFour
            // 
            this.picFour.Image = ImageResources.LoadBitmap119();
            this.picFour.Location = new System.Drawing.Point(9, 192);
            this.picFour.Name = StringResolver.ResolveString(-1194175514);
            this.picFour.Size = new System.Drawing.Size(112, 95);
            this.picFour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFour.TabIndex = 77;
            this.picFour.TabStop = false;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelUnit.Location = new System.Drawing.Point(372, 265);
            this.labelUnit.Name = StringResolver.ResolveString(-1194111311);
            this.labelUnit.Size = new System.Drawing.Size(12, 13);
            this.labelUnit.TabIndex = 99;
            this.labelUnit.Text = StringResolver.ResolveString(-1194208488);
            this.labelUnit.Visible = false;
            // 
            // controlRight
            // 
            this.controlRight.BorderColor = System.Drawing.Color.Black;
            this.controlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlRight.EnableNegativeNumber = false;
            this.controlRight.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
            this.controlRight.Format = string.Empty;
            this.controlRight.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.controlRight.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.controlRight.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.PlusMinus;
            this.controlRight.IsValueWithTol = false;
            this.controlRight.Location = new System.Drawing.Point(390, 262);
            this.controlRight.MaxDblValue = double.MaxValue;
            this.controlRight.MaxValue = int.MaxValue;
            this.controlRight.Name = StringResolver.ResolveString(-1194111314);
            this.controlRight.Size = new System.Drawing.Size(77, 20);
            this.controlRight.TabIndex = 2;
            this.controlRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.controlRight.UseAsNumericTextBox = true;
            this.controlRight.Visible = false;
            this.controlRight.WaterMarkColor = System.Drawing.Color.Gray;
            this.controlRight.WaterMarkText = string.Empty;
            // 
            // picFive
            // 
            this.picFive.Image = ImageResources.LoadBitmap055();
            this.picFive.Location = new System.Drawing.Point(21, 224);
            this.picFive.Name = StringResolver.ResolveString(-1194175606);
            this.picFive.Size = new System.Drawing.Size(112, 95);
            this.picFive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFive.TabIndex = 97;
            this.picFive.TabStop = false;
            this.picFive.Visible = false;
            // 
            // picSix
            // 
            this.picSix.Image = ImageResources.LoadBitmap057();
            this.picSix.Location = new System.Drawing.Point(10, 231);
            this.picSix.Name = StringResolver.ResolveString(-1194175560);
            this.picSix.Size = new System.Drawing.Size(112, 69);
            this.picSix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSix.TabIndex = 95;
            this.picSix.TabStop = false;
            this.picSix.Visible = false;
            // 
            // picEight
            // 
            this.picEight.Image = ImageResources.LoadBitmap115();
            this.picEight.Location = new System.Drawing.Point(12, 213);
            this.picEight.Name = StringResolver.ResolveString(-1194175571);
            this.picEight.Size = new System.Drawing.Size(112, 95);
            this.picEight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEight.TabIndex = 96;
            this.picEight.TabStop = false;
            this.picEight.Visible = false;
            // 
            // picSeven
            // 
            this.picSeven.Image = ImageResources.LoadBitmap116();
            this.picSeven.Location = new System.Drawing.Point(12, 217);
            this.picSeven.Name = StringResolver.ResolveString(-1194175915);
            this.picSeven.Size = new System.Drawing.Size(112, 95);
            this.picSeven.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSeven.TabIndex = 98;
            this.picSeven.TabStop = false;
            this.picSeven.Visible = false;
            // 
            // picTwo
            // 
            this.picTwo.Image = ImageResources.LoadBitmap053();
            this.picTwo.Location = new System.Drawing.Point(9, 192);
            this.picTwo.Name = StringResolver.ResolveString(-1194175875);
            this.picTwo.Size = new System.Drawing.Size(112, 95);
            this.picTwo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTwo.TabIndex = 76;
            this.picTwo.TabStop = false;
            // 
            // picThree
            // 
            this.picThree.Image = ImageResources.LoadBitmap001();
            this.picThree.Location = new System.Drawing.Point(9, 192);
            this.picThree.Name = StringResolver.ResolveString(-1194175902);
            this.picThree.Size = new System.Drawing.Size(112, 95);
            this.picThree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picThree.TabIndex = 76;
            this.picThree.TabStop = false;
            // 
            // btnProcessingSelect
            // 
            this.btnProcessingSelect.BackColor = System.Drawing.Color.Gainsboro;
            this.btnProcessingSelect.Location = new System.Drawing.Point(227, 165);
            this.btnProcessingSelect.Name = StringResolver.ResolveString(-1194175978);
            this.btnProcessingSelect.RoundCorners = TpvControls.Corners.All;
            this.btnProcessingSelect.Size = new System.Drawing.Size(11, 21);
            this.btnProcessingSelect.TabIndex = 6;
            this.btnProcessingSelect.Text = StringResolver.ResolveString(-1194285771);
            this.btnProcessingSelect.Click += new System.EventHandler(this.OpenProcessingDialog);
            // 
            // NameTextBox
            // 
            this.NameTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.NameTextBox.BorderColor = System.Drawing.Color.Black;
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.NameTextBox.EnableNegativeNumber = false;
            this.NameTextBox.Format = string.Empty;
            this.NameTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.NameTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.NameTextBox.Location = new System.Drawing.Point(253, 34);
            this.NameTextBox.MaxDblValue = double.MaxValue;
            this.NameTextBox.MaxValue = int.MaxValue;
            this.NameTextBox.Multiline = true;
            this.NameTextBox.Name = StringResolver.ResolveString(-1194175944);
            this.NameTextBox.ReadOnly = true;
            this.NameTextBox.Size = new System.Drawing.Size(214, 93);
            this.NameTextBox.TabIndex = 63;
            this.NameTextBox.TabStop = false;
            this.NameTextBox.UseAsNumericTextBox = false;
            this.NameTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.NameTextBox.WaterMarkText = string.Empty;
            // 
            // lblResultsHeadingThird
            // 
            this.lblResultsHeadingThird.AutoSize = true;
            this.lblResultsHeadingThird.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblResultsHeadingThird.Location = new System.Drawing.Point(250, 14);
            this.lblResultsHeadingThird.Name = StringResolver.ResolveString(-1194261774);
            this.lblResultsHeadingThird.Size = new System.Drawing.Size(58, 13);
            this.lblResultsHeadingThird.TabIndex = 61;
            this.lblResultsHeadingThird.Text = StringResolver.ResolveString(-1194232187);
            // 
            // lblInputHeadingThird
            // 
            this.lblInputHeadingThird.AutoSize = true;
            this.lblInputHeadingThird.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInputHeadingThird.Location = new System.Drawing.Point(7, 12);
            this.lblInputHeadingThird.Name = StringResolver.ResolveString(-1194246299);
            this.lblInputHeadingThird.Size = new System.Drawing.Size(97, 13);
            this.lblInputHeadingThird.TabIndex = 62;
            this.lblInputHeadingThird.Text = StringResolver.ResolveString(-1194115905);
            // 
            // lblThirdCaption1
            // 
            this.lblThirdCaption1.AutoSize = true;
            this.lblThirdCaption1.Location = new System.Drawing.Point(250, 136);
            this.lblThirdCaption1.Name = StringResolver.ResolveString(-1194246444);
            this.lblThirdCaption1.Size = new System.Drawing.Size(86, 13);
            this.lblThirdCaption1.TabIndex = 57;
            this.lblThirdCaption1.Text = StringResolver.ResolveString(-1194257024);
            // 
            // lblThirdTotal
            // 
            this.lblThirdTotal.AutoSize = true;
            this.lblThirdTotal.Location = new System.Drawing.Point(250, 239);
            this.lblThirdTotal.Name = StringResolver.ResolveString(-1194247059);
            this.lblThirdTotal.Size = new System.Drawing.Size(91, 13);
            this.lblThirdTotal.TabIndex = 56;
            this.lblThirdTotal.Text = StringResolver.ResolveString(-1194256711);
            // 
            // lblThirdOptional
            // 
            this.lblThirdOptional.AutoSize = true;
            this.lblThirdOptional.Location = new System.Drawing.Point(250, 213);
            this.lblThirdOptional.Name = StringResolver.ResolveString(-1194261780);
            this.lblThirdOptional.Size = new System.Drawing.Size(84, 13);
            this.lblThirdOptional.TabIndex = 55;
            this.lblThirdOptional.Text = StringResolver.ResolveString(-1194257367);
            // 
            // lblThirdWeight
            // 
            this.lblThirdWeight.AutoSize = true;
            this.lblThirdWeight.Location = new System.Drawing.Point(250, 187);
            this.lblThirdWeight.Name = StringResolver.ResolveString(-1194261961);
            this.lblThirdWeight.Size = new System.Drawing.Size(85, 13);
            this.lblThirdWeight.TabIndex = 59;
            this.lblThirdWeight.Text = StringResolver.ResolveString(-1194256845);
            this.InfoToolTip.SetToolTip(this.lblThirdWeight, StringResolver.ResolveString(-1194103716));
            // 
            // labelThird
            // 
            this.labelThird.AutoSize = true;
            this.labelThird.Location = new System.Drawing.Point(250, 162);
            this.labelThird.Name = StringResolver.ResolveString(-1194175964);
            this.labelThird.Size = new System.Drawing.Size(73, 13);
            this.labelThird.TabIndex = 58;
            this.labelThird.Text = StringResolver.ResolveString(-1194256787);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(7, 168);
            this.lblSize.Name = StringResolver.ResolveString(-1194246821);
            this.lblSize.Size = new System.Drawing.Size(69, 13);
            this.lblSize.TabIndex = 52;
            this.lblSize.Text = StringResolver.ResolveString(-1194298055);
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.AmountTextBox.BorderColor = System.Drawing.Color.Black;
            this.AmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AmountTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.AmountTextBox.EnableNegativeNumber = false;
            this.AmountTextBox.Format = string.Empty;
            this.AmountTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.AmountTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.AmountTextBox.Location = new System.Drawing.Point(367, 133);
            this.AmountTextBox.MaxDblValue = double.MaxValue;
            this.AmountTextBox.MaxValue = int.MaxValue;
            this.AmountTextBox.Name = StringResolver.ResolveString(-1194175803);
            this.AmountTextBox.ReadOnly = true;
            this.AmountTextBox.Size = new System.Drawing.Size(100, 20);
            this.AmountTextBox.TabIndex = 46;
            this.AmountTextBox.TabStop = false;
            this.AmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountTextBox.UseAsNumericTextBox = false;
            this.AmountTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.AmountTextBox.WaterMarkText = string.Empty;
            // 
            // lblSteelGrade
            // 
            this.lblSteelGrade.AutoSize = true;
            this.lblSteelGrade.Location = new System.Drawing.Point(7, 141);
            this.lblSteelGrade.Name = StringResolver.ResolveString(-1194249083);
            this.lblSteelGrade.Size = new System.Drawing.Size(24, 13);
            this.lblSteelGrade.TabIndex = 54;
            this.lblSteelGrade.Text = StringResolver.ResolveString(-1194177459);
            // 
            // labelSecond
            // 
            this.labelSecond.AutoSize = true;
            this.labelSecond.Location = new System.Drawing.Point(7, 115);
            this.labelSecond.Name = StringResolver.ResolveString(-1194175761);
            this.labelSecond.Size = new System.Drawing.Size(60, 13);
            this.labelSecond.TabIndex = 53;
            this.labelSecond.Text = StringResolver.ResolveString(-1194257381);
            // 
            // labelFirst
            // 
            this.labelFirst.AutoSize = true;
            this.labelFirst.Location = new System.Drawing.Point(7, 89);
            this.labelFirst.Name = StringResolver.ResolveString(-1194175844);
            this.labelFirst.Size = new System.Drawing.Size(60, 13);
            this.labelFirst.TabIndex = 53;
            this.labelFirst.Text = StringResolver.ResolveString(-1194257381);
            // 
            // labelHeading
            // 
            this.labelHeading.AutoSize = true;
            this.labelHeading.Location = new System.Drawing.Point(7, 63);
            this.labelHeading.Name = StringResolver.ResolveString(-1194175871);
            this.labelHeading.Size = new System.Drawing.Size(68, 13);
            this.labelHeading.TabIndex = 51;
            this.labelHeading.Text = StringResolver.ResolveString(-1194208238);
            // 
            // lblSection
            // 
            this.lblSection.AutoSize = true;
            this.lblSection.Location = new System.Drawing.Point(7, 36);
            this.lblSection.Name = StringResolver.ResolveString(-1194246665);
            this.lblSection.Size = new System.Drawing.Size(30, 13);
            this.lblSection.TabIndex = 49;
            this.lblSection.Text = StringResolver.ResolveString(-1194276609);
            // 
            // Case2TotalTextBox
            // 
            this.Case2TotalTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Case2TotalTextBox.BorderColor = System.Drawing.Color.Black;
            this.Case2TotalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Case2TotalTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.Case2TotalTextBox.EnableNegativeNumber = false;
            this.Case2TotalTextBox.Format = string.Empty;
            this.Case2TotalTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.Case2TotalTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.Case2TotalTextBox.Location = new System.Drawing.Point(367, 236);
            this.Case2TotalTextBox.MaxDblValue = double.MaxValue;
            this.Case2TotalTextBox.MaxValue = int.MaxValue;
            this.Case2TotalTextBox.Name = StringResolver.ResolveString(-1194175818);
            this.Case2TotalTextBox.ReadOnly = true;
            this.Case2TotalTextBox.Size = new System.Drawing.Size(100, 20);
            this.Case2TotalTextBox.TabIndex = 45;
            this.Case2TotalTextBox.TabStop = false;
            this.Case2TotalTextBox.Tag = StringResolver.ResolveString(-1194176792);
            this.Case2TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Case2TotalTextBox.UseAsNumericTextBox = false;
            this.Case2TotalTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.Case2TotalTextBox.WaterMarkText = string.Empty;
            this.Case2TotalTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.Case2TotalTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.Case2TotalTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.Case2TotalTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // txtItem4
            // 
            this.txtItem4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItem4.BorderColor = System.Drawing.Color.Black;
            this.txtItem4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItem4.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtItem4.EnableNegativeNumber = false;
            this.txtItem4.Format = string.Empty;
            this.txtItem4.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.txtItem4.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtItem4.Location = new System.Drawing.Point(367, 210);
            this.txtItem4.MaxDblValue = double.MaxValue;
            this.txtItem4.MaxValue = int.MaxValue;
            this.txtItem4.Name = StringResolver.ResolveString(-1194176163);
            this.txtItem4.ReadOnly = true;
            this.txtItem4.Size = new System.Drawing.Size(100, 20);
            this.txtItem4.TabIndex = 44;
            this.txtItem4.TabStop = false;
            this.txtItem4.Tag = StringResolver.ResolveString(-1194177491);
            this.txtItem4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItem4.UseAsNumericTextBox = false;
            this.txtItem4.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItem4.WaterMarkText = string.Empty;
            this.txtItem4.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.txtItem4.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.txtItem4.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.txtItem4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // Case2WeightTextBox
            // 
            this.Case2WeightTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Case2WeightTextBox.BorderColor = System.Drawing.Color.Black;
            this.Case2WeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Case2WeightTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.Case2WeightTextBox.EnableNegativeNumber = false;
            this.Case2WeightTextBox.Format = string.Empty;
            this.Case2WeightTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.Case2WeightTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.Case2WeightTextBox.Location = new System.Drawing.Point(367, 184);
            this.Case2WeightTextBox.MaxDblValue = double.MaxValue;
            this.Case2WeightTextBox.MaxValue = int.MaxValue;
            this.Case2WeightTextBox.Name = StringResolver.ResolveString(-1194176133);
            this.Case2WeightTextBox.ReadOnly = true;
            this.Case2WeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.Case2WeightTextBox.TabIndex = 47;
            this.Case2WeightTextBox.TabStop = false;
            this.Case2WeightTextBox.Tag = StringResolver.ResolveString(-1194176862);
            this.Case2WeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InfoToolTip.SetToolTip(this.Case2WeightTextBox, StringResolver.ResolveString(-1194103716));
            this.Case2WeightTextBox.UseAsNumericTextBox = false;
            this.Case2WeightTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.Case2WeightTextBox.WaterMarkText = string.Empty;
            this.Case2WeightTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.Case2WeightTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.Case2WeightTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.Case2WeightTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // Case2ValueTextBox
            // 
            this.Case2ValueTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Case2ValueTextBox.BorderColor = System.Drawing.Color.Black;
            this.Case2ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Case2ValueTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.Case2ValueTextBox.EnableNegativeNumber = false;
            this.Case2ValueTextBox.Format = string.Empty;
            this.Case2ValueTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.Case2ValueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.Case2ValueTextBox.Location = new System.Drawing.Point(367, 159);
            this.Case2ValueTextBox.MaxDblValue = double.MaxValue;
            this.Case2ValueTextBox.MaxValue = int.MaxValue;
            this.Case2ValueTextBox.Name = StringResolver.ResolveString(-1194176159);
            this.Case2ValueTextBox.ReadOnly = true;
            this.Case2ValueTextBox.Size = new System.Drawing.Size(100, 20);
            this.Case2ValueTextBox.TabIndex = 48;
            this.Case2ValueTextBox.TabStop = false;
            this.Case2ValueTextBox.Tag = StringResolver.ResolveString(-1194177216);
            this.Case2ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Case2ValueTextBox.UseAsNumericTextBox = false;
            this.Case2ValueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.Case2ValueTextBox.WaterMarkText = string.Empty;
            this.Case2ValueTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragEnterText);
            this.Case2ValueTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOverText);
            this.Case2ValueTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            this.Case2ValueTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxDragStart);
            // 
            // chkExtraThird
            // 
            this.chkExtraThird.AutoSize = true;
            this.chkExtraThird.Location = new System.Drawing.Point(132, 263);
            this.chkExtraThird.Name = StringResolver.ResolveString(-1194176248);
            this.chkExtraThird.Size = new System.Drawing.Size(117, 17);
            this.chkExtraThird.TabIndex = 8;
            this.chkExtraThird.Text = StringResolver.ResolveString(-1194177310);
            this.chkExtraThird.UseVisualStyleBackColor = true;
            // 
            // SectionComboBox
            // 
            this.SectionComboBox.BorderColor = System.Drawing.Color.Black;
            this.SectionComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.SectionComboBox.CrossDisabled = false;
            this.SectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SectionComboBox.FormattingEnabled = true;
            this.SectionComboBox.Location = new System.Drawing.Point(102, 33);
            this.SectionComboBox.Name = StringResolver.ResolveString(-1194112850);
            this.SectionComboBox.Size = new System.Drawing.Size(124, 21);
            this.SectionComboBox.TabIndex = 0;
            this.SectionComboBox.DropDown += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                TpvControls.MyComboBoxExtension.AutoSizeDropDownWidth((System.Windows.Forms.ComboBox)sender);
            });
            this.SectionComboBox.SelectedIndexChanged += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                if (!this.isReady)
                {
                    return;
                }
                int index = this.SectionComboBox.SelectedIndex;
                this.UpdateCalculationView();
                this.ShowPictureByIndex(index);
                this.RefreshTabContent();
            });
            // 
            // SizeComboBox
            // 
            this.SizeComboBox.BorderColor = System.Drawing.Color.Black;
            this.SizeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.SizeComboBox.CrossDisabled = false;
            this.SizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SizeComboBox.FormattingEnabled = true;
            this.SizeComboBox.Location = new System.Drawing.Point(101, 165);
            this.SizeComboBox.Name = StringResolver.ResolveString(-1194176195);
            this.SizeComboBox.Size = new System.Drawing.Size(125, 21);
            this.SizeComboBox.TabIndex = 6;
            this.SizeComboBox.SelectedIndexChanged += new System.EventHandler(this.ResetComboText);
            // 
            // SteelGradeComboBox
            // 
            this.SteelGradeComboBox.BorderColor = System.Drawing.Color.Black;
            this.SteelGradeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.SteelGradeComboBox.CrossDisabled = false;
            this.SteelGradeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SteelGradeComboBox.FormattingEnabled = true;
            this.SteelGradeComboBox.Location = new System.Drawing.Point(102, 138);
            this.SteelGradeComboBox.Name = StringResolver.ResolveString(-1194176221);
            this.SteelGradeComboBox.Size = new System.Drawing.Size(125, 21);
            this.SteelGradeComboBox.TabIndex = 5;
            this.SteelGradeComboBox.SelectedIndexChanged += new System.EventHandler(this.ResetComboIndex);
            // 
            // Dimension1TextBox
            // 
            this.Dimension1TextBox.BorderColor = System.Drawing.Color.Black;
            this.Dimension1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Dimension1TextBox.EnableNegativeNumber = false;
            this.Dimension1TextBox.Format = string.Empty;
            this.Dimension1TextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.Dimension1TextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.Dimension1TextBox.Location = new System.Drawing.Point(102, 60);
            this.Dimension1TextBox.MaxDblValue = double.MaxValue;
            this.Dimension1TextBox.MaxValue = int.MaxValue;
            this.Dimension1TextBox.Name = StringResolver.ResolveString(-1194176046);
            this.Dimension1TextBox.Size = new System.Drawing.Size(124, 20);
            this.Dimension1TextBox.TabIndex = 1;
            this.Dimension1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Dimension1TextBox.UseAsNumericTextBox = true;
            this.Dimension1TextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.Dimension1TextBox.WaterMarkText = string.Empty;
            // 
            // Dimension3TextBox
            // 
            this.Dimension3TextBox.BorderColor = System.Drawing.Color.Black;
            this.Dimension3TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Dimension3TextBox.EnableNegativeNumber = false;
            this.Dimension3TextBox.Format = string.Empty;
            this.Dimension3TextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.Dimension3TextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.Dimension3TextBox.Location = new System.Drawing.Point(102, 112);
            this.Dimension3TextBox.MaxDblValue = double.MaxValue;
            this.Dimension3TextBox.MaxValue = int.MaxValue;
            this.Dimension3TextBox.Name = StringResolver.ResolveString(-1194176057);
            this.Dimension3TextBox.Size = new System.Drawing.Size(124, 20);
            this.Dimension3TextBox.TabIndex = 4;
            this.Dimension3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Dimension3TextBox.UseAsNumericTextBox = true;
            this.Dimension3TextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.Dimension3TextBox.WaterMarkText = string.Empty;
            // 
            // Dimension2TextBox
            // 
            this.Dimension2TextBox.BorderColor = System.Drawing.Color.Black;
            this.Dimension2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Dimension2TextBox.EnableNegativeNumber = false;
            this.Dimension2TextBox.Format = string.Empty;
            this.Dimension2TextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
            this.Dimension2TextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.Dimension2TextBox.Location = new System.Drawing.Point(102, 86);
            this.Dimension2TextBox.MaxDblValue = double.MaxValue;
            this.Dimension2TextBox.MaxValue = int.MaxValue;
            this.Dimension2TextBox.Name = StringResolver.ResolveString(-1194176012);
            this.Dimension2TextBox.Size = new System.Drawing.Size(124, 20);
            this.Dimension2TextBox.TabIndex = 3;
            this.Dimension2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Dimension2TextBox.UseAsNumericTextBox = true;
            this.Dimension2TextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.Dimension2TextBox.WaterMarkText = string.Empty;
            // 
            // picZero
            // 
            this.picZero.Image = ImageResources.LoadBitmap120();
            this.picZero.Location = new System.Drawing.Point(9, 192);
            this.picZero.Name = StringResolver.ResolveString(-1194176103);
            this.picZero.Size = new System.Drawing.Size(112, 95);
            this.picZero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picZero.TabIndex = 76;
            this.picZero.TabStop = false;
            // 
            // picOne
            // 
            this.picOne.Image = ImageResources.LoadBitmap117();
            this.picOne.Location = new System.Drawing.Point(9, 192);
            this.picOne.Name = StringResolver.ResolveString(-1194176115);
            this.picOne.Size = new System.Drawing.Size(112, 95);
            this.picOne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOne.TabIndex = 76;
            this.picOne.TabStop = false;
            // 
            // picSeparatorThird
            // 
            this.picSeparatorThird.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSeparatorThird.Location = new System.Drawing.Point(240, 32);
            this.picSeparatorThird.Name = StringResolver.ResolveString(-1194231564);
            this.picSeparatorThird.Size = new System.Drawing.Size(1, 229);
            this.picSeparatorThird.TabIndex = 64;
            this.picSeparatorThird.TabStop = false;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(40, 361);
            this.lblQuantity.Name = StringResolver.ResolveString(-1194248100);
            this.lblQuantity.Size = new System.Drawing.Size(38, 13);
            this.lblQuantity.TabIndex = 12;
            this.lblQuantity.Text = StringResolver.ResolveString(-1194220264);
            // 
            // QuantityNumericUpDown
            // 
            this.QuantityNumericUpDown.Location = new System.Drawing.Point(143, 359);
            this.QuantityNumericUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.QuantityNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.QuantityNumericUpDown.Name = StringResolver.ResolveString(-1194212701);
            this.QuantityNumericUpDown.Size = new System.Drawing.Size(99, 20);
            this.QuantityNumericUpDown.TabIndex = 1;
            this.QuantityNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityNumericUpDown.ThousandsSeparator = true;
            this.QuantityNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.QuantityNumericUpDown.ValueChanged += new System.EventHandler(this.ResetNumericValue);
            // 
            // ValidationErrorProvider
            // 
            this.ValidationErrorProvider.ContainerControl = this;
            // 
            // imageListButtons
            // 
            this.imageListButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
            this.imageListButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListButtons.Images.SetKeyName(0, StringResolver.ResolveString(-1194232410));
            this.imageListButtons.Images.SetKeyName(1, StringResolver.ResolveString(-1194111524));
            this.imageListButtons.Images.SetKeyName(2, StringResolver.ResolveString(-1194242992));
            this.imageListButtons.Images.SetKeyName(3, StringResolver.ResolveString(-1194111524));
            this.imageListButtons.Images.SetKeyName(4, StringResolver.ResolveString(-1194176080));
            // 
            // gridResults
            // 
            this.gridResults.AllowUserToAddRows = false;
            this.gridResults.AllowUserToDeleteRows = false;
            this.gridResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colHidden});
            this.gridResults.Location = new System.Drawing.Point(506, 332);
            this.gridResults.Name = StringResolver.ResolveString(-1194259081);
            this.gridResults.ReadOnly = true;
            this.gridResults.Size = new System.Drawing.Size(61, 47);
            this.gridResults.TabIndex = 71;
            this.gridResults.Visible = false;
            // 
            // colHidden
            // 
            this.colHidden.HeaderText = StringResolver.ResolveString(-1194231004);
            this.colHidden.Name = StringResolver.ResolveString(-1194231004);
            this.colHidden.ReadOnly = true;
            this.colHidden.Visible = false;
            // 
            // MainMenu
            // 
            this.MainMenu.AutoSize = false;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTitle,
            this.mnuCalculate,
            this.mnuPrint,
            this.mnuPreview,
            this.mnuExport,
            this.mnuHelp,
            this.WindowRestoreItem,
            this.WindowMaximizeItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = StringResolver.ResolveString(-1194275126);
            this.MainMenu.Size = new System.Drawing.Size(614, 24);
            this.MainMenu.TabIndex = 72;
            this.MainMenu.Text = StringResolver.ResolveString(-1194275126);
            this.MainMenu.DoubleClick += new System.EventHandler(this.OnToggleMaximizeClick);
            // 
            // mnuTitle
            // 
            this.mnuTitle.AutoSize = false;
            this.mnuTitle.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194230793), 9F, System.Drawing.FontStyle.Bold);
            this.mnuTitle.Name = StringResolver.ResolveString(-1194230816);
            this.mnuTitle.Size = new System.Drawing.Size(130, 20);
            this.mnuTitle.Tag = StringResolver.ResolveString(-1194230907);
            this.mnuTitle.Text = StringResolver.ResolveString(-1194176417);
            this.mnuTitle.ToolTipText = StringResolver.ResolveString(-1194176446);
            // 
            // mnuCalculate
            // 
            this.mnuCalculate.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194230793), 9F, System.Drawing.FontStyle.Bold);
            this.mnuCalculate.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.ResolveString(-1194278408))));
            this.mnuCalculate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuCalculate.Name = StringResolver.ResolveString(-1194278509);
            this.mnuCalculate.Size = new System.Drawing.Size(81, 20);
            this.mnuCalculate.Text = StringResolver.ResolveString(-1194229875);
            this.mnuCalculate.Click += new System.EventHandler(this.OnTabChangedClick);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.ResolveString(-1194244161))));
            this.mnuPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuPrint.Name = StringResolver.ResolveString(-1194230874);
            this.mnuPrint.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.mnuPrint.Size = new System.Drawing.Size(55, 20);
            this.mnuPrint.Text = StringResolver.ResolveString(-1194231230);
            this.mnuPrint.Click += new System.EventHandler(this.PrintClick);
            // 
            // mnuPreview
            // 
            this.mnuPreview.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.ResolveString(-1194278628))));
            this.mnuPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuPreview.Name = StringResolver.ResolveString(-1194231170);
            this.mnuPreview.Size = new System.Drawing.Size(73, 20);
            this.mnuPreview.Text = StringResolver.ResolveString(-1194231272);
            this.mnuPreview.Click += new System.EventHandler(this.PrintPreviewClick);
            // 
            // mnuExport
            // 
            this.mnuExport.Image = ImageResources.LoadBitmap127();
            this.mnuExport.Name = StringResolver.ResolveString(-1194174613);
            this.mnuExport.Size = new System.Drawing.Size(111, 20);
            this.mnuExport.Text = StringResolver.ResolveString(-1194174712);
            this.mnuExport.Click += new System.EventHandler(this.ExportToXlsxClick);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Image = ImageResources.LoadBitmap046();
            this.mnuHelp.Name = StringResolver.ResolveString(-1194278723);
            this.mnuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelp.Size = new System.Drawing.Size(89, 20);
            this.mnuHelp.Text = StringResolver.ResolveString(-1194231361);
            this.mnuHelp.Click += new System.EventHandler(this.OpenHelpClick);
            // 
            // WindowRestoreItem
            // 
            this.WindowRestoreItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.WindowRestoreItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WindowRestoreItem.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.ResolveString(-1194244558))));
            this.WindowRestoreItem.Name = StringResolver.ResolveString(-1194244367);
            this.WindowRestoreItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.WindowRestoreItem.Size = new System.Drawing.Size(28, 20);
            this.WindowRestoreItem.Text = StringResolver.ResolveString(-1194231742);
            this.WindowRestoreItem.Visible = false;
            this.WindowRestoreItem.Click += new System.EventHandler(this.OnExitClick);
            // 
            // WindowMaximizeItem
            // 
            this.WindowMaximizeItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.WindowMaximizeItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WindowMaximizeItem.Image = ImageResources.LoadBitmap091();
            this.WindowMaximizeItem.Name = StringResolver.ResolveString(-1194231691);
            this.WindowMaximizeItem.Size = new System.Drawing.Size(28, 20);
            this.WindowMaximizeItem.Text = StringResolver.ResolveString(-1194231798);
            this.WindowMaximizeItem.Visible = false;
            this.WindowMaximizeItem.Click += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
                {
                    WindowState = System.Windows.Forms.FormWindowState.Normal;
                    return;
                }
                if (WindowState == System.Windows.Forms.FormWindowState.Normal)
                {
                    WindowState = System.Windows.Forms.FormWindowState.Maximized;
                }
            });
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(503, 229);
            this.lblNote.Name = StringResolver.ResolveString(-1194174669);
            this.lblNote.Size = new System.Drawing.Size(98, 46);
            this.lblNote.TabIndex = 73;
            this.lblNote.Text = StringResolver.ResolveString(-1194174675);
            // 
            // lblInfoFirst
            // 
            this.lblInfoFirst.AutoSize = true;
            this.lblInfoFirst.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoFirst.Location = new System.Drawing.Point(503, 271);
            this.lblInfoFirst.Name = StringResolver.ResolveString(-1194229780);
            this.lblInfoFirst.Size = new System.Drawing.Size(86, 13);
            this.lblInfoFirst.TabIndex = 74;
            this.lblInfoFirst.Text = StringResolver.ResolveString(-1194174592);
            // 
            // lblInfoSecond
            // 
            this.lblInfoSecond.AutoSize = true;
            this.lblInfoSecond.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoSecond.Location = new System.Drawing.Point(503, 288);
            this.lblInfoSecond.Name = StringResolver.ResolveString(-1194229906);
            this.lblInfoSecond.Size = new System.Drawing.Size(42, 13);
            this.lblInfoSecond.TabIndex = 74;
            this.lblInfoSecond.Text = StringResolver.ResolveString(-1194257105);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxCalculate,
            this.ctxSeparator1,
            this.ctxHidden1,
            this.ctxSeparator2,
            this.ctxHidden2,
            this.ctxHidden3,
            this.ctxHidden4,
            this.ctxSeparator3,
            this.ctxPrint,
            this.ctxPreview,
            this.ctxExport,
            this.ctxSeparator4,
            this.ctxHidden5,
            this.ctxHelp,
            this.ctxSeparator5,
            this.ctxMaximize,
            this.ctxClose});
            this.contextMenu.Name = StringResolver.ResolveString(-1194238206);
            this.contextMenu.Size = new System.Drawing.Size(244, 298);
            // 
            // ctxCalculate
            // 
            this.ctxCalculate.Image = ImageResources.LoadBitmap011();
            this.ctxCalculate.Name = StringResolver.ResolveString(-1194112279);
            this.ctxCalculate.Size = new System.Drawing.Size(243, 22);
            this.ctxCalculate.Text = StringResolver.ResolveString(-1194316750);
            this.ctxCalculate.Click += new System.EventHandler(this.OnTabChangedClick);
            // 
            // ctxSeparator1
            // 
            this.ctxSeparator1.Name = StringResolver.ResolveString(-1194277081);
            this.ctxSeparator1.Size = new System.Drawing.Size(240, 6);
            // 
            // ctxHidden1
            // 
            this.ctxHidden1.Name = StringResolver.ResolveString(-1194276915);
            this.ctxHidden1.Size = new System.Drawing.Size(243, 22);
            this.ctxHidden1.Text = StringResolver.ResolveString(-1194204252);
            this.ctxHidden1.Visible = false;
            // 
            // ctxSeparator2
            // 
            this.ctxSeparator2.Name = StringResolver.ResolveString(-1194276884);
            this.ctxSeparator2.Size = new System.Drawing.Size(240, 6);
            this.ctxSeparator2.Visible = false;
            // 
            // ctxHidden2
            // 
            this.ctxHidden2.Name = StringResolver.ResolveString(-1194276982);
            this.ctxHidden2.Size = new System.Drawing.Size(243, 22);
            this.ctxHidden2.Text = StringResolver.ResolveString(-1194240214);
            this.ctxHidden2.Visible = false;
            // 
            // ctxHidden3
            // 
            this.ctxHidden3.Name = StringResolver.ResolveString(-1194276950);
            this.ctxHidden3.Size = new System.Drawing.Size(243, 22);
            this.ctxHidden3.Text = StringResolver.ResolveString(-1194277301);
            this.ctxHidden3.Visible = false;
            // 
            // ctxHidden4
            // 
            this.ctxHidden4.Name = StringResolver.ResolveString(-1194277256);
            this.ctxHidden4.Size = new System.Drawing.Size(243, 22);
            this.ctxHidden4.Text = StringResolver.ResolveString(-1194277347);
            this.ctxHidden4.Visible = false;
            // 
            // ctxSeparator3
            // 
            this.ctxSeparator3.Name = StringResolver.ResolveString(-1194226291);
            this.ctxSeparator3.Size = new System.Drawing.Size(240, 6);
            // 
            // ctxPrint
            // 
            this.ctxPrint.Image = ImageResources.LoadBitmap087();
            this.ctxPrint.Name = StringResolver.ResolveString(-1194226261);
            this.ctxPrint.Size = new System.Drawing.Size(243, 22);
            this.ctxPrint.Text = StringResolver.ResolveString(-1194226602);
            this.ctxPrint.Click += new System.EventHandler(this.PrintClick);
            // 
            // ctxPreview
            // 
            this.ctxPreview.Image = ImageResources.LoadBitmap088();
            this.ctxPreview.Name = StringResolver.ResolveString(-1194226621);
            this.ctxPreview.Size = new System.Drawing.Size(243, 22);
            this.ctxPreview.Text = StringResolver.ResolveString(-1194244481);
            this.ctxPreview.Click += new System.EventHandler(this.PrintPreviewClick);
            // 
            // ctxExport
            // 
            this.ctxExport.Image = ImageResources.LoadBitmap026();
            this.ctxExport.Name = StringResolver.ResolveString(-1194226580);
            this.ctxExport.Size = new System.Drawing.Size(243, 22);
            this.ctxExport.Text = StringResolver.ResolveString(-1194231103);
            this.ctxExport.Click += new System.EventHandler(this.ExportToXlsxClick);
            // 
            // ctxSeparator4
            // 
            this.ctxSeparator4.Name = StringResolver.ResolveString(-1194226675);
            this.ctxSeparator4.Size = new System.Drawing.Size(240, 6);
            // 
            // ctxHidden5
            // 
            this.ctxHidden5.Name = StringResolver.ResolveString(-1194277326);
            this.ctxHidden5.Size = new System.Drawing.Size(243, 22);
            this.ctxHidden5.Text = StringResolver.ResolveString(-1194277166);
            this.ctxHidden5.Visible = false;
            // 
            // ctxHelp
            // 
            this.ctxHelp.Image = ImageResources.LoadBitmap046();
            this.ctxHelp.Name = StringResolver.ResolveString(-1194226645);
            this.ctxHelp.Size = new System.Drawing.Size(243, 22);
            this.ctxHelp.Text = StringResolver.ResolveString(-1194231361);
            this.ctxHelp.Click += new System.EventHandler(this.OpenHelpClick);
            // 
            // ctxSeparator5
            // 
            this.ctxSeparator5.Name = StringResolver.ResolveString(-1194226486);
            this.ctxSeparator5.Size = new System.Drawing.Size(240, 6);
            // 
            // ctxMaximize
            // 
            this.ctxMaximize.Name = StringResolver.ResolveString(-1194226448);
            this.ctxMaximize.Size = new System.Drawing.Size(243, 22);
            this.ctxMaximize.Text = StringResolver.ResolveString(-1194226531);
            this.ctxMaximize.Click += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
                {
                    WindowState = System.Windows.Forms.FormWindowState.Normal;
                    return;
                }
                if (WindowState == System.Windows.Forms.FormWindowState.Normal)
                {
                    WindowState = System.Windows.Forms.FormWindowState.Maximized;
                }
            });
            // 
            // ctxClose
            // 
            this.ctxClose.Image = ImageResources.LoadBitmap013();
            this.ctxClose.Name = StringResolver.ResolveString(-1194226511);
            this.ctxClose.Size = new System.Drawing.Size(243, 22);
            this.ctxClose.Text = StringResolver.ResolveString(-1194201046);
            this.ctxClose.Click += new System.EventHandler(this.CloseClick);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.ImageIndex = 4;
            this.btnPreview.ImageList = this.imageListButtons;
            this.btnPreview.Location = new System.Drawing.Point(503, 116);
            this.btnPreview.Name = StringResolver.ResolveString(-1194174553);
            this.btnPreview.RoundCorners = TpvControls.Corners.All;
            this.btnPreview.Size = new System.Drawing.Size(101, 23);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.Text = StringResolver.ResolveString(-1194244481);
            this.btnPreview.Click += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                this.PrintReport(true);
            });
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.ImageIndex = 1;
            this.btnPrint.ImageList = this.imageListButtons;
            this.btnPrint.Location = new System.Drawing.Point(503, 87);
            this.btnPrint.Name = StringResolver.ResolveString(-1194174889);
            this.btnPrint.RoundCorners = TpvControls.Corners.All;
            this.btnPrint.Size = new System.Drawing.Size(101, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = StringResolver.ResolveString(-1194231230);
            this.btnPrint.Click += new System.EventHandler(this.PrintReportClick);
            // 
            // lblTitleBar
            // 
            this.lblTitleBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblTitleBar.Barva1 = System.Drawing.Color.DimGray;
            this.lblTitleBar.Barva2 = System.Drawing.Color.Black;
            this.lblTitleBar.BarvaPera = System.Drawing.Color.Black;
            this.lblTitleBar.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitleBar.ForeColor = System.Drawing.Color.White;
            this.lblTitleBar.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitleBar.Location = new System.Drawing.Point(130, 0);
            this.lblTitleBar.Name = StringResolver.ResolveString(-1194231748);
            this.lblTitleBar.Size = new System.Drawing.Size(489, 27);
            this.lblTitleBar.TabIndex = 67;
            this.lblTitleBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitleLeft
            // 
            this.lblTitleLeft.Barva1 = System.Drawing.Color.DimGray;
            this.lblTitleLeft.Barva2 = System.Drawing.Color.Black;
            this.lblTitleLeft.BarvaPera = System.Drawing.Color.Black;
            this.lblTitleLeft.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitleLeft.ForeColor = System.Drawing.Color.White;
            this.lblTitleLeft.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitleLeft.Location = new System.Drawing.Point(0, 0);
            this.lblTitleLeft.Name = StringResolver.ResolveString(-1194244476);
            this.lblTitleLeft.Size = new System.Drawing.Size(130, 27);
            this.lblTitleLeft.TabIndex = 66;
            this.lblTitleLeft.Text = StringResolver.ResolveString(-1194176417);
            this.lblTitleLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitleLeft.DoubleClick += new System.EventHandler(this.RestoreWindowState);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageListButtons;
            this.btnClose.Location = new System.Drawing.Point(503, 383);
            this.btnClose.Name = StringResolver.ResolveString(-1194174912);
            this.btnClose.RoundCorners = TpvControls.Corners.All;
            this.btnClose.Size = new System.Drawing.Size(101, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = StringResolver.ResolveString(-1194231742);
            this.btnClose.Click += new System.EventHandler(this.CloseForm);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExport.Location = new System.Drawing.Point(503, 174);
            this.btnExport.Name = StringResolver.ResolveString(-1194224814);
            this.btnExport.RoundCorners = TpvControls.Corners.All;
            this.btnExport.Size = new System.Drawing.Size(101, 23);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = StringResolver.ResolveString(-1194231103);
            this.btnExport.Click += new System.EventHandler(this.ExportToXlsx);
            // 
            // btnPrintRegistered
            // 
            this.btnPrintRegistered.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPrintRegistered.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintRegistered.ImageIndex = 1;
            this.btnPrintRegistered.ImageList = this.imageListButtons;
            this.btnPrintRegistered.Location = new System.Drawing.Point(503, 145);
            this.btnPrintRegistered.Name = StringResolver.ResolveString(-1194224890);
            this.btnPrintRegistered.RoundCorners = TpvControls.Corners.All;
            this.btnPrintRegistered.Size = new System.Drawing.Size(101, 23);
            this.btnPrintRegistered.TabIndex = 8;
            this.btnPrintRegistered.Text = StringResolver.ResolveString(-1194174863);
            this.btnPrintRegistered.Click += new System.EventHandler(this.PrintIfRegistered);
            // 
            // btnCalculate
            // 
            this.btnCalculate.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalculate.ImageIndex = 0;
            this.btnCalculate.ImageList = this.imageListButtons;
            this.btnCalculate.Location = new System.Drawing.Point(503, 58);
            this.btnCalculate.Name = StringResolver.ResolveString(-1194229858);
            this.btnCalculate.RoundCorners = TpvControls.Corners.All;
            this.btnCalculate.Size = new System.Drawing.Size(101, 23);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = StringResolver.ResolveString(-1194229875);
            this.btnCalculate.Click += new System.EventHandler(this.OnTabChangedHandler);
            // 
            // btnOpenChild
            // 
            this.btnOpenChild.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOpenChild.Location = new System.Drawing.Point(503, 203);
            this.btnOpenChild.Name = StringResolver.ResolveString(-1194174879);
            this.btnOpenChild.RoundCorners = TpvControls.Corners.All;
            this.btnOpenChild.Size = new System.Drawing.Size(101, 23);
            this.btnOpenChild.TabIndex = 10;
            this.btnOpenChild.Text = StringResolver.ResolveString(-1194231314);
            this.btnOpenChild.Click += new System.EventHandler(this.OpenChildDialog);
            // 
            // lblHidden
            // 
            this.lblHidden.AutoSize = true;
            this.lblHidden.Location = new System.Drawing.Point(266, 415);
            this.lblHidden.Name = StringResolver.ResolveString(-1194260867);
            this.lblHidden.Size = new System.Drawing.Size(63, 13);
            this.lblHidden.TabIndex = 75;
            this.lblHidden.Text = StringResolver.ResolveString(-1194174953);
            this.lblHidden.Visible = false;
            // 
            // btnShowTitle
            // 
            this.btnShowTitle.Location = new System.Drawing.Point(526, 235);
            this.btnShowTitle.Name = StringResolver.ResolveString(-1194253936);
            this.btnShowTitle.Size = new System.Drawing.Size(75, 23);
            this.btnShowTitle.TabIndex = 76;
            this.btnShowTitle.Text = StringResolver.ResolveString(-1194253936);
            this.btnShowTitle.UseVisualStyleBackColor = true;
            this.btnShowTitle.Visible = false;
            this.btnShowTitle.Click += new System.EventHandler(this.OnShowTitleAndText);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(503, 308);
            this.lblDescription.Name = StringResolver.ResolveString(-1194232159);
            this.lblDescription.Size = new System.Drawing.Size(111, 68);
            this.lblDescription.TabIndex = 120;
            this.lblDescription.Text = StringResolver.ResolveString(-1194174926);
            // 
            // frmVypoctyHmotnosti
            // 
            this.AcceptButton = this.btnCalculate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 414);
            this.ContextMenuStrip = this.contextMenu;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnShowTitle);
            this.Controls.Add(this.lblHidden);
            this.Controls.Add(this.btnOpenChild);
            this.Controls.Add(this.lblInfoSecond);
            this.Controls.Add(this.lblInfoFirst);
            this.Controls.Add(this.gridResults);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.lblTitleBar);
            this.Controls.Add(this.lblTitleLeft);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrintRegistered);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.QuantityNumericUpDown);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.MaterialComboBox);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.ProfileComboBox);
            this.Controls.Add(this.ReferenceComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.ResolveString(-1194230159))));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(620, 440);
            this.Name = StringResolver.ResolveString(-1194174809);
            this.Tag = StringResolver.ResolveString(-1194175155);
            this.Text = StringResolver.ResolveString(-1194175155);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                tpv.SaveSettingsToXML objSaveXML = new tpv.SaveSettingsToXML();
                if (tpv.AppSettings.App_IsUltimate)
                {
                    string cestaAppData = Path.GetTempPath() + StringResolver.ResolveString(-1194174187);

                    if (!System.IO.Directory.Exists(cestaAppData))
                    {
                        System.IO.Directory.CreateDirectory(cestaAppData);
                    }
                    objSaveXML = new tpv.SaveSettingsToXML(cestaAppData + StringResolver.ResolveString(-1194174206));
                }
                else
                { objSaveXML = new tpv.SaveSettingsToXML(); }
                objSaveXML.SaveSetting(this, MainTabControl);
                objSaveXML.SaveSetting(this, ThicknessComboBox);
                objSaveXML.SaveSetting(this, SectionComboBox);
            });
            this.Load += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                try
                {
                    Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.Vypocet_hmotnosti);
                    tpv.ActivityLog objLog = new tpv.ActivityLog(Text, Convert.ToInt32(tpv.Moduly.Id_Typ.Vypocet_hmotnosti), 1);
                    if (IsMdiChild == false)
                    {
                        tpv.ValueHelpers.TitleForm(this, registrationId);
                        tpv.objDb.CheckDbVersion();
                        objLog.UlozitCestu = true;
                    }
                    objLog.UlozitLog();
                    tpv.ValueHelpers.countRun(true);

                    suppressEvents = true;
                    printDocument.PrintPage += delegate (object sender1, PrintPageEventArgs e1) {
                        Bitmap bmp = new Bitmap(MainTabControl.Width, MainTabControl.Height);
                        MainTabControl.DrawToBitmap(bmp, new Rectangle(0, 0, MainTabControl.Width, MainTabControl.Height));
                        Point p = new Point();
                        p.X = 50;
                        p.Y = 50;
                        e1.Graphics.DrawImage(bmp, p);
                    };

                    tpv.ValueHelpers.TitleForm(this, registrationId);
                    tpv.ValueHelpers.countRun(true);

                    MainMenu.Renderer = new MyToolStripRenderer(true);

                    isReady = false;

                    tpv.AdoSQLite objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194213774);
                    DataTable dt = objSQL.ReturnDataTable();
                    ReferenceComboBox.DataSource = dt;
                    ReferenceComboBox.DisplayMember = dt.Columns[StringResolver.ResolveString(-1194213650)].ToString();
                    ReferenceComboBox.ValueMember = dt.Columns[StringResolver.ResolveString(-1194245091)].ToString();
                    tpv.ValueHelpers.SetComboHustota(ReferenceComboBox);

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194175132);
                    dt = objSQL.ReturnDataTable();
                    MaterialComboBox.DataSource = dt;
                    MaterialComboBox.DisplayMember = dt.Columns[1].ToString();
                    MaterialComboBox.ValueMember = dt.Columns[0].ToString();
                    MaterialComboBox.SelectedIndex = 2;

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194272856) + tpv.Translate.LngM(StringResolver.ResolveString(-1194273213), StringResolver.ResolveString(-1194273160)) + StringResolver.ResolveString(-1194175186);
                    dt = objSQL.ReturnDataTable();
                    DependentComboBox.DataSource = dt;
                    DependentComboBox.DisplayMember = dt.Columns[1].ToString();
                    DependentComboBox.ValueMember = dt.Columns[0].ToString();
                    tpv.ValueHelpers.SetComboHoraky(DependentComboBox);

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194175080);
                    dt = objSQL.ReturnDataTable();
                    ProfileComboBox.DataSource = dt;
                    ProfileComboBox.DisplayMember = dt.Columns[1].ToString();
                    ProfileComboBox.ValueMember = dt.Columns[0].ToString();
                    tpv.ValueHelpers.SetComboTryskani(ProfileComboBox);

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194114107);
                    dt = objSQL.ReturnDataTable();
                    ThicknessComboBox.DataSource = dt;
                    ThicknessComboBox.DisplayMember = dt.Columns[1].ToString();
                    ThicknessComboBox.ValueMember = dt.Columns[0].ToString();

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194175385);
                    objSQL.AddParameter(StringResolver.ResolveString(-1194216067), ThicknessComboBox.SelectedValue);
                    dt = objSQL.ReturnDataTable();
                    ProfileTypeComboBox.DataSource = dt;
                    ProfileTypeComboBox.DisplayMember = dt.Columns[1].ToString();
                    ProfileTypeComboBox.ValueMember = dt.Columns[0].ToString();

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194175244);
                    objSQL.AddParameter(StringResolver.ResolveString(-1194237257), 11);
                    dt = objSQL.ReturnDataTable();
                    CoatComboBox.DataSource = dt;
                    CoatComboBox.DisplayMember = dt.Columns[1].ToString();
                    CoatComboBox.ValueMember = dt.Columns[0].ToString();
                    tpv.ValueHelpers.SetComboPila(CoatComboBox, string.Empty);

                    dt = new DataTable();
                    dt = objSQL.ReturnDataTable();
                    SteelGradeComboBox.DataSource = dt;
                    SteelGradeComboBox.DisplayMember = dt.Columns[1].ToString();
                    SteelGradeComboBox.ValueMember = dt.Columns[0].ToString();
                    tpv.ValueHelpers.SetComboPila(SteelGradeComboBox, string.Empty);

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194173583);
                    dt = new DataTable();
                    dt = objSQL.ReturnDataTable();
                    FinishComboBox.DataSource = dt;
                    FinishComboBox.DisplayMember = dt.Columns[1].ToString();
                    FinishComboBox.ValueMember = dt.Columns[0].ToString();
                    tpv.ValueHelpers.SetComboObrob(FinishComboBox);

                    dt = new DataTable();
                    dt = objSQL.ReturnDataTable();
                    SizeComboBox.DataSource = dt;
                    SizeComboBox.DisplayMember = dt.Columns[1].ToString();
                    SizeComboBox.ValueMember = dt.Columns[0].ToString();
                    tpv.ValueHelpers.SetComboObrob(SizeComboBox);

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194173855);
                    dt = objSQL.ReturnDataTable();
                    SectionComboBox.DataSource = dt;
                    SectionComboBox.DisplayMember = dt.Columns[1].ToString();
                    SectionComboBox.ValueMember = dt.Columns[0].ToString();

                    objSQL = new tpv.AdoSQLite();
                    objSQL.SetQuery = StringResolver.ResolveString(-1194173732);
                    dt = objSQL.ReturnDataTable();
                    ProductComboBox.DataSource = dt;
                    ProductComboBox.DisplayMember = dt.Columns[1].ToString();
                    ProductComboBox.ValueMember = dt.Columns[0].ToString();
                    ProductComboBox.SelectedIndex = 0;

                    LengthTextBox.Select();

                    isReady = true;
                    tpv.SaveSettingsToXML objReadSetting;
                    if (tpv.AppSettings.App_IsUltimate)
                    {
                        string cestaAppData = Path.GetTempPath() + StringResolver.ResolveString(-1194174187);

                        if (!System.IO.Directory.Exists(cestaAppData))
                        {
                            System.IO.Directory.CreateDirectory(cestaAppData);
                        }
                        objReadSetting = new tpv.SaveSettingsToXML(cestaAppData + StringResolver.ResolveString(-1194174206));
                    }
                    else
                    { objReadSetting = new tpv.SaveSettingsToXML(); }

                    MainTabControl.SelectedIndex = objReadSetting.GetSetting(this, MainTabControl, 0);

                    suppressEvents = true;

                    ThicknessComboBox.SelectedIndex = objReadSetting.GetSetting(this, ThicknessComboBox, 0);
                    tpv.ValueHelpers.SetComboProfil(ThicknessComboBox);
                    tpv.ValueHelpers.SetComboProfilOst(SectionComboBox);
                    RefreshTabContent();
                    LoadPreviewImage();
                    UpdateCalculationView();
                    ShowPictureByIndex(SectionComboBox.SelectedIndex);
                    tpv.Pismo.ZmenaPisma(this);
                    suppressEvents = false;
                }
                catch (Exception ex)
                {
                    tpv.ErrToLog objErr = new tpv.ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587));
                    // closed after Load returns: Mono's MDI window manager fails on a child closed inside its Load
                    BeginInvoke(new MethodInvoker(Close));
                }
            });
            this.SizeChanged += new System.EventHandler(this.OnWindowStateChanged);
            this.MainTabControl.ResumeLayout(false);
            this.fieldOne.ResumeLayout(false);
            this.fieldOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeparatorFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsulationNumericUpDown)).EndInit();
            this.fieldTwo.ResumeLayout(false);
            this.fieldTwo.PerformLayout();
            this.grpOptionSecond.ResumeLayout(false);
            this.grpOptionSecond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeparatorSecond)).EndInit();
            this.tabPageThird.ResumeLayout(false);
            this.tabPageThird.PerformLayout();
            this.grpOptionThird.ResumeLayout(false);
            this.grpOptionThird.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeparatorThird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidationErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).EndInit();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
