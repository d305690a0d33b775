using PresentationControls;
using tpv_m;

  public sealed partial class PartParametersForm : OperationForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();

      PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartParametersForm));
      PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
      PresentationControls.CheckBoxProperties checkBoxProperties5 = new PresentationControls.CheckBoxProperties();
      PresentationControls.CheckBoxProperties checkBoxProperties6 = new PresentationControls.CheckBoxProperties();
      PresentationControls.CheckBoxProperties checkBoxProperties7 = new PresentationControls.CheckBoxProperties();
      PresentationControls.CheckBoxProperties checkBoxProperties8 = new PresentationControls.CheckBoxProperties();
      PresentationControls.CheckBoxProperties checkBoxProperties9 = new PresentationControls.CheckBoxProperties();
      PresentationControls.CheckBoxProperties checkBoxProperties10 = new PresentationControls.CheckBoxProperties();
      this.MainTabControl = new TpvControls.MyTabControl();
      this.tabTax = new System.Windows.Forms.TabPage();
      this.labelDiscountGroup = new System.Windows.Forms.Label();
      this.flagsCombo = new PresentationControls.CheckBoxComboBox();
      this.rangeBox = new TpvControls.MyTextBox();
      this.labelRange = new System.Windows.Forms.Label();
      this.labelExpiry = new System.Windows.Forms.Label();
      this.Tab0Text3 = new TpvControls.MyTextBox();
      this.Tab0Text2 = new TpvControls.MyTextBox();
      this.Tab0Text1 = new TpvControls.MyTextBox();
      this.labelPhone = new System.Windows.Forms.Label();
      this.labelEmail = new System.Windows.Forms.Label();
      this.Tab0Quantity = new TpvControls.MyNumericUpDown();
      this.labelCapacity = new System.Windows.Forms.Label();
      this.labelDimension = new System.Windows.Forms.Label();
      this.tabMain = new System.Windows.Forms.TabPage();
      this.browseButton = new TpvControls.MyButton();
      this.statusIcons = new System.Windows.Forms.ImageList(this.components);
      this.labelPath = new System.Windows.Forms.Label();
      this.labelFileSize = new System.Windows.Forms.Label();
      this.OptionalText = new TpvControls.MyTextBox();
      this.quotaInput = new TpvControls.MyNumericUpDown();
      this.ExtraOptionBox = new System.Windows.Forms.CheckBox();
      this.ExtraOptionCheck = new System.Windows.Forms.CheckBox();
      this.labelFlags = new System.Windows.Forms.Label();
      this.tagsCombo = new PresentationControls.CheckBoxComboBox();
      this.startDateBox = new TpvControls.MyTextBox();
      this.openButton = new TpvControls.MyButton();
      this.labelStartDate = new System.Windows.Forms.Label();
      this.activeCheck = new System.Windows.Forms.CheckBox();
      this.UpperTolerance = new TpvControls.MyTextBoxTol();
      this.LowerTolerance = new TpvControls.MyTextBoxTol();
      this.Tab1Length = new TpvControls.MyTextBox();
      this.labelCode = new System.Windows.Forms.Label();
      this.labelName = new System.Windows.Forms.Label();
      this.ThicknessText = new TpvControls.MyTextBox();
      this.Tab1Combo = new TpvControls.MyComboBox();
      this.labelUnit = new System.Windows.Forms.Label();
      this.Tab1Quantity = new TpvControls.MyNumericUpDown();
      this.labelPrice = new System.Windows.Forms.Label();
      this.labelQuantity = new System.Windows.Forms.Label();
      this.iconLeft = new System.Windows.Forms.PictureBox();
      this.tabPrices = new System.Windows.Forms.TabPage();
      this.labelFileType = new System.Windows.Forms.Label();
      this.labelFileDate = new System.Windows.Forms.Label();
      this.quotaNoteBox = new TpvControls.MyTextBox();
      this.levelInput = new TpvControls.MyNumericUpDown();
      this.clearButton = new TpvControls.MyButton();
      this.ResultText2 = new TpvControls.MyTextBox();
      this.printCheck = new System.Windows.Forms.CheckBox();
      this.exportCheck = new System.Windows.Forms.CheckBox();
      this.labelTags = new System.Windows.Forms.Label();
      this.groupsCombo = new PresentationControls.CheckBoxComboBox();
      this.endDateBox = new TpvControls.MyTextBox();
      this.labelEndDate = new System.Windows.Forms.Label();
      this.visibleCheck = new System.Windows.Forms.CheckBox();
      this.Tab2EndValue = new TpvControls.MyTextBoxTol();
      this.Tab2StartValue = new TpvControls.MyTextBoxTol();
      this.Tab2Value = new TpvControls.MyTextBox();
      this.labelDiscount = new System.Windows.Forms.Label();
      this.labelNote = new System.Windows.Forms.Label();
      this.Tab2Combo = new TpvControls.MyComboBox();
      this.labelTax = new System.Windows.Forms.Label();
      this.Tab2Quantity = new TpvControls.MyNumericUpDown();
      this.labelBarcode = new System.Windows.Forms.Label();
      this.labelSku = new System.Windows.Forms.Label();
      this.photoBox = new System.Windows.Forms.PictureBox();
      this.tabStock = new System.Windows.Forms.TabPage();
      this.labelGroups = new System.Windows.Forms.Label();
      this.regionsCombo = new PresentationControls.CheckBoxComboBox();
      this.rateBox = new TpvControls.MyTextBox();
      this.labelRate = new System.Windows.Forms.Label();
      this.taxableCheck = new System.Windows.Forms.CheckBox();
      this.Tab3Tolerance = new TpvControls.MyTextBoxTol();
      this.Tab3Value = new TpvControls.MyTextBox();
      this.labelSupplier = new System.Windows.Forms.Label();
      this.Tab3Combo = new TpvControls.MyComboBox();
      this.labelBrand = new System.Windows.Forms.Label();
      this.Tab3Quantity = new TpvControls.MyNumericUpDown();
      this.labelLocation = new System.Windows.Forms.Label();
      this.labelColor = new System.Windows.Forms.Label();
      this.errorIcon = new System.Windows.Forms.PictureBox();
      this.tabUnits = new System.Windows.Forms.TabPage();
      this.labelRegions = new System.Windows.Forms.Label();
      this.channelsCombo = new PresentationControls.CheckBoxComboBox();
      this.surchargeBox = new TpvControls.MyTextBox();
      this.labelSurcharge = new System.Windows.Forms.Label();
      this.discontinuedCheck = new System.Windows.Forms.CheckBox();
      this.Tab4OptionalText = new TpvControls.MyTextBox();
      this.Tab4Text2 = new TpvControls.MyTextBox();
      this.Tab4Text1 = new TpvControls.MyTextBox();
      this.Tab4Value = new TpvControls.MyTextBox();
      this.labelWeight = new System.Windows.Forms.Label();
      this.labelStatus = new System.Windows.Forms.Label();
      this.labelOrigin = new System.Windows.Forms.Label();
      this.Tab4Combo = new TpvControls.MyComboBox();
      this.labelCountry = new System.Windows.Forms.Label();
      this.Tab4Quantity = new TpvControls.MyNumericUpDown();
      this.labelReorder = new System.Windows.Forms.Label();
      this.labelComment = new System.Windows.Forms.Label();
      this.warningIcon = new System.Windows.Forms.PictureBox();
      this.tabNotes = new System.Windows.Forms.TabPage();
      this.labelSearch = new System.Windows.Forms.Label();
      this.searchButton = new TpvControls.MyButton();
      this.lookupBox = new TpvControls.MyTextBox();
      this.extraCodeBox = new TpvControls.MyTextBoxTol();
      this.extraNameBox = new TpvControls.MyTextBoxTol();
      this.labelExtra = new System.Windows.Forms.Label();
      this.depthInput = new TpvControls.MyNumericUpDown();
      this.labelDepth = new System.Windows.Forms.Label();
      this.archiveCheck = new System.Windows.Forms.CheckBox();
      this.publishCheck = new System.Windows.Forms.CheckBox();
      this.attachButton = new TpvControls.MyButton();
      this.labelChannels = new System.Windows.Forms.Label();
      this.routesCombo = new PresentationControls.CheckBoxComboBox();
      this.freightBox = new TpvControls.MyTextBox();
      this.labelFreight = new System.Windows.Forms.Label();
      this.reorderCheck = new System.Windows.Forms.CheckBox();
      this.Tab5Text = new TpvControls.MyTextBox();
      this.Tab5Value = new TpvControls.MyTextBox();
      this.labelVisible = new System.Windows.Forms.Label();
      this.Tab5Combo = new TpvControls.MyComboBox();
      this.labelTaxable = new System.Windows.Forms.Label();
      this.Tab5Quantity = new TpvControls.MyNumericUpDown();
      this.labelMinStock = new System.Windows.Forms.Label();
      this.labelMaxStock = new System.Windows.Forms.Label();
      this.infoIcon = new System.Windows.Forms.PictureBox();
      this.tabCategories = new System.Windows.Forms.TabPage();
      this.categoryNameBox = new TpvControls.MyTextBox();
      this.labelCategory = new System.Windows.Forms.Label();
      this.labelParent = new System.Windows.Forms.Label();
      this.parentCombo = new PresentationControls.CheckBoxComboBox();
      this.Tab6Value = new TpvControls.MyTextBox();
      this.Tab6Quantity = new TpvControls.MyNumericUpDown();
      this.labelSortOrder = new System.Windows.Forms.Label();
      this.labelIcon = new System.Windows.Forms.Label();
      this.tabStorage = new System.Windows.Forms.TabPage();
      this.storageNoteBox = new TpvControls.MyTextBox();
      this.labelStorage = new System.Windows.Forms.Label();
      this.Tab7Text2 = new TpvControls.MyTextBox();
      this.labelBin = new System.Windows.Forms.Label();
      this.labelShelf = new System.Windows.Forms.Label();
      this.shelfCombo = new PresentationControls.CheckBoxComboBox();
      this.Tab7Value = new TpvControls.MyTextBox();
      this.Tab7Quantity = new TpvControls.MyNumericUpDown();
      this.labelPallet = new System.Windows.Forms.Label();
      this.labelHeight = new System.Windows.Forms.Label();
      this.tabSupplier = new System.Windows.Forms.TabPage();
      this.supplierNoteBox = new TpvControls.MyTextBox();
      this.labelSupplierNote = new System.Windows.Forms.Label();
      this.supplierActiveCheck = new System.Windows.Forms.CheckBox();
      this.Tab8Text2 = new TpvControls.MyTextBoxTol();
      this.Tab8Value = new TpvControls.MyTextBox();
      this.labelSupplierName = new System.Windows.Forms.Label();
      this.Tab8Combo = new TpvControls.MyComboBox();
      this.labelSupplierType = new System.Windows.Forms.Label();
      this.Tab8Quantity = new TpvControls.MyNumericUpDown();
      this.labelSupplierLimit = new System.Windows.Forms.Label();
      this.labelSupplierTerms = new System.Windows.Forms.Label();
      this.supplierIcon = new System.Windows.Forms.PictureBox();
      this.tabCustomers = new System.Windows.Forms.TabPage();
      this.customerNoteBox = new TpvControls.MyTextBox();
      this.labelCustomer = new System.Windows.Forms.Label();
      this.customerIcon = new System.Windows.Forms.PictureBox();
      this.customerActiveCheck = new System.Windows.Forms.CheckBox();
      this.Tab9Text2 = new TpvControls.MyTextBoxTol();
      this.Tab9Value = new TpvControls.MyTextBox();
      this.labelCustomerName = new System.Windows.Forms.Label();
      this.Tab9Combo = new TpvControls.MyComboBox();
      this.labelCustomerGroup = new System.Windows.Forms.Label();
      this.Tab9Quantity = new TpvControls.MyNumericUpDown();
      this.labelCredit = new System.Windows.Forms.Label();
      this.labelPayment = new System.Windows.Forms.Label();
      this.tabDiscounts = new System.Windows.Forms.TabPage();
      this.minDiscountBox = new TpvControls.MyTextBox();
      this.Tab10Text = new TpvControls.MyTextBox();
      this.marginBox = new TpvControls.MyTextBox();
      this.labelMargin = new System.Windows.Forms.Label();
      this.Tab10Quantity = new TpvControls.MyNumericUpDown();
      this.labelMinimum = new System.Windows.Forms.Label();
      this.labelMaximum = new System.Windows.Forms.Label();
      this.labelStep = new System.Windows.Forms.Label();
      this.ResultText = new TpvControls.MyTextBox();
      this.labelFileName = new System.Windows.Forms.Label();
      this.validationErrors = new System.Windows.Forms.ErrorProvider(this.components);
      this.cancelButton = new TpvControls.MyButton();
      this.saveButton = new TpvControls.MyButton();
      this.hints = new System.Windows.Forms.ToolTip(this.components);
      this.AutoFillCheck = new System.Windows.Forms.CheckBox();
      this.resetButton = new TpvControls.MyButton();
      this.headerPanel = new System.Windows.Forms.Panel();
      this.headerLabel = new TpvControls.MylblGradient();
      this.MainTabControl.SuspendLayout();
      this.tabTax.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab0Quantity)).BeginInit();
      this.tabMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.quotaInput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tab1Quantity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.iconLeft)).BeginInit();
      this.tabPrices.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.levelInput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tab2Quantity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.photoBox)).BeginInit();
      this.tabStock.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab3Quantity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).BeginInit();
      this.tabUnits.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab4Quantity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningIcon)).BeginInit();
      this.tabNotes.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.depthInput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tab5Quantity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).BeginInit();
      this.tabCategories.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab6Quantity)).BeginInit();
      this.tabStorage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab7Quantity)).BeginInit();
      this.tabSupplier.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab8Quantity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierIcon)).BeginInit();
      this.tabCustomers.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.customerIcon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tab9Quantity)).BeginInit();
      this.tabDiscounts.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab10Quantity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.validationErrors)).BeginInit();
      this.headerPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // HeaderBar
      // 
      this.HeaderBar.Size = new System.Drawing.Size(659, 34);
      // 
      // InfoLabel
      // 
      this.InfoLabel.Location = new System.Drawing.Point(222, 34);
      // 
      // TemplateComboBox
      // 
      this.TemplateComboBox.Location = new System.Drawing.Point(352, 31);
      // 
      // MainTabControl
      // 
      this.MainTabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
      this.MainTabControl.Controls.Add(this.tabTax);
      this.MainTabControl.Controls.Add(this.tabMain);
      this.MainTabControl.Controls.Add(this.tabPrices);
      this.MainTabControl.Controls.Add(this.tabStock);
      this.MainTabControl.Controls.Add(this.tabUnits);
      this.MainTabControl.Controls.Add(this.tabNotes);
      this.MainTabControl.Controls.Add(this.tabCategories);
      this.MainTabControl.Controls.Add(this.tabStorage);
      this.MainTabControl.Controls.Add(this.tabSupplier);
      this.MainTabControl.Controls.Add(this.tabCustomers);
      this.MainTabControl.Controls.Add(this.tabDiscounts);
      this.MainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
      this.MainTabControl.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.MainTabControl.ItemSize = new System.Drawing.Size(30, 200);
      this.MainTabControl.Location = new System.Drawing.Point(6, 6);
      this.MainTabControl.Multiline = true;
      this.MainTabControl.Name = "MainTabControl";
      this.MainTabControl.SelectedIndex = 0;
      this.MainTabControl.Size = new System.Drawing.Size(533, 438);
      this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.MainTabControl.TabIndex = 10;
      this.MainTabControl.ZarovnaniTextu = TpvControls.TextAlign.Left;
      this.MainTabControl.SelectedIndexChanged += new System.EventHandler((a, k) =>
      {
        this.headerLabel.Text = this.MainTabControl.TabPages[this.MainTabControl.SelectedIndex].Text;
        if (this.SelectedRow == null)
        {
          switch (System.Array.IndexOf(new System.Windows.Forms.TabPage[] { null, this.tabMain, this.tabPrices, this.tabStock, this.tabUnits, this.tabNotes }, this.MainTabControl.SelectedTab))
          {
            case 1:
              if (this.Tab1Length.Text == string.Empty)
              {
                this.Tab1Length.Select();
              }
              else
              {
                this.LowerTolerance.Select();
              }
              break;
            case 2:
              if (this.Tab2Value.Text == string.Empty)
              {
                this.Tab2Value.Select();
              }
              else
              {
                this.Tab2StartValue.Select();
              }
              break;
            case 3:
              if (this.Tab3Value.Text == string.Empty)
              {
                this.Tab3Value.Select();
              }
              else
              {
                this.Tab3Tolerance.Select();
              }
              break;
            case 4:
              if (this.Tab4Value.Text == string.Empty)
              {
                this.Tab4Value.Select();
              }
              else
              {
                this.Tab4Text1.Select();
              }
              break;
            case 5:
              if (this.Tab5Value.Text == string.Empty)
              {
                this.Tab5Value.Select();
              }
              else
              {
                this.Tab5Text.Select();
              }
              break;
          }
        }
      });
      // 
      // tabTax
      // 
      this.tabTax.BackColor = System.Drawing.SystemColors.Control;
      this.tabTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabTax.Controls.Add(this.labelDiscountGroup);
      this.tabTax.Controls.Add(this.flagsCombo);
      this.tabTax.Controls.Add(this.rangeBox);
      this.tabTax.Controls.Add(this.labelRange);
      this.tabTax.Controls.Add(this.labelExpiry);
      this.tabTax.Controls.Add(this.Tab0Text3);
      this.tabTax.Controls.Add(this.Tab0Text2);
      this.tabTax.Controls.Add(this.Tab0Text1);
      this.tabTax.Controls.Add(this.labelPhone);
      this.tabTax.Controls.Add(this.labelEmail);
      this.tabTax.Controls.Add(this.Tab0Quantity);
      this.tabTax.Controls.Add(this.labelCapacity);
      this.tabTax.Controls.Add(this.labelDimension);
      this.tabTax.Location = new System.Drawing.Point(204, 4);
      this.tabTax.Name = "tabTax";
      this.tabTax.Padding = new System.Windows.Forms.Padding(3);
      this.tabTax.Size = new System.Drawing.Size(325, 430);
      this.tabTax.TabIndex = 6;
      this.tabTax.Tag = "OblečeníČást";
      this.tabTax.Text = "Základní informace";
      // 
      // labelDiscountGroup
      // 
      this.labelDiscountGroup.AutoSize = true;
      this.labelDiscountGroup.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelDiscountGroup.Location = new System.Drawing.Point(12, 217);
      this.labelDiscountGroup.Name = "labelDiscountGroup";
      this.labelDiscountGroup.Size = new System.Drawing.Size(137, 13);
      this.labelDiscountGroup.TabIndex = 139;
      this.labelDiscountGroup.Text = "Seznam ořezových hran:";
      // 
      // flagsCombo
      // 
      this.flagsCombo.BorderColor = System.Drawing.Color.Black;
      this.flagsCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.flagsCombo.CheckBoxProperties = checkBoxProperties3;
      this.flagsCombo.CrossDisabled = false;
      this.flagsCombo.DisplayMemberSingleItem = "";
      this.flagsCombo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.flagsCombo.FormattingEnabled = true;
      this.flagsCombo.Location = new System.Drawing.Point(14, 233);
      this.flagsCombo.Name = "flagsCombo";
      this.flagsCombo.Size = new System.Drawing.Size(295, 21);
      this.flagsCombo.TabIndex = 138;
      this.flagsCombo.Tag = "";
      // 
      // rangeBox
      // 
      this.rangeBox.BorderColor = System.Drawing.Color.Black;
      this.rangeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.rangeBox.EnableNegativeNumber = false;
      this.rangeBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.rangeBox.Format = "";
      this.rangeBox.FormatForValue = "N[2]";
      this.rangeBox.Location = new System.Drawing.Point(141, 176);
      this.rangeBox.MaxDblValue = 1.7976931348623157E+308D;
      this.rangeBox.MaxValue = int.MaxValue;
      this.rangeBox.Multiline = true;
      this.rangeBox.Name = "rangeBox";
      this.rangeBox.Size = new System.Drawing.Size(168, 41);
      this.rangeBox.TabIndex = 84;
      this.rangeBox.UseAsNumericTextBox = false;
      this.rangeBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.rangeBox.WaterMarkText = "";
      // 
      // labelRange
      // 
      this.labelRange.AutoSize = true;
      this.labelRange.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelRange.Location = new System.Drawing.Point(13, 178);
      this.labelRange.Name = "labelRange";
      this.labelRange.Size = new System.Drawing.Size(57, 13);
      this.labelRange.TabIndex = 85;
      this.labelRange.Text = "Poznámky:";
      // 
      // labelExpiry
      // 
      this.labelExpiry.AutoSize = true;
      this.labelExpiry.Location = new System.Drawing.Point(12, 39);
      this.labelExpiry.Name = "labelExpiry";
      this.labelExpiry.Size = new System.Drawing.Size(198, 15);
      this.labelExpiry.TabIndex = 24;
      this.labelExpiry.Text = "Zkrácený název materiálu:";
      // 
      // Tab0Text3
      // 
      this.Tab0Text3.BorderColor = System.Drawing.Color.Black;
      this.Tab0Text3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab0Text3.EnableNegativeNumber = false;
      this.Tab0Text3.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab0Text3.Format = "";
      this.Tab0Text3.FormatForValue = "N[2]";
      this.Tab0Text3.Location = new System.Drawing.Point(141, 149);
      this.Tab0Text3.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab0Text3.MaxValue = int.MaxValue;
      this.Tab0Text3.Name = "Tab0Text3";
      this.Tab0Text3.Size = new System.Drawing.Size(168, 20);
      this.Tab0Text3.TabIndex = 19;
      this.Tab0Text3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab0Text3.UseAsNumericTextBox = true;
      this.Tab0Text3.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab0Text3.WaterMarkText = "";
      // 
      // Tab0Text2
      // 
      this.Tab0Text2.BorderColor = System.Drawing.Color.Black;
      this.Tab0Text2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab0Text2.EnableNegativeNumber = false;
      this.Tab0Text2.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab0Text2.Format = "";
      this.Tab0Text2.FormatForValue = "N[2]";
      this.Tab0Text2.Location = new System.Drawing.Point(141, 122);
      this.Tab0Text2.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab0Text2.MaxValue = int.MaxValue;
      this.Tab0Text2.Name = "Tab0Text2";
      this.Tab0Text2.Size = new System.Drawing.Size(168, 20);
      this.Tab0Text2.TabIndex = 18;
      this.Tab0Text2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab0Text2.UseAsNumericTextBox = true;
      this.Tab0Text2.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab0Text2.WaterMarkText = "";
      // 
      // Tab0Text1
      // 
      this.Tab0Text1.BorderColor = System.Drawing.Color.Black;
      this.Tab0Text1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab0Text1.EnableNegativeNumber = false;
      this.Tab0Text1.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab0Text1.Format = "";
      this.Tab0Text1.FormatForValue = "N[2]";
      this.Tab0Text1.Location = new System.Drawing.Point(141, 95);
      this.Tab0Text1.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab0Text1.MaxValue = int.MaxValue;
      this.Tab0Text1.Name = "Tab0Text1";
      this.Tab0Text1.Size = new System.Drawing.Size(168, 20);
      this.Tab0Text1.TabIndex = 17;
      this.Tab0Text1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab0Text1.UseAsNumericTextBox = true;
      this.Tab0Text1.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab0Text1.WaterMarkText = "";
      // 
      // labelPhone
      // 
      this.labelPhone.AutoSize = true;
      this.labelPhone.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelPhone.Location = new System.Drawing.Point(12, 152);
      this.labelPhone.Name = "labelPhone";
      this.labelPhone.Size = new System.Drawing.Size(60, 13);
      this.labelPhone.TabIndex = 22;
      this.labelPhone.Text = "Tl. materiálu";
      // 
      // labelEmail
      // 
      this.labelEmail.AutoSize = true;
      this.labelEmail.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelEmail.Location = new System.Drawing.Point(12, 125);
      this.labelEmail.Name = "labelEmail";
      this.labelEmail.Size = new System.Drawing.Size(59, 13);
      this.labelEmail.TabIndex = 23;
      this.labelEmail.Text = "Šířka [mm]";
      // 
      // Tab0Quantity
      // 
      this.Tab0Quantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab0Quantity.Location = new System.Drawing.Point(141, 68);
      this.Tab0Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab0Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab0Quantity.Name = "Tab0Quantity";
      this.Tab0Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab0Quantity.TabIndex = 16;
      this.Tab0Quantity.Tag = "";
      this.Tab0Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab0Quantity.ThousandsSeparator = true;
      this.Tab0Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelCapacity
      // 
      this.labelCapacity.AutoSize = true;
      this.labelCapacity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelCapacity.Location = new System.Drawing.Point(12, 98);
      this.labelCapacity.Name = "labelCapacity";
      this.labelCapacity.Size = new System.Drawing.Size(74, 13);
      this.labelCapacity.TabIndex = 21;
      this.labelCapacity.Text = "Spec. hmotnost";
      // 
      // labelDimension
      // 
      this.labelDimension.AutoSize = true;
      this.labelDimension.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelDimension.Location = new System.Drawing.Point(12, 70);
      this.labelDimension.Name = "labelDimension";
      this.labelDimension.Size = new System.Drawing.Size(35, 13);
      this.labelDimension.TabIndex = 20;
      this.labelDimension.Text = "Délka";
      // 
      // tabMain
      // 
      this.tabMain.BackColor = System.Drawing.SystemColors.Control;
      this.tabMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabMain.Controls.Add(this.browseButton);
      this.tabMain.Controls.Add(this.labelPath);
      this.tabMain.Controls.Add(this.labelFileSize);
      this.tabMain.Controls.Add(this.OptionalText);
      this.tabMain.Controls.Add(this.quotaInput);
      this.tabMain.Controls.Add(this.ExtraOptionBox);
      this.tabMain.Controls.Add(this.ExtraOptionCheck);
      this.tabMain.Controls.Add(this.labelFlags);
      this.tabMain.Controls.Add(this.tagsCombo);
      this.tabMain.Controls.Add(this.startDateBox);
      this.tabMain.Controls.Add(this.openButton);
      this.tabMain.Controls.Add(this.labelStartDate);
      this.tabMain.Controls.Add(this.activeCheck);
      this.tabMain.Controls.Add(this.UpperTolerance);
      this.tabMain.Controls.Add(this.LowerTolerance);
      this.tabMain.Controls.Add(this.Tab1Length);
      this.tabMain.Controls.Add(this.labelCode);
      this.tabMain.Controls.Add(this.labelName);
      this.tabMain.Controls.Add(this.ThicknessText);
      this.tabMain.Controls.Add(this.Tab1Combo);
      this.tabMain.Controls.Add(this.labelUnit);
      this.tabMain.Controls.Add(this.Tab1Quantity);
      this.tabMain.Controls.Add(this.labelPrice);
      this.tabMain.Controls.Add(this.labelQuantity);
      this.tabMain.Controls.Add(this.iconLeft);
      this.tabMain.Location = new System.Drawing.Point(204, 4);
      this.tabMain.Name = "tabMain";
      this.tabMain.Padding = new System.Windows.Forms.Padding(3);
      this.tabMain.Size = new System.Drawing.Size(325, 430);
      this.tabMain.TabIndex = 0;
      this.tabMain.Tag = "OcelovýPlech";
      this.tabMain.Text = "Ocelový plech";
      // 
      // browseButton
      // 
      this.browseButton.BackColor = System.Drawing.Color.Gainsboro;
      this.browseButton.ImageIndex = 6;
      this.browseButton.ImageList = this.statusIcons;
      this.browseButton.Location = new System.Drawing.Point(112, 134);
      this.browseButton.Name = "browseButton";
      this.browseButton.RoundCorners = TpvControls.Corners.All;
      this.browseButton.Size = new System.Drawing.Size(21, 21);
      this.browseButton.TabIndex = 144;
      this.hints.SetToolTip(this.browseButton, "Vypočítat objem plechu dle vytěžnosti");
      this.browseButton.Click += new System.EventHandler(this.SwapTolerancesClicked);
      // 
      // statusIcons
      // 
      this.statusIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusIcons.ImageStream")));
      this.statusIcons.TransparentColor = System.Drawing.Color.Transparent;
      this.statusIcons.Images.SetKeyName(0, "Uložit.png");
      this.statusIcons.Images.SetKeyName(1, "Zavřít.png");
      this.statusIcons.Images.SetKeyName(2, "Potvrdit.png");
      this.statusIcons.Images.SetKeyName(3, "Smazat.png");
      this.statusIcons.Images.SetKeyName(4, "Add.png");
      this.statusIcons.Images.SetKeyName(5, "lupa.png");
      this.statusIcons.Images.SetKeyName(6, "Kalkulačka.png");
      this.statusIcons.Images.SetKeyName(7, "materialy.ico");
      // 
      // labelPath
      // 
      this.labelPath.AutoSize = true;
      this.labelPath.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelPath.Location = new System.Drawing.Point(12, 398);
      this.labelPath.Name = "labelPath";
      this.labelPath.Size = new System.Drawing.Size(70, 13);
      this.labelPath.TabIndex = 146;
      this.labelPath.Text = "Obsluha mat";
      // 
      // labelFileSize
      // 
      this.labelFileSize.AutoSize = true;
      this.labelFileSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFileSize.Location = new System.Drawing.Point(12, 177);
      this.labelFileSize.Name = "labelFileSize";
      this.labelFileSize.Size = new System.Drawing.Size(124, 13);
      this.labelFileSize.TabIndex = 168;
      this.labelFileSize.Text = "Přesunout po (mm): ";
      // 
      // OptionalText
      // 
      this.OptionalText.BorderColor = System.Drawing.Color.Black;
      this.OptionalText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.OptionalText.EnableNegativeNumber = false;
      this.OptionalText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.OptionalText.Format = "";
      this.OptionalText.FormatForValue = "N[2]";
      this.OptionalText.Location = new System.Drawing.Point(209, 175);
      this.OptionalText.MaxDblValue = 1.7976931348623157E+308D;
      this.OptionalText.MaxValue = int.MaxValue;
      this.OptionalText.Name = "OptionalText";
      this.OptionalText.Size = new System.Drawing.Size(100, 20);
      this.OptionalText.TabIndex = 6;
      this.OptionalText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.OptionalText.UseAsNumericTextBox = true;
      this.OptionalText.WaterMarkColor = System.Drawing.Color.Gray;
      this.OptionalText.WaterMarkText = "";
      // 
      // quotaInput
      // 
      this.quotaInput.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.quotaInput.Location = new System.Drawing.Point(141, 175);
      this.quotaInput.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.quotaInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.quotaInput.Name = "quotaInput";
      this.quotaInput.Size = new System.Drawing.Size(62, 20);
      this.quotaInput.TabIndex = 5;
      this.quotaInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.quotaInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // ExtraOptionBox
      // 
      this.ExtraOptionBox.AutoSize = true;
      this.ExtraOptionBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.ExtraOptionBox.Location = new System.Drawing.Point(14, 308);
      this.ExtraOptionBox.Name = "ExtraOptionBox";
      this.ExtraOptionBox.Size = new System.Drawing.Size(119, 17);
      this.ExtraOptionBox.TabIndex = 142;
      this.ExtraOptionBox.Text = "Zanedbat tloušťku";
      this.ExtraOptionBox.UseVisualStyleBackColor = true;
      this.ExtraOptionBox.Visible = false;
      // 
      // ExtraOptionCheck
      // 
      this.ExtraOptionCheck.AutoSize = true;
      this.ExtraOptionCheck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.ExtraOptionCheck.Location = new System.Drawing.Point(14, 285);
      this.ExtraOptionCheck.Name = "ExtraOptionCheck";
      this.ExtraOptionCheck.Size = new System.Drawing.Size(104, 17);
      this.ExtraOptionCheck.TabIndex = 141;
      this.ExtraOptionCheck.Text = "Koeficient radia";
      this.ExtraOptionCheck.UseVisualStyleBackColor = true;
      this.ExtraOptionCheck.CheckedChanged += new System.EventHandler(this.ToggleExtraOption);
      // 
      // labelFlags
      // 
      this.labelFlags.AutoSize = true;
      this.labelFlags.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelFlags.Location = new System.Drawing.Point(12, 242);
      this.labelFlags.Name = "labelFlags";
      this.labelFlags.Size = new System.Drawing.Size(137, 13);
      this.labelFlags.TabIndex = 139;
      this.labelFlags.Text = "Seznam ořezových hran:";
      // 
      // tagsCombo
      // 
      this.tagsCombo.BorderColor = System.Drawing.Color.Black;
      this.tagsCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.tagsCombo.CheckBoxProperties = checkBoxProperties4;
      this.tagsCombo.CrossDisabled = false;
      this.tagsCombo.DisplayMemberSingleItem = "";
      this.tagsCombo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.tagsCombo.FormattingEnabled = true;
      this.tagsCombo.Location = new System.Drawing.Point(14, 258);
      this.tagsCombo.Name = "tagsCombo";
      this.tagsCombo.Size = new System.Drawing.Size(295, 21);
      this.tagsCombo.TabIndex = 138;
      this.tagsCombo.Tag = "";
      // 
      // startDateBox
      // 
      this.startDateBox.BorderColor = System.Drawing.Color.Black;
      this.startDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.startDateBox.EnableNegativeNumber = false;
      this.startDateBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.startDateBox.Format = "";
      this.startDateBox.FormatForValue = "N[2]";
      this.startDateBox.Location = new System.Drawing.Point(141, 201);
      this.startDateBox.MaxDblValue = 1.7976931348623157E+308D;
      this.startDateBox.MaxValue = int.MaxValue;
      this.startDateBox.Multiline = true;
      this.startDateBox.Name = "startDateBox";
      this.startDateBox.Size = new System.Drawing.Size(168, 41);
      this.startDateBox.TabIndex = 8;
      this.startDateBox.UseAsNumericTextBox = false;
      this.startDateBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.startDateBox.WaterMarkText = "";
      // 
      // openButton
      // 
      this.openButton.BackColor = System.Drawing.Color.Gainsboro;
      this.openButton.ImageIndex = 7;
      this.openButton.ImageList = this.statusIcons;
      this.openButton.Location = new System.Drawing.Point(114, 395);
      this.openButton.Name = "openButton";
      this.openButton.RoundCorners = TpvControls.Corners.All;
      this.openButton.Size = new System.Drawing.Size(21, 21);
      this.openButton.TabIndex = 215;
      this.openButton.TabStop = false;
      this.openButton.Tag = "DlgMaterialOcelovýPlechŠířka";
      this.openButton.Click += new System.EventHandler((a, k) =>
      {
        var frm = new frmVyteznostPlechu();
        frm.ShowInTaskbar = false;
        frm.MinimizeBox = false;
        frm.MaximizeBox = false;
        frm.InputParameters = extraInfo + ";" + this.Tab1Length.Text + ";" + this.LowerTolerance.Cislo + ";" + this.UpperTolerance.Cislo;
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        System.Windows.Forms.DialogResult result = frm.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK && frm.GetYield() != -1f)
        {
          ThicknessText.Text = frm.GetYield().ToString("N2");
        }
      });
      // 
      // labelStartDate
      // 
      this.labelStartDate.AutoSize = true;
      this.labelStartDate.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelStartDate.Location = new System.Drawing.Point(13, 203);
      this.labelStartDate.Name = "labelStartDate";
      this.labelStartDate.Size = new System.Drawing.Size(57, 13);
      this.labelStartDate.TabIndex = 85;
      this.labelStartDate.Text = "Poznámky:";
      // 
      // activeCheck
      // 
      this.activeCheck.AutoSize = true;
      this.activeCheck.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.activeCheck.Location = new System.Drawing.Point(141, 285);
      this.activeCheck.Name = "activeCheck";
      this.activeCheck.Size = new System.Drawing.Size(144, 17);
      this.activeCheck.TabIndex = 143;
      this.activeCheck.Text = "Náběh na vstupu [mm]";
      this.hints.SetToolTip(this.activeCheck, "Navýšení růřezu materiálu na vstupu řezacího nože.");
      this.activeCheck.UseVisualStyleBackColor = true;
      // 
      // UpperTolerance
      // 
      this.UpperTolerance.BorderColor = System.Drawing.Color.Black;
      this.UpperTolerance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.UpperTolerance.EnableNegativeNumber = false;
      this.UpperTolerance.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.UpperTolerance.Format = "";
      this.UpperTolerance.FormatForValue = "N[2]";
      this.UpperTolerance.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Plus;
      this.UpperTolerance.IsValueWithTol = false;
      this.UpperTolerance.Location = new System.Drawing.Point(141, 149);
      this.UpperTolerance.MaxDblValue = 1.7976931348623157E+308D;
      this.UpperTolerance.MaxValue = int.MaxValue;
      this.UpperTolerance.Name = "UpperTolerance";
      this.UpperTolerance.Size = new System.Drawing.Size(168, 20);
      this.UpperTolerance.TabIndex = 4;
      this.UpperTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.UpperTolerance.UseAsNumericTextBox = true;
      this.UpperTolerance.WaterMarkColor = System.Drawing.Color.Gray;
      this.UpperTolerance.WaterMarkText = "";
      this.UpperTolerance.TextChanged += new System.EventHandler((a, k) =>
      {
        this.CalculatePerimeter();
      });
      // 
      // LowerTolerance
      // 
      this.LowerTolerance.BorderColor = System.Drawing.Color.Black;
      this.LowerTolerance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.LowerTolerance.EnableNegativeNumber = false;
      this.LowerTolerance.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.LowerTolerance.Format = "";
      this.LowerTolerance.FormatForValue = "N[2]";
      this.LowerTolerance.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Plus;
      this.LowerTolerance.IsValueWithTol = false;
      this.LowerTolerance.Location = new System.Drawing.Point(141, 122);
      this.LowerTolerance.MaxDblValue = 1.7976931348623157E+308D;
      this.LowerTolerance.MaxValue = int.MaxValue;
      this.LowerTolerance.Name = "LowerTolerance";
      this.LowerTolerance.Size = new System.Drawing.Size(168, 20);
      this.LowerTolerance.TabIndex = 3;
      this.LowerTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.LowerTolerance.UseAsNumericTextBox = true;
      this.LowerTolerance.WaterMarkColor = System.Drawing.Color.Gray;
      this.LowerTolerance.WaterMarkText = "";
      this.LowerTolerance.TextChanged += new System.EventHandler((a, k) =>
      {
        this.CalculatePerimeter();
      });
      // 
      // Tab1Length
      // 
      this.Tab1Length.BorderColor = System.Drawing.Color.Black;
      this.Tab1Length.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab1Length.EnableNegativeNumber = false;
      this.Tab1Length.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab1Length.Format = "";
      this.Tab1Length.FormatForValue = "N[2]";
      this.Tab1Length.Location = new System.Drawing.Point(141, 95);
      this.Tab1Length.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab1Length.MaxValue = int.MaxValue;
      this.Tab1Length.Name = "Tab1Length";
      this.Tab1Length.Size = new System.Drawing.Size(168, 20);
      this.Tab1Length.TabIndex = 2;
      this.Tab1Length.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab1Length.UseAsNumericTextBox = true;
      this.Tab1Length.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab1Length.WaterMarkText = "";
      // 
      // labelCode
      // 
      this.labelCode.AutoSize = true;
      this.labelCode.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelCode.Location = new System.Drawing.Point(12, 42);
      this.labelCode.Name = "labelCode";
      this.labelCode.Size = new System.Drawing.Size(72, 13);
      this.labelCode.TabIndex = 17;
      this.labelCode.Text = "Zkrácený název";
      // 
      // labelName
      // 
      this.labelName.AutoSize = true;
      this.labelName.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelName.Location = new System.Drawing.Point(12, 152);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(60, 13);
      this.labelName.TabIndex = 15;
      this.labelName.Text = "Tl. materiálu";
      // 
      // ThicknessText
      // 
      this.ThicknessText.BorderColor = System.Drawing.Color.Black;
      this.ThicknessText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ThicknessText.EnableNegativeNumber = false;
      this.ThicknessText.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.ThicknessText.Format = "";
      this.ThicknessText.FormatForValue = "N[2]";
      this.ThicknessText.Location = new System.Drawing.Point(141, 396);
      this.ThicknessText.MaxDblValue = 1.7976931348623157E+308D;
      this.ThicknessText.MaxValue = int.MaxValue;
      this.ThicknessText.Name = "ThicknessText";
      this.ThicknessText.Size = new System.Drawing.Size(168, 20);
      this.ThicknessText.TabIndex = 220;
      this.ThicknessText.Text = "0";
      this.ThicknessText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.ThicknessText.UseAsNumericTextBox = true;
      this.ThicknessText.WaterMarkColor = System.Drawing.Color.Gray;
      this.ThicknessText.WaterMarkText = "";
      // 
      // Tab1Combo
      // 
      this.Tab1Combo.BorderColor = System.Drawing.Color.Black;
      this.Tab1Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.Tab1Combo.CrossDisabled = true;
      this.Tab1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Tab1Combo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab1Combo.FormattingEnabled = true;
      this.Tab1Combo.Location = new System.Drawing.Point(141, 39);
      this.Tab1Combo.Name = "Tab1Combo";
      this.Tab1Combo.Size = new System.Drawing.Size(168, 21);
      this.Tab1Combo.TabIndex = 0;
      // 
      // labelUnit
      // 
      this.labelUnit.AutoSize = true;
      this.labelUnit.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelUnit.Location = new System.Drawing.Point(12, 125);
      this.labelUnit.Name = "labelUnit";
      this.labelUnit.Size = new System.Drawing.Size(59, 13);
      this.labelUnit.TabIndex = 15;
      this.labelUnit.Text = "Šířka [mm]";
      // 
      // Tab1Quantity
      // 
      this.Tab1Quantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab1Quantity.Location = new System.Drawing.Point(141, 68);
      this.Tab1Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab1Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab1Quantity.Name = "Tab1Quantity";
      this.Tab1Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab1Quantity.TabIndex = 1;
      this.Tab1Quantity.Tag = "";
      this.Tab1Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab1Quantity.ThousandsSeparator = true;
      this.Tab1Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab1Quantity.ValueChanged += new System.EventHandler(this.ApplyDefaultQuantity);
      // 
      // labelPrice
      // 
      this.labelPrice.AutoSize = true;
      this.labelPrice.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelPrice.Location = new System.Drawing.Point(12, 98);
      this.labelPrice.Name = "labelPrice";
      this.labelPrice.Size = new System.Drawing.Size(74, 13);
      this.labelPrice.TabIndex = 15;
      this.labelPrice.Text = "Spec. hmotnost";
      // 
      // labelQuantity
      // 
      this.labelQuantity.AutoSize = true;
      this.labelQuantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelQuantity.Location = new System.Drawing.Point(12, 70);
      this.labelQuantity.Name = "labelQuantity";
      this.labelQuantity.Size = new System.Drawing.Size(35, 13);
      this.labelQuantity.TabIndex = 15;
      this.labelQuantity.Text = "Délka";
      // 
      // iconLeft
      // 
      this.iconLeft.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap083()));
      this.iconLeft.Location = new System.Drawing.Point(141, 310);
      this.iconLeft.Name = "iconLeft";
      this.iconLeft.Size = new System.Drawing.Size(168, 80);
      this.iconLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.iconLeft.TabIndex = 18;
      this.iconLeft.TabStop = false;
      // 
      // tabPrices
      // 
      this.tabPrices.BackColor = System.Drawing.SystemColors.Control;
      this.tabPrices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabPrices.Controls.Add(this.labelFileType);
      this.tabPrices.Controls.Add(this.labelFileDate);
      this.tabPrices.Controls.Add(this.quotaNoteBox);
      this.tabPrices.Controls.Add(this.levelInput);
      this.tabPrices.Controls.Add(this.clearButton);
      this.tabPrices.Controls.Add(this.ResultText2);
      this.tabPrices.Controls.Add(this.printCheck);
      this.tabPrices.Controls.Add(this.exportCheck);
      this.tabPrices.Controls.Add(this.labelTags);
      this.tabPrices.Controls.Add(this.groupsCombo);
      this.tabPrices.Controls.Add(this.endDateBox);
      this.tabPrices.Controls.Add(this.labelEndDate);
      this.tabPrices.Controls.Add(this.visibleCheck);
      this.tabPrices.Controls.Add(this.Tab2EndValue);
      this.tabPrices.Controls.Add(this.Tab2StartValue);
      this.tabPrices.Controls.Add(this.Tab2Value);
      this.tabPrices.Controls.Add(this.labelDiscount);
      this.tabPrices.Controls.Add(this.labelNote);
      this.tabPrices.Controls.Add(this.Tab2Combo);
      this.tabPrices.Controls.Add(this.labelTax);
      this.tabPrices.Controls.Add(this.Tab2Quantity);
      this.tabPrices.Controls.Add(this.labelBarcode);
      this.tabPrices.Controls.Add(this.labelSku);
      this.tabPrices.Controls.Add(this.photoBox);
      this.tabPrices.Location = new System.Drawing.Point(204, 4);
      this.tabPrices.Name = "tabPrices";
      this.tabPrices.Padding = new System.Windows.Forms.Padding(3);
      this.tabPrices.Size = new System.Drawing.Size(325, 430);
      this.tabPrices.TabIndex = 1;
      this.tabPrices.Tag = "RovnanyPlech";
      this.tabPrices.Text = "Rovný plech";
      // 
      // labelFileType
      // 
      this.labelFileType.AutoSize = true;
      this.labelFileType.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelFileType.Location = new System.Drawing.Point(12, 397);
      this.labelFileType.Name = "labelFileType";
      this.labelFileType.Size = new System.Drawing.Size(70, 13);
      this.labelFileType.TabIndex = 221;
      this.labelFileType.Text = "Obsluha mat";
      // 
      // labelFileDate
      // 
      this.labelFileDate.AutoSize = true;
      this.labelFileDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFileDate.Location = new System.Drawing.Point(12, 177);
      this.labelFileDate.Name = "labelFileDate";
      this.labelFileDate.Size = new System.Drawing.Size(124, 13);
      this.labelFileDate.TabIndex = 224;
      this.labelFileDate.Text = "Přesunout po (mm): ";
      // 
      // quotaNoteBox
      // 
      this.quotaNoteBox.BorderColor = System.Drawing.Color.Black;
      this.quotaNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.quotaNoteBox.EnableNegativeNumber = false;
      this.quotaNoteBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.quotaNoteBox.Format = "";
      this.quotaNoteBox.FormatForValue = "N[2]";
      this.quotaNoteBox.Location = new System.Drawing.Point(209, 175);
      this.quotaNoteBox.MaxDblValue = 1.7976931348623157E+308D;
      this.quotaNoteBox.MaxValue = int.MaxValue;
      this.quotaNoteBox.Name = "quotaNoteBox";
      this.quotaNoteBox.Size = new System.Drawing.Size(100, 20);
      this.quotaNoteBox.TabIndex = 6;
      this.quotaNoteBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.quotaNoteBox.UseAsNumericTextBox = true;
      this.quotaNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.quotaNoteBox.WaterMarkText = "";
      // 
      // levelInput
      // 
      this.levelInput.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.levelInput.Location = new System.Drawing.Point(141, 175);
      this.levelInput.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.levelInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.levelInput.Name = "levelInput";
      this.levelInput.Size = new System.Drawing.Size(62, 20);
      this.levelInput.TabIndex = 5;
      this.levelInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.levelInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // clearButton
      // 
      this.clearButton.BackColor = System.Drawing.Color.Gainsboro;
      this.clearButton.ImageIndex = 7;
      this.clearButton.ImageList = this.statusIcons;
      this.clearButton.Location = new System.Drawing.Point(114, 394);
      this.clearButton.Name = "clearButton";
      this.clearButton.RoundCorners = TpvControls.Corners.All;
      this.clearButton.Size = new System.Drawing.Size(21, 21);
      this.clearButton.TabIndex = 226;
      this.clearButton.TabStop = false;
      this.clearButton.Tag = "DlgMaterialOcelovýPlechŠířka";
      this.clearButton.Click += new System.EventHandler(this.OpenYieldDialog);
      // 
      // ResultText2
      // 
      this.ResultText2.BorderColor = System.Drawing.Color.Black;
      this.ResultText2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ResultText2.EnableNegativeNumber = false;
      this.ResultText2.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.ResultText2.Format = "";
      this.ResultText2.FormatForValue = "N[2]";
      this.ResultText2.Location = new System.Drawing.Point(141, 395);
      this.ResultText2.MaxDblValue = 1.7976931348623157E+308D;
      this.ResultText2.MaxValue = int.MaxValue;
      this.ResultText2.Name = "ResultText2";
      this.ResultText2.Size = new System.Drawing.Size(168, 20);
      this.ResultText2.TabIndex = 227;
      this.ResultText2.Text = "0";
      this.ResultText2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.ResultText2.UseAsNumericTextBox = true;
      this.ResultText2.WaterMarkColor = System.Drawing.Color.Gray;
      this.ResultText2.WaterMarkText = "";
      // 
      // printCheck
      // 
      this.printCheck.AutoSize = true;
      this.printCheck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.printCheck.Location = new System.Drawing.Point(14, 308);
      this.printCheck.Name = "printCheck";
      this.printCheck.Size = new System.Drawing.Size(119, 17);
      this.printCheck.TabIndex = 144;
      this.printCheck.Text = "Zanedbat tloušťku";
      this.printCheck.UseVisualStyleBackColor = true;
      this.printCheck.Visible = false;
      // 
      // exportCheck
      // 
      this.exportCheck.AutoSize = true;
      this.exportCheck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.exportCheck.Location = new System.Drawing.Point(14, 285);
      this.exportCheck.Name = "exportCheck";
      this.exportCheck.Size = new System.Drawing.Size(104, 17);
      this.exportCheck.TabIndex = 143;
      this.exportCheck.Text = "Koeficient radia";
      this.exportCheck.UseVisualStyleBackColor = true;
      this.exportCheck.CheckedChanged += new System.EventHandler((a, k) =>
      {
        this.printCheck.Visible = this.exportCheck.Checked;
      });
      // 
      // labelTags
      // 
      this.labelTags.AutoSize = true;
      this.labelTags.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelTags.Location = new System.Drawing.Point(12, 242);
      this.labelTags.Name = "labelTags";
      this.labelTags.Size = new System.Drawing.Size(137, 13);
      this.labelTags.TabIndex = 139;
      this.labelTags.Text = "Seznam ořezových hran:";
      // 
      // groupsCombo
      // 
      this.groupsCombo.BorderColor = System.Drawing.Color.Black;
      this.groupsCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.groupsCombo.CheckBoxProperties = checkBoxProperties5;
      this.groupsCombo.CrossDisabled = false;
      this.groupsCombo.DisplayMemberSingleItem = "";
      this.groupsCombo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.groupsCombo.FormattingEnabled = true;
      this.groupsCombo.Location = new System.Drawing.Point(14, 258);
      this.groupsCombo.Name = "groupsCombo";
      this.groupsCombo.Size = new System.Drawing.Size(295, 21);
      this.groupsCombo.TabIndex = 138;
      this.groupsCombo.Tag = "";
      // 
      // endDateBox
      // 
      this.endDateBox.BorderColor = System.Drawing.Color.Black;
      this.endDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.endDateBox.EnableNegativeNumber = false;
      this.endDateBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.endDateBox.Format = "";
      this.endDateBox.FormatForValue = "N[2]";
      this.endDateBox.Location = new System.Drawing.Point(141, 201);
      this.endDateBox.MaxDblValue = 1.7976931348623157E+308D;
      this.endDateBox.MaxValue = int.MaxValue;
      this.endDateBox.Multiline = true;
      this.endDateBox.Name = "endDateBox";
      this.endDateBox.Size = new System.Drawing.Size(168, 41);
      this.endDateBox.TabIndex = 7;
      this.endDateBox.TabStop = false;
      this.endDateBox.UseAsNumericTextBox = false;
      this.endDateBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.endDateBox.WaterMarkText = "";
      // 
      // labelEndDate
      // 
      this.labelEndDate.AutoSize = true;
      this.labelEndDate.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelEndDate.Location = new System.Drawing.Point(13, 203);
      this.labelEndDate.Name = "labelEndDate";
      this.labelEndDate.Size = new System.Drawing.Size(57, 13);
      this.labelEndDate.TabIndex = 85;
      this.labelEndDate.Text = "Poznámky:";
      // 
      // visibleCheck
      // 
      this.visibleCheck.AutoSize = true;
      this.visibleCheck.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.visibleCheck.Location = new System.Drawing.Point(141, 284);
      this.visibleCheck.Name = "visibleCheck";
      this.visibleCheck.Size = new System.Drawing.Size(144, 17);
      this.visibleCheck.TabIndex = 145;
      this.visibleCheck.Text = "Náběh na vstupu [mm]";
      this.hints.SetToolTip(this.visibleCheck, "Navýšení růřezu materiálu na vstupu řezacího nože.");
      this.visibleCheck.UseVisualStyleBackColor = true;
      // 
      // Tab2EndValue
      // 
      this.Tab2EndValue.BorderColor = System.Drawing.Color.Black;
      this.Tab2EndValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab2EndValue.EnableNegativeNumber = false;
      this.Tab2EndValue.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab2EndValue.Format = "";
      this.Tab2EndValue.FormatForValue = "N[2]";
      this.Tab2EndValue.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Plus;
      this.Tab2EndValue.IsValueWithTol = false;
      this.Tab2EndValue.Location = new System.Drawing.Point(141, 149);
      this.Tab2EndValue.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab2EndValue.MaxValue = int.MaxValue;
      this.Tab2EndValue.Name = "Tab2EndValue";
      this.Tab2EndValue.Size = new System.Drawing.Size(168, 20);
      this.Tab2EndValue.TabIndex = 4;
      this.Tab2EndValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab2EndValue.UseAsNumericTextBox = true;
      this.Tab2EndValue.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab2EndValue.WaterMarkText = "";
      // 
      // Tab2StartValue
      // 
      this.Tab2StartValue.BorderColor = System.Drawing.Color.Black;
      this.Tab2StartValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab2StartValue.EnableNegativeNumber = false;
      this.Tab2StartValue.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab2StartValue.Format = "";
      this.Tab2StartValue.FormatForValue = "N[2]";
      this.Tab2StartValue.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Plus;
      this.Tab2StartValue.IsValueWithTol = false;
      this.Tab2StartValue.Location = new System.Drawing.Point(141, 122);
      this.Tab2StartValue.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab2StartValue.MaxValue = int.MaxValue;
      this.Tab2StartValue.Name = "Tab2StartValue";
      this.Tab2StartValue.Size = new System.Drawing.Size(168, 20);
      this.Tab2StartValue.TabIndex = 3;
      this.Tab2StartValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab2StartValue.UseAsNumericTextBox = true;
      this.Tab2StartValue.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab2StartValue.WaterMarkText = "";
      // 
      // Tab2Value
      // 
      this.Tab2Value.BorderColor = System.Drawing.Color.Black;
      this.Tab2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab2Value.EnableNegativeNumber = false;
      this.Tab2Value.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab2Value.Format = "";
      this.Tab2Value.FormatForValue = "N[2]";
      this.Tab2Value.Location = new System.Drawing.Point(141, 95);
      this.Tab2Value.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab2Value.MaxValue = int.MaxValue;
      this.Tab2Value.Name = "Tab2Value";
      this.Tab2Value.Size = new System.Drawing.Size(168, 20);
      this.Tab2Value.TabIndex = 2;
      this.Tab2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab2Value.UseAsNumericTextBox = true;
      this.Tab2Value.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab2Value.WaterMarkText = "";
      // 
      // labelDiscount
      // 
      this.labelDiscount.AutoSize = true;
      this.labelDiscount.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelDiscount.Location = new System.Drawing.Point(12, 42);
      this.labelDiscount.Name = "labelDiscount";
      this.labelDiscount.Size = new System.Drawing.Size(72, 13);
      this.labelDiscount.TabIndex = 26;
      this.labelDiscount.Text = "Zkrácený název";
      // 
      // labelNote
      // 
      this.labelNote.AutoSize = true;
      this.labelNote.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelNote.Location = new System.Drawing.Point(12, 152);
      this.labelNote.Name = "labelNote";
      this.labelNote.Size = new System.Drawing.Size(96, 13);
      this.labelNote.TabIndex = 24;
      this.labelNote.Text = "Šířka plechu [mm]";
      // 
      // Tab2Combo
      // 
      this.Tab2Combo.BorderColor = System.Drawing.Color.Black;
      this.Tab2Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.Tab2Combo.CrossDisabled = true;
      this.Tab2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Tab2Combo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab2Combo.FormattingEnabled = true;
      this.Tab2Combo.Location = new System.Drawing.Point(141, 39);
      this.Tab2Combo.Name = "Tab2Combo";
      this.Tab2Combo.Size = new System.Drawing.Size(168, 21);
      this.Tab2Combo.TabIndex = 0;
      // 
      // labelTax
      // 
      this.labelTax.AutoSize = true;
      this.labelTax.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelTax.Location = new System.Drawing.Point(12, 125);
      this.labelTax.Name = "labelTax";
      this.labelTax.Size = new System.Drawing.Size(94, 13);
      this.labelTax.TabIndex = 22;
      this.labelTax.Text = "Délka dílce [mm]";
      // 
      // Tab2Quantity
      // 
      this.Tab2Quantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab2Quantity.Location = new System.Drawing.Point(141, 68);
      this.Tab2Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab2Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab2Quantity.Name = "Tab2Quantity";
      this.Tab2Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab2Quantity.TabIndex = 1;
      this.Tab2Quantity.Tag = "";
      this.Tab2Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab2Quantity.ThousandsSeparator = true;
      this.Tab2Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab2Quantity.ValueChanged += new System.EventHandler(this.ApplyDefaultQuantity);
      // 
      // labelBarcode
      // 
      this.labelBarcode.AutoSize = true;
      this.labelBarcode.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelBarcode.Location = new System.Drawing.Point(12, 98);
      this.labelBarcode.Name = "labelBarcode";
      this.labelBarcode.Size = new System.Drawing.Size(74, 13);
      this.labelBarcode.TabIndex = 23;
      this.labelBarcode.Text = "Spec. hmotnost";
      // 
      // labelSku
      // 
      this.labelSku.AutoSize = true;
      this.labelSku.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelSku.Location = new System.Drawing.Point(12, 70);
      this.labelSku.Name = "labelSku";
      this.labelSku.Size = new System.Drawing.Size(35, 13);
      this.labelSku.TabIndex = 21;
      this.labelSku.Text = "Délka";
      // 
      // photoBox
      // 
      this.photoBox.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap058()));
      this.photoBox.Location = new System.Drawing.Point(141, 309);
      this.photoBox.Name = "photoBox";
      this.photoBox.Size = new System.Drawing.Size(168, 80);
      this.photoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.photoBox.TabIndex = 27;
      this.photoBox.TabStop = false;
      // 
      // tabStock
      // 
      this.tabStock.BackColor = System.Drawing.SystemColors.Control;
      this.tabStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabStock.Controls.Add(this.labelGroups);
      this.tabStock.Controls.Add(this.regionsCombo);
      this.tabStock.Controls.Add(this.rateBox);
      this.tabStock.Controls.Add(this.labelRate);
      this.tabStock.Controls.Add(this.taxableCheck);
      this.tabStock.Controls.Add(this.Tab3Tolerance);
      this.tabStock.Controls.Add(this.Tab3Value);
      this.tabStock.Controls.Add(this.labelSupplier);
      this.tabStock.Controls.Add(this.Tab3Combo);
      this.tabStock.Controls.Add(this.labelBrand);
      this.tabStock.Controls.Add(this.Tab3Quantity);
      this.tabStock.Controls.Add(this.labelLocation);
      this.tabStock.Controls.Add(this.labelColor);
      this.tabStock.Controls.Add(this.errorIcon);
      this.tabStock.Location = new System.Drawing.Point(204, 4);
      this.tabStock.Name = "tabStock";
      this.tabStock.Padding = new System.Windows.Forms.Padding(3);
      this.tabStock.Size = new System.Drawing.Size(325, 430);
      this.tabStock.TabIndex = 2;
      this.tabStock.Tag = "Rovný průřez";
      this.tabStock.Text = "Rovný průřez";
      // 
      // labelGroups
      // 
      this.labelGroups.AutoSize = true;
      this.labelGroups.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelGroups.Location = new System.Drawing.Point(12, 190);
      this.labelGroups.Name = "labelGroups";
      this.labelGroups.Size = new System.Drawing.Size(137, 13);
      this.labelGroups.TabIndex = 139;
      this.labelGroups.Text = "Seznam ořezových hran:";
      // 
      // regionsCombo
      // 
      this.regionsCombo.BorderColor = System.Drawing.Color.Black;
      this.regionsCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      checkBoxProperties6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.regionsCombo.CheckBoxProperties = checkBoxProperties6;
      this.regionsCombo.CrossDisabled = false;
      this.regionsCombo.DisplayMemberSingleItem = "";
      this.regionsCombo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.regionsCombo.FormattingEnabled = true;
      this.regionsCombo.Location = new System.Drawing.Point(14, 206);
      this.regionsCombo.Name = "regionsCombo";
      this.regionsCombo.Size = new System.Drawing.Size(295, 21);
      this.regionsCombo.TabIndex = 138;
      this.regionsCombo.Tag = "";
      // 
      // rateBox
      // 
      this.rateBox.BorderColor = System.Drawing.Color.Black;
      this.rateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.rateBox.EnableNegativeNumber = false;
      this.rateBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.rateBox.Format = "";
      this.rateBox.FormatForValue = "N[2]";
      this.rateBox.Location = new System.Drawing.Point(141, 149);
      this.rateBox.MaxDblValue = 1.7976931348623157E+308D;
      this.rateBox.MaxValue = int.MaxValue;
      this.rateBox.Multiline = true;
      this.rateBox.Name = "rateBox";
      this.rateBox.Size = new System.Drawing.Size(168, 41);
      this.rateBox.TabIndex = 84;
      this.rateBox.UseAsNumericTextBox = false;
      this.rateBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.rateBox.WaterMarkText = "";
      // 
      // labelRate
      // 
      this.labelRate.AutoSize = true;
      this.labelRate.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelRate.Location = new System.Drawing.Point(13, 151);
      this.labelRate.Name = "labelRate";
      this.labelRate.Size = new System.Drawing.Size(57, 13);
      this.labelRate.TabIndex = 85;
      this.labelRate.Text = "Poznámky:";
      // 
      // taxableCheck
      // 
      this.taxableCheck.AutoSize = true;
      this.taxableCheck.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.taxableCheck.Location = new System.Drawing.Point(27, 261);
      this.taxableCheck.Name = "taxableCheck";
      this.taxableCheck.Size = new System.Drawing.Size(144, 17);
      this.taxableCheck.TabIndex = 145;
      this.taxableCheck.Text = "Náběh na vstupu [mm]";
      this.hints.SetToolTip(this.taxableCheck, "Navýšení růřezu materiálu na vstupu řezacího nože.");
      this.taxableCheck.UseVisualStyleBackColor = true;
      this.taxableCheck.Visible = false;
      // 
      // Tab3Tolerance
      // 
      this.Tab3Tolerance.BorderColor = System.Drawing.Color.Black;
      this.Tab3Tolerance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab3Tolerance.EnableNegativeNumber = false;
      this.Tab3Tolerance.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab3Tolerance.Format = "";
      this.Tab3Tolerance.FormatForValue = "N[2]";
      this.Tab3Tolerance.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Plus;
      this.Tab3Tolerance.IsValueWithTol = false;
      this.Tab3Tolerance.Location = new System.Drawing.Point(141, 122);
      this.Tab3Tolerance.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab3Tolerance.MaxValue = int.MaxValue;
      this.Tab3Tolerance.Name = "Tab3Tolerance";
      this.Tab3Tolerance.Size = new System.Drawing.Size(168, 20);
      this.Tab3Tolerance.TabIndex = 3;
      this.Tab3Tolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab3Tolerance.UseAsNumericTextBox = true;
      this.Tab3Tolerance.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab3Tolerance.WaterMarkText = "";
      // 
      // Tab3Value
      // 
      this.Tab3Value.BorderColor = System.Drawing.Color.Black;
      this.Tab3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab3Value.EnableNegativeNumber = false;
      this.Tab3Value.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab3Value.Format = "";
      this.Tab3Value.FormatForValue = "N[2]";
      this.Tab3Value.Location = new System.Drawing.Point(141, 95);
      this.Tab3Value.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab3Value.MaxValue = int.MaxValue;
      this.Tab3Value.Name = "Tab3Value";
      this.Tab3Value.Size = new System.Drawing.Size(168, 20);
      this.Tab3Value.TabIndex = 2;
      this.Tab3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab3Value.UseAsNumericTextBox = true;
      this.Tab3Value.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab3Value.WaterMarkText = "";
      // 
      // labelSupplier
      // 
      this.labelSupplier.AutoSize = true;
      this.labelSupplier.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelSupplier.Location = new System.Drawing.Point(12, 42);
      this.labelSupplier.Name = "labelSupplier";
      this.labelSupplier.Size = new System.Drawing.Size(72, 13);
      this.labelSupplier.TabIndex = 26;
      this.labelSupplier.Text = "Zkrácený název";
      // 
      // Tab3Combo
      // 
      this.Tab3Combo.BorderColor = System.Drawing.Color.Black;
      this.Tab3Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.Tab3Combo.CrossDisabled = true;
      this.Tab3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Tab3Combo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab3Combo.FormattingEnabled = true;
      this.Tab3Combo.Location = new System.Drawing.Point(141, 39);
      this.Tab3Combo.Name = "Tab3Combo";
      this.Tab3Combo.Size = new System.Drawing.Size(168, 21);
      this.Tab3Combo.TabIndex = 0;
      // 
      // labelBrand
      // 
      this.labelBrand.AutoSize = true;
      this.labelBrand.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelBrand.Location = new System.Drawing.Point(12, 125);
      this.labelBrand.Name = "labelBrand";
      this.labelBrand.Size = new System.Drawing.Size(98, 13);
      this.labelBrand.TabIndex = 22;
      this.labelBrand.Text = "Délka vstupu [mm]";
      // 
      // Tab3Quantity
      // 
      this.Tab3Quantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab3Quantity.Location = new System.Drawing.Point(141, 68);
      this.Tab3Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab3Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab3Quantity.Name = "Tab3Quantity";
      this.Tab3Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab3Quantity.TabIndex = 1;
      this.Tab3Quantity.Tag = "";
      this.Tab3Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab3Quantity.ThousandsSeparator = true;
      this.Tab3Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab3Quantity.ValueChanged += new System.EventHandler(this.ApplyDefaultQuantity);
      // 
      // labelLocation
      // 
      this.labelLocation.AutoSize = true;
      this.labelLocation.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelLocation.Location = new System.Drawing.Point(12, 98);
      this.labelLocation.Name = "labelLocation";
      this.labelLocation.Size = new System.Drawing.Size(74, 13);
      this.labelLocation.TabIndex = 23;
      this.labelLocation.Text = "Spec. hmotnost";
      // 
      // labelColor
      // 
      this.labelColor.AutoSize = true;
      this.labelColor.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelColor.Location = new System.Drawing.Point(12, 70);
      this.labelColor.Name = "labelColor";
      this.labelColor.Size = new System.Drawing.Size(35, 13);
      this.labelColor.TabIndex = 21;
      this.labelColor.Text = "Délka";
      // 
      // errorIcon
      // 
      this.errorIcon.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap080()));
      this.errorIcon.Location = new System.Drawing.Point(141, 247);
      this.errorIcon.Name = "errorIcon";
      this.errorIcon.Size = new System.Drawing.Size(168, 94);
      this.errorIcon.TabIndex = 39;
      this.errorIcon.TabStop = false;
      // 
      // tabUnits
      // 
      this.tabUnits.BackColor = System.Drawing.SystemColors.Control;
      this.tabUnits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabUnits.Controls.Add(this.labelRegions);
      this.tabUnits.Controls.Add(this.channelsCombo);
      this.tabUnits.Controls.Add(this.surchargeBox);
      this.tabUnits.Controls.Add(this.labelSurcharge);
      this.tabUnits.Controls.Add(this.discontinuedCheck);
      this.tabUnits.Controls.Add(this.Tab4OptionalText);
      this.tabUnits.Controls.Add(this.Tab4Text2);
      this.tabUnits.Controls.Add(this.Tab4Text1);
      this.tabUnits.Controls.Add(this.Tab4Value);
      this.tabUnits.Controls.Add(this.labelWeight);
      this.tabUnits.Controls.Add(this.labelStatus);
      this.tabUnits.Controls.Add(this.labelOrigin);
      this.tabUnits.Controls.Add(this.Tab4Combo);
      this.tabUnits.Controls.Add(this.labelCountry);
      this.tabUnits.Controls.Add(this.Tab4Quantity);
      this.tabUnits.Controls.Add(this.labelReorder);
      this.tabUnits.Controls.Add(this.labelComment);
      this.tabUnits.Controls.Add(this.warningIcon);
      this.tabUnits.Location = new System.Drawing.Point(204, 4);
      this.tabUnits.Name = "tabUnits";
      this.tabUnits.Padding = new System.Windows.Forms.Padding(3);
      this.tabUnits.Size = new System.Drawing.Size(325, 430);
      this.tabUnits.TabIndex = 3;
      this.tabUnits.Tag = "RovnanyValcovanyPrusek";
      this.tabUnits.Text = "Rovný válcovaný průřez";
      // 
      // labelRegions
      // 
      this.labelRegions.AutoSize = true;
      this.labelRegions.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelRegions.Location = new System.Drawing.Point(13, 246);
      this.labelRegions.Name = "labelRegions";
      this.labelRegions.Size = new System.Drawing.Size(137, 13);
      this.labelRegions.TabIndex = 139;
      this.labelRegions.Text = "Seznam ořezových hran:";
      // 
      // channelsCombo
      // 
      this.channelsCombo.BorderColor = System.Drawing.Color.Black;
      this.channelsCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      checkBoxProperties7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.channelsCombo.CheckBoxProperties = checkBoxProperties7;
      this.channelsCombo.CrossDisabled = false;
      this.channelsCombo.DisplayMemberSingleItem = "";
      this.channelsCombo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.channelsCombo.FormattingEnabled = true;
      this.channelsCombo.Location = new System.Drawing.Point(15, 262);
      this.channelsCombo.Name = "channelsCombo";
      this.channelsCombo.Size = new System.Drawing.Size(295, 21);
      this.channelsCombo.TabIndex = 138;
      this.channelsCombo.Tag = "";
      // 
      // surchargeBox
      // 
      this.surchargeBox.BorderColor = System.Drawing.Color.Black;
      this.surchargeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.surchargeBox.EnableNegativeNumber = false;
      this.surchargeBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.surchargeBox.Format = "";
      this.surchargeBox.FormatForValue = "N[2]";
      this.surchargeBox.Location = new System.Drawing.Point(141, 205);
      this.surchargeBox.MaxDblValue = 1.7976931348623157E+308D;
      this.surchargeBox.MaxValue = int.MaxValue;
      this.surchargeBox.Multiline = true;
      this.surchargeBox.Name = "surchargeBox";
      this.surchargeBox.Size = new System.Drawing.Size(168, 41);
      this.surchargeBox.TabIndex = 84;
      this.surchargeBox.UseAsNumericTextBox = false;
      this.surchargeBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.surchargeBox.WaterMarkText = "";
      // 
      // labelSurcharge
      // 
      this.labelSurcharge.AutoSize = true;
      this.labelSurcharge.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelSurcharge.Location = new System.Drawing.Point(13, 205);
      this.labelSurcharge.Name = "labelSurcharge";
      this.labelSurcharge.Size = new System.Drawing.Size(57, 13);
      this.labelSurcharge.TabIndex = 85;
      this.labelSurcharge.Text = "Poznámky:";
      // 
      // discontinuedCheck
      // 
      this.discontinuedCheck.AutoSize = true;
      this.discontinuedCheck.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.discontinuedCheck.Location = new System.Drawing.Point(16, 295);
      this.discontinuedCheck.Name = "discontinuedCheck";
      this.discontinuedCheck.Size = new System.Drawing.Size(164, 19);
      this.discontinuedCheck.TabIndex = 6;
      this.discontinuedCheck.Text = "Náběh na vstupu [mm]";
      this.hints.SetToolTip(this.discontinuedCheck, "Navýšení růřezu materiálu na vstupu řezacího nože.");
      this.discontinuedCheck.UseVisualStyleBackColor = true;
      this.discontinuedCheck.Visible = false;
      // 
      // Tab4OptionalText
      // 
      this.Tab4OptionalText.BorderColor = System.Drawing.Color.Black;
      this.Tab4OptionalText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab4OptionalText.EnableNegativeNumber = false;
      this.Tab4OptionalText.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab4OptionalText.Format = "";
      this.Tab4OptionalText.FormatForValue = "N[2]";
      this.Tab4OptionalText.Location = new System.Drawing.Point(141, 176);
      this.Tab4OptionalText.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab4OptionalText.MaxValue = int.MaxValue;
      this.Tab4OptionalText.Name = "Tab4OptionalText";
      this.Tab4OptionalText.Size = new System.Drawing.Size(168, 20);
      this.Tab4OptionalText.TabIndex = 5;
      this.Tab4OptionalText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab4OptionalText.UseAsNumericTextBox = true;
      this.Tab4OptionalText.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab4OptionalText.WaterMarkText = "";
      // 
      // Tab4Text2
      // 
      this.Tab4Text2.BorderColor = System.Drawing.Color.Black;
      this.Tab4Text2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab4Text2.EnableNegativeNumber = false;
      this.Tab4Text2.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab4Text2.Format = "";
      this.Tab4Text2.FormatForValue = "N[2]";
      this.Tab4Text2.Location = new System.Drawing.Point(141, 149);
      this.Tab4Text2.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab4Text2.MaxValue = int.MaxValue;
      this.Tab4Text2.Name = "Tab4Text2";
      this.Tab4Text2.Size = new System.Drawing.Size(168, 20);
      this.Tab4Text2.TabIndex = 4;
      this.Tab4Text2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab4Text2.UseAsNumericTextBox = true;
      this.Tab4Text2.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab4Text2.WaterMarkText = "";
      // 
      // Tab4Text1
      // 
      this.Tab4Text1.BorderColor = System.Drawing.Color.Black;
      this.Tab4Text1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab4Text1.EnableNegativeNumber = false;
      this.Tab4Text1.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab4Text1.Format = "";
      this.Tab4Text1.FormatForValue = "N[2]";
      this.Tab4Text1.Location = new System.Drawing.Point(141, 122);
      this.Tab4Text1.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab4Text1.MaxValue = int.MaxValue;
      this.Tab4Text1.Name = "Tab4Text1";
      this.Tab4Text1.Size = new System.Drawing.Size(168, 20);
      this.Tab4Text1.TabIndex = 3;
      this.Tab4Text1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab4Text1.UseAsNumericTextBox = true;
      this.Tab4Text1.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab4Text1.WaterMarkText = "";
      // 
      // Tab4Value
      // 
      this.Tab4Value.BorderColor = System.Drawing.Color.Black;
      this.Tab4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab4Value.EnableNegativeNumber = false;
      this.Tab4Value.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab4Value.Format = "";
      this.Tab4Value.FormatForValue = "N[2]";
      this.Tab4Value.Location = new System.Drawing.Point(141, 95);
      this.Tab4Value.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab4Value.MaxValue = int.MaxValue;
      this.Tab4Value.Name = "Tab4Value";
      this.Tab4Value.Size = new System.Drawing.Size(168, 20);
      this.Tab4Value.TabIndex = 2;
      this.Tab4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab4Value.UseAsNumericTextBox = true;
      this.Tab4Value.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab4Value.WaterMarkText = "";
      // 
      // labelWeight
      // 
      this.labelWeight.AutoSize = true;
      this.labelWeight.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelWeight.Location = new System.Drawing.Point(12, 42);
      this.labelWeight.Name = "labelWeight";
      this.labelWeight.Size = new System.Drawing.Size(72, 13);
      this.labelWeight.TabIndex = 37;
      this.labelWeight.Text = "Zkrácený název";
      // 
      // labelStatus
      // 
      this.labelStatus.AutoSize = true;
      this.labelStatus.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelStatus.Location = new System.Drawing.Point(12, 178);
      this.labelStatus.Name = "labelStatus";
      this.labelStatus.Size = new System.Drawing.Size(109, 13);
      this.labelStatus.TabIndex = 35;
      this.labelStatus.Text = "Spec. hmotnost [g]:";
      // 
      // labelOrigin
      // 
      this.labelOrigin.AutoSize = true;
      this.labelOrigin.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelOrigin.Location = new System.Drawing.Point(12, 152);
      this.labelOrigin.Name = "labelOrigin";
      this.labelOrigin.Size = new System.Drawing.Size(60, 13);
      this.labelOrigin.TabIndex = 35;
      this.labelOrigin.Text = "Tl. materiálu";
      // 
      // Tab4Combo
      // 
      this.Tab4Combo.BorderColor = System.Drawing.Color.Black;
      this.Tab4Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.Tab4Combo.CrossDisabled = true;
      this.Tab4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Tab4Combo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab4Combo.FormattingEnabled = true;
      this.Tab4Combo.Location = new System.Drawing.Point(141, 39);
      this.Tab4Combo.Name = "Tab4Combo";
      this.Tab4Combo.Size = new System.Drawing.Size(168, 21);
      this.Tab4Combo.TabIndex = 0;
      // 
      // labelCountry
      // 
      this.labelCountry.AutoSize = true;
      this.labelCountry.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelCountry.Location = new System.Drawing.Point(12, 125);
      this.labelCountry.Name = "labelCountry";
      this.labelCountry.Size = new System.Drawing.Size(59, 13);
      this.labelCountry.TabIndex = 33;
      this.labelCountry.Text = "Šířka [mm]";
      // 
      // Tab4Quantity
      // 
      this.Tab4Quantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab4Quantity.Location = new System.Drawing.Point(141, 68);
      this.Tab4Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab4Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab4Quantity.Name = "Tab4Quantity";
      this.Tab4Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab4Quantity.TabIndex = 1;
      this.Tab4Quantity.Tag = "";
      this.Tab4Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab4Quantity.ThousandsSeparator = true;
      this.Tab4Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab4Quantity.ValueChanged += new System.EventHandler(this.ApplyDefaultQuantity);
      // 
      // labelReorder
      // 
      this.labelReorder.AutoSize = true;
      this.labelReorder.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelReorder.Location = new System.Drawing.Point(12, 98);
      this.labelReorder.Name = "labelReorder";
      this.labelReorder.Size = new System.Drawing.Size(74, 13);
      this.labelReorder.TabIndex = 34;
      this.labelReorder.Text = "Spec. hmotnost";
      // 
      // labelComment
      // 
      this.labelComment.AutoSize = true;
      this.labelComment.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelComment.Location = new System.Drawing.Point(12, 70);
      this.labelComment.Name = "labelComment";
      this.labelComment.Size = new System.Drawing.Size(35, 13);
      this.labelComment.TabIndex = 32;
      this.labelComment.Text = "Délka";
      // 
      // warningIcon
      // 
      this.warningIcon.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap079()));
      this.warningIcon.Location = new System.Drawing.Point(141, 285);
      this.warningIcon.Name = "warningIcon";
      this.warningIcon.Size = new System.Drawing.Size(168, 94);
      this.warningIcon.TabIndex = 38;
      this.warningIcon.TabStop = false;
      // 
      // tabNotes
      // 
      this.tabNotes.BackColor = System.Drawing.SystemColors.Control;
      this.tabNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabNotes.Controls.Add(this.labelSearch);
      this.tabNotes.Controls.Add(this.searchButton);
      this.tabNotes.Controls.Add(this.lookupBox);
      this.tabNotes.Controls.Add(this.extraCodeBox);
      this.tabNotes.Controls.Add(this.extraNameBox);
      this.tabNotes.Controls.Add(this.labelExtra);
      this.tabNotes.Controls.Add(this.depthInput);
      this.tabNotes.Controls.Add(this.labelDepth);
      this.tabNotes.Controls.Add(this.archiveCheck);
      this.tabNotes.Controls.Add(this.publishCheck);
      this.tabNotes.Controls.Add(this.attachButton);
      this.tabNotes.Controls.Add(this.labelChannels);
      this.tabNotes.Controls.Add(this.routesCombo);
      this.tabNotes.Controls.Add(this.freightBox);
      this.tabNotes.Controls.Add(this.labelFreight);
      this.tabNotes.Controls.Add(this.reorderCheck);
      this.tabNotes.Controls.Add(this.Tab5Text);
      this.tabNotes.Controls.Add(this.Tab5Value);
      this.tabNotes.Controls.Add(this.labelVisible);
      this.tabNotes.Controls.Add(this.Tab5Combo);
      this.tabNotes.Controls.Add(this.labelTaxable);
      this.tabNotes.Controls.Add(this.Tab5Quantity);
      this.tabNotes.Controls.Add(this.labelMinStock);
      this.tabNotes.Controls.Add(this.labelMaxStock);
      this.tabNotes.Controls.Add(this.infoIcon);
      this.tabNotes.Location = new System.Drawing.Point(204, 4);
      this.tabNotes.Name = "tabNotes";
      this.tabNotes.Padding = new System.Windows.Forms.Padding(3);
      this.tabNotes.Size = new System.Drawing.Size(325, 430);
      this.tabNotes.TabIndex = 5;
      this.tabNotes.Tag = "Ohraněný plech";
      this.tabNotes.Text = "Ohraněný plech";
      // 
      // labelSearch
      // 
      this.labelSearch.AutoSize = true;
      this.labelSearch.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelSearch.Location = new System.Drawing.Point(12, 360);
      this.labelSearch.Name = "labelSearch";
      this.labelSearch.Size = new System.Drawing.Size(70, 13);
      this.labelSearch.TabIndex = 221;
      this.labelSearch.Text = "Obsluha mat";
      // 
      // searchButton
      // 
      this.searchButton.BackColor = System.Drawing.Color.Gainsboro;
      this.searchButton.ImageIndex = 7;
      this.searchButton.ImageList = this.statusIcons;
      this.searchButton.Location = new System.Drawing.Point(114, 357);
      this.searchButton.Name = "searchButton";
      this.searchButton.RoundCorners = TpvControls.Corners.All;
      this.searchButton.Size = new System.Drawing.Size(21, 21);
      this.searchButton.TabIndex = 222;
      this.searchButton.TabStop = false;
      this.searchButton.Tag = "DlgMaterialOcelovýPlechŠířka";
      this.searchButton.Click += new System.EventHandler((a, k) =>
      {
        tpv_m.frmVyteznostPlechu frm = new tpv_m.frmVyteznostPlechu();
        frm.ShowInTaskbar = false;
        frm.MinimizeBox = false;
        frm.MaximizeBox = false;
        frm.InputParameters = extraInfo + ";" + this.Tab5Value.Text + ";" + this.extraNameBox.Cislo + ";" + this.extraCodeBox.Cislo;
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        System.Windows.Forms.DialogResult result = frm.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK && frm.GetYield() != -1f)
        {
          lookupBox.Text = frm.GetYield().ToString("N2");
        }
      });
      // 
      // lookupBox
      // 
      this.lookupBox.BorderColor = System.Drawing.Color.Black;
      this.lookupBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lookupBox.EnableNegativeNumber = false;
      this.lookupBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.lookupBox.Format = "";
      this.lookupBox.FormatForValue = "N[2]";
      this.lookupBox.Location = new System.Drawing.Point(141, 358);
      this.lookupBox.MaxDblValue = 1.7976931348623157E+308D;
      this.lookupBox.MaxValue = int.MaxValue;
      this.lookupBox.Name = "lookupBox";
      this.lookupBox.Size = new System.Drawing.Size(168, 20);
      this.lookupBox.TabIndex = 223;
      this.lookupBox.Text = "0";
      this.lookupBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.lookupBox.UseAsNumericTextBox = true;
      this.lookupBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.lookupBox.WaterMarkText = "";
      // 
      // extraCodeBox
      // 
      this.extraCodeBox.BorderColor = System.Drawing.Color.Black;
      this.extraCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.extraCodeBox.EnableNegativeNumber = false;
      this.extraCodeBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.extraCodeBox.Format = "";
      this.extraCodeBox.FormatForValue = "N[2]";
      this.extraCodeBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.MinusAndPlus;
      this.extraCodeBox.IsValueWithTol = false;
      this.extraCodeBox.Location = new System.Drawing.Point(229, 384);
      this.extraCodeBox.MaxDblValue = 1.7976931348623157E+308D;
      this.extraCodeBox.MaxValue = int.MaxValue;
      this.extraCodeBox.Name = "extraCodeBox";
      this.extraCodeBox.Size = new System.Drawing.Size(80, 20);
      this.extraCodeBox.TabIndex = 310;
      this.extraCodeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.extraCodeBox.UseAsNumericTextBox = true;
      this.extraCodeBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.extraCodeBox.WaterMarkText = "";
      // 
      // extraNameBox
      // 
      this.extraNameBox.BorderColor = System.Drawing.Color.Black;
      this.extraNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.extraNameBox.EnableNegativeNumber = false;
      this.extraNameBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.extraNameBox.Format = "";
      this.extraNameBox.FormatForValue = "N[2]";
      this.extraNameBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.MinusAndPlus;
      this.extraNameBox.IsValueWithTol = false;
      this.extraNameBox.Location = new System.Drawing.Point(141, 384);
      this.extraNameBox.MaxDblValue = 1.7976931348623157E+308D;
      this.extraNameBox.MaxValue = int.MaxValue;
      this.extraNameBox.Name = "extraNameBox";
      this.extraNameBox.Size = new System.Drawing.Size(80, 20);
      this.extraNameBox.TabIndex = 300;
      this.extraNameBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.extraNameBox.UseAsNumericTextBox = true;
      this.extraNameBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.extraNameBox.WaterMarkText = "";
      // 
      // labelExtra
      // 
      this.labelExtra.AutoSize = true;
      this.labelExtra.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelExtra.Location = new System.Drawing.Point(12, 387);
      this.labelExtra.Name = "labelExtra";
      this.labelExtra.Size = new System.Drawing.Size(98, 13);
      this.labelExtra.TabIndex = 149;
      this.labelExtra.Text = "Koeficient radia";
      // 
      // depthInput
      // 
      this.depthInput.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.depthInput.Location = new System.Drawing.Point(141, 148);
      this.depthInput.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.depthInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.depthInput.Name = "depthInput";
      this.depthInput.Size = new System.Drawing.Size(168, 20);
      this.depthInput.TabIndex = 5;
      this.depthInput.Tag = "";
      this.depthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.depthInput.ThousandsSeparator = true;
      this.depthInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelDepth
      // 
      this.labelDepth.AutoSize = true;
      this.labelDepth.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelDepth.Location = new System.Drawing.Point(12, 150);
      this.labelDepth.Name = "labelDepth";
      this.labelDepth.Size = new System.Drawing.Size(73, 13);
      this.labelDepth.TabIndex = 146;
      this.labelDepth.Text = "Velikost  ohý";
      // 
      // archiveCheck
      // 
      this.archiveCheck.AutoSize = true;
      this.archiveCheck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.archiveCheck.Location = new System.Drawing.Point(16, 281);
      this.archiveCheck.Name = "archiveCheck";
      this.archiveCheck.Size = new System.Drawing.Size(119, 17);
      this.archiveCheck.TabIndex = 144;
      this.archiveCheck.Text = "Zanedbat tloušťku";
      this.archiveCheck.UseVisualStyleBackColor = true;
      this.archiveCheck.Visible = false;
      // 
      // publishCheck
      // 
      this.publishCheck.AutoSize = true;
      this.publishCheck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.publishCheck.Location = new System.Drawing.Point(16, 258);
      this.publishCheck.Name = "publishCheck";
      this.publishCheck.Size = new System.Drawing.Size(104, 17);
      this.publishCheck.TabIndex = 143;
      this.publishCheck.Text = "Koeficient radia";
      this.publishCheck.UseVisualStyleBackColor = true;
      this.publishCheck.CheckedChanged += new System.EventHandler((a, k) =>
      {
        this.archiveCheck.Visible = this.publishCheck.Checked;
      });
      // 
      // attachButton
      // 
      this.attachButton.BackColor = System.Drawing.Color.Gainsboro;
      this.attachButton.ImageIndex = 4;
      this.attachButton.ImageList = this.statusIcons;
      this.attachButton.Location = new System.Drawing.Point(114, 121);
      this.attachButton.Name = "attachButton";
      this.attachButton.RoundCorners = TpvControls.Corners.All;
      this.attachButton.Size = new System.Drawing.Size(21, 21);
      this.attachButton.TabIndex = 142;
      this.attachButton.TabStop = false;
      this.attachButton.Tag = "DlgMaterialOcelovýPlechŠířka";
      this.attachButton.Click += new System.EventHandler(this.PickValueClicked);
      // 
      // labelChannels
      // 
      this.labelChannels.AutoSize = true;
      this.labelChannels.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelChannels.Location = new System.Drawing.Point(12, 215);
      this.labelChannels.Name = "labelChannels";
      this.labelChannels.Size = new System.Drawing.Size(137, 13);
      this.labelChannels.TabIndex = 139;
      this.labelChannels.Text = "Seznam ořezových hran:";
      // 
      // routesCombo
      // 
      this.routesCombo.BorderColor = System.Drawing.Color.Black;
      this.routesCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      checkBoxProperties8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.routesCombo.CheckBoxProperties = checkBoxProperties8;
      this.routesCombo.CrossDisabled = false;
      this.routesCombo.DisplayMemberSingleItem = "";
      this.routesCombo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.routesCombo.FormattingEnabled = true;
      this.routesCombo.Location = new System.Drawing.Point(14, 231);
      this.routesCombo.Name = "routesCombo";
      this.routesCombo.Size = new System.Drawing.Size(295, 21);
      this.routesCombo.TabIndex = 138;
      this.routesCombo.Tag = "";
      // 
      // freightBox
      // 
      this.freightBox.BorderColor = System.Drawing.Color.Black;
      this.freightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.freightBox.EnableNegativeNumber = false;
      this.freightBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.freightBox.Format = "";
      this.freightBox.FormatForValue = "N[2]";
      this.freightBox.Location = new System.Drawing.Point(141, 174);
      this.freightBox.MaxDblValue = 1.7976931348623157E+308D;
      this.freightBox.MaxValue = int.MaxValue;
      this.freightBox.Multiline = true;
      this.freightBox.Name = "freightBox";
      this.freightBox.Size = new System.Drawing.Size(168, 41);
      this.freightBox.TabIndex = 84;
      this.freightBox.UseAsNumericTextBox = false;
      this.freightBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.freightBox.WaterMarkText = "";
      // 
      // labelFreight
      // 
      this.labelFreight.AutoSize = true;
      this.labelFreight.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelFreight.Location = new System.Drawing.Point(13, 176);
      this.labelFreight.Name = "labelFreight";
      this.labelFreight.Size = new System.Drawing.Size(57, 13);
      this.labelFreight.TabIndex = 85;
      this.labelFreight.Text = "Poznámky:";
      // 
      // reorderCheck
      // 
      this.reorderCheck.AutoSize = true;
      this.reorderCheck.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.reorderCheck.Location = new System.Drawing.Point(14, 304);
      this.reorderCheck.Name = "reorderCheck";
      this.reorderCheck.Size = new System.Drawing.Size(144, 17);
      this.reorderCheck.TabIndex = 4;
      this.reorderCheck.Text = "Náběh na vstupu [mm]";
      this.hints.SetToolTip(this.reorderCheck, "Navýšení růřezu materiálu na vstupu řezacího nože.");
      this.reorderCheck.UseVisualStyleBackColor = true;
      this.reorderCheck.Visible = false;
      // 
      // Tab5Text
      // 
      this.Tab5Text.BorderColor = System.Drawing.Color.Black;
      this.Tab5Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab5Text.EnableNegativeNumber = false;
      this.Tab5Text.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab5Text.Format = "";
      this.Tab5Text.FormatForValue = "N[2]";
      this.Tab5Text.Location = new System.Drawing.Point(141, 122);
      this.Tab5Text.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab5Text.MaxValue = int.MaxValue;
      this.Tab5Text.Name = "DlgMaterialOcelovýPlechŠířka";
      this.Tab5Text.Size = new System.Drawing.Size(168, 20);
      this.Tab5Text.TabIndex = 3;
      this.Tab5Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab5Text.UseAsNumericTextBox = true;
      this.Tab5Text.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab5Text.WaterMarkText = "";
      // 
      // Tab5Value
      // 
      this.Tab5Value.BorderColor = System.Drawing.Color.Black;
      this.Tab5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab5Value.EnableNegativeNumber = false;
      this.Tab5Value.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab5Value.Format = "";
      this.Tab5Value.FormatForValue = "N[2]";
      this.Tab5Value.Location = new System.Drawing.Point(141, 95);
      this.Tab5Value.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab5Value.MaxValue = int.MaxValue;
      this.Tab5Value.Name = "Tab5Value";
      this.Tab5Value.Size = new System.Drawing.Size(168, 20);
      this.Tab5Value.TabIndex = 2;
      this.Tab5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab5Value.UseAsNumericTextBox = true;
      this.Tab5Value.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab5Value.WaterMarkText = "";
      // 
      // labelVisible
      // 
      this.labelVisible.AutoSize = true;
      this.labelVisible.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelVisible.Location = new System.Drawing.Point(12, 42);
      this.labelVisible.Name = "labelVisible";
      this.labelVisible.Size = new System.Drawing.Size(72, 13);
      this.labelVisible.TabIndex = 26;
      this.labelVisible.Text = "Zkrácený název";
      // 
      // Tab5Combo
      // 
      this.Tab5Combo.BorderColor = System.Drawing.Color.Black;
      this.Tab5Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.Tab5Combo.CrossDisabled = true;
      this.Tab5Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Tab5Combo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab5Combo.FormattingEnabled = true;
      this.Tab5Combo.Location = new System.Drawing.Point(141, 39);
      this.Tab5Combo.Name = "Tab5Combo";
      this.Tab5Combo.Size = new System.Drawing.Size(168, 21);
      this.Tab5Combo.TabIndex = 0;
      // 
      // labelTaxable
      // 
      this.labelTaxable.AutoSize = true;
      this.labelTaxable.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelTaxable.Location = new System.Drawing.Point(12, 125);
      this.labelTaxable.Name = "labelTaxable";
      this.labelTaxable.Size = new System.Drawing.Size(64, 13);
      this.labelTaxable.TabIndex = 22;
      this.labelTaxable.Text = "Šířka plechu";
      // 
      // Tab5Quantity
      // 
      this.Tab5Quantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab5Quantity.Location = new System.Drawing.Point(141, 68);
      this.Tab5Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab5Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab5Quantity.Name = "Tab5Quantity";
      this.Tab5Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab5Quantity.TabIndex = 1;
      this.Tab5Quantity.Tag = "";
      this.Tab5Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab5Quantity.ThousandsSeparator = true;
      this.Tab5Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab5Quantity.ValueChanged += new System.EventHandler(this.ApplyDefaultQuantity);
      // 
      // labelMinStock
      // 
      this.labelMinStock.AutoSize = true;
      this.labelMinStock.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelMinStock.Location = new System.Drawing.Point(12, 98);
      this.labelMinStock.Name = "labelMinStock";
      this.labelMinStock.Size = new System.Drawing.Size(74, 13);
      this.labelMinStock.TabIndex = 23;
      this.labelMinStock.Text = "Spec. hmotnost";
      // 
      // labelMaxStock
      // 
      this.labelMaxStock.AutoSize = true;
      this.labelMaxStock.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelMaxStock.Location = new System.Drawing.Point(12, 70);
      this.labelMaxStock.Name = "labelMaxStock";
      this.labelMaxStock.Size = new System.Drawing.Size(35, 13);
      this.labelMaxStock.TabIndex = 21;
      this.labelMaxStock.Text = "Délka";
      // 
      // infoIcon
      // 
      this.infoIcon.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap081()));
      this.infoIcon.Location = new System.Drawing.Point(141, 258);
      this.infoIcon.Name = "infoIcon";
      this.infoIcon.Size = new System.Drawing.Size(168, 94);
      this.infoIcon.TabIndex = 39;
      this.infoIcon.TabStop = false;
      // 
      // tabCategories
      // 
      this.tabCategories.BackColor = System.Drawing.SystemColors.Control;
      this.tabCategories.Controls.Add(this.categoryNameBox);
      this.tabCategories.Controls.Add(this.labelCategory);
      this.tabCategories.Controls.Add(this.labelParent);
      this.tabCategories.Controls.Add(this.parentCombo);
      this.tabCategories.Controls.Add(this.Tab6Value);
      this.tabCategories.Controls.Add(this.Tab6Quantity);
      this.tabCategories.Controls.Add(this.labelSortOrder);
      this.tabCategories.Controls.Add(this.labelIcon);
      this.tabCategories.Location = new System.Drawing.Point(204, 4);
      this.tabCategories.Name = "tabCategories";
      this.tabCategories.Padding = new System.Windows.Forms.Padding(3);
      this.tabCategories.Size = new System.Drawing.Size(325, 430);
      this.tabCategories.TabIndex = 12;
      this.tabCategories.Tag = "Ohraněná trubka";
      this.tabCategories.Text = "Ohraněná trubka";
      // 
      // categoryNameBox
      // 
      this.categoryNameBox.BorderColor = System.Drawing.Color.Black;
      this.categoryNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.categoryNameBox.EnableNegativeNumber = false;
      this.categoryNameBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.categoryNameBox.Format = "";
      this.categoryNameBox.FormatForValue = "N[2]";
      this.categoryNameBox.Location = new System.Drawing.Point(141, 144);
      this.categoryNameBox.MaxDblValue = 1.7976931348623157E+308D;
      this.categoryNameBox.MaxValue = int.MaxValue;
      this.categoryNameBox.Multiline = true;
      this.categoryNameBox.Name = "categoryNameBox";
      this.categoryNameBox.Size = new System.Drawing.Size(168, 41);
      this.categoryNameBox.TabIndex = 143;
      this.categoryNameBox.UseAsNumericTextBox = false;
      this.categoryNameBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.categoryNameBox.WaterMarkText = "";
      // 
      // labelCategory
      // 
      this.labelCategory.AutoSize = true;
      this.labelCategory.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelCategory.Location = new System.Drawing.Point(12, 146);
      this.labelCategory.Name = "labelCategory";
      this.labelCategory.Size = new System.Drawing.Size(57, 13);
      this.labelCategory.TabIndex = 149;
      this.labelCategory.Text = "Poznámky:";
      // 
      // labelParent
      // 
      this.labelParent.AutoSize = true;
      this.labelParent.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelParent.Location = new System.Drawing.Point(12, 188);
      this.labelParent.Name = "labelParent";
      this.labelParent.Size = new System.Drawing.Size(137, 13);
      this.labelParent.TabIndex = 145;
      this.labelParent.Text = "Seznam ořezových hran:";
      // 
      // parentCombo
      // 
      this.parentCombo.BorderColor = System.Drawing.Color.Black;
      this.parentCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      checkBoxProperties9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.parentCombo.CheckBoxProperties = checkBoxProperties9;
      this.parentCombo.CrossDisabled = false;
      this.parentCombo.DisplayMemberSingleItem = "";
      this.parentCombo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.parentCombo.FormattingEnabled = true;
      this.parentCombo.Location = new System.Drawing.Point(14, 204);
      this.parentCombo.Name = "parentCombo";
      this.parentCombo.Size = new System.Drawing.Size(295, 21);
      this.parentCombo.TabIndex = 144;
      this.parentCombo.Tag = "";
      // 
      // Tab6Value
      // 
      this.Tab6Value.BorderColor = System.Drawing.Color.Black;
      this.Tab6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab6Value.EnableNegativeNumber = false;
      this.Tab6Value.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab6Value.Format = "";
      this.Tab6Value.FormatForValue = "N[2]";
      this.Tab6Value.Location = new System.Drawing.Point(141, 66);
      this.Tab6Value.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab6Value.MaxValue = int.MaxValue;
      this.Tab6Value.Name = "Tab6Value";
      this.Tab6Value.Size = new System.Drawing.Size(168, 20);
      this.Tab6Value.TabIndex = 141;
      this.Tab6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab6Value.UseAsNumericTextBox = true;
      this.Tab6Value.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab6Value.WaterMarkText = "";
      // 
      // Tab6Quantity
      // 
      this.Tab6Quantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab6Quantity.Location = new System.Drawing.Point(141, 39);
      this.Tab6Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab6Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab6Quantity.Name = "Tab6Quantity";
      this.Tab6Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab6Quantity.TabIndex = 140;
      this.Tab6Quantity.Tag = "";
      this.Tab6Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab6Quantity.ThousandsSeparator = true;
      this.Tab6Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelSortOrder
      // 
      this.labelSortOrder.AutoSize = true;
      this.labelSortOrder.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelSortOrder.Location = new System.Drawing.Point(12, 69);
      this.labelSortOrder.Name = "labelSortOrder";
      this.labelSortOrder.Size = new System.Drawing.Size(74, 13);
      this.labelSortOrder.TabIndex = 142;
      this.labelSortOrder.Text = "Spec. hmotnost";
      // 
      // labelIcon
      // 
      this.labelIcon.AutoSize = true;
      this.labelIcon.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelIcon.Location = new System.Drawing.Point(12, 41);
      this.labelIcon.Name = "labelIcon";
      this.labelIcon.Size = new System.Drawing.Size(35, 13);
      this.labelIcon.TabIndex = 143;
      this.labelIcon.Text = "Délka";
      // 
      // tabStorage
      // 
      this.tabStorage.BackColor = System.Drawing.SystemColors.Control;
      this.tabStorage.Controls.Add(this.storageNoteBox);
      this.tabStorage.Controls.Add(this.labelStorage);
      this.tabStorage.Controls.Add(this.Tab7Text2);
      this.tabStorage.Controls.Add(this.labelBin);
      this.tabStorage.Controls.Add(this.labelShelf);
      this.tabStorage.Controls.Add(this.shelfCombo);
      this.tabStorage.Controls.Add(this.Tab7Value);
      this.tabStorage.Controls.Add(this.Tab7Quantity);
      this.tabStorage.Controls.Add(this.labelPallet);
      this.tabStorage.Controls.Add(this.labelHeight);
      this.tabStorage.Location = new System.Drawing.Point(204, 4);
      this.tabStorage.Name = "tabStorage";
      this.tabStorage.Padding = new System.Windows.Forms.Padding(3);
      this.tabStorage.Size = new System.Drawing.Size(325, 430);
      this.tabStorage.TabIndex = 11;
      this.tabStorage.Tag = "Rám";
      this.tabStorage.Text = "Rám";
      // 
      // storageNoteBox
      // 
      this.storageNoteBox.BorderColor = System.Drawing.Color.Black;
      this.storageNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.storageNoteBox.EnableNegativeNumber = false;
      this.storageNoteBox.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.storageNoteBox.Format = "";
      this.storageNoteBox.FormatForValue = "N[2]";
      this.storageNoteBox.Location = new System.Drawing.Point(141, 139);
      this.storageNoteBox.MaxDblValue = 1.7976931348623157E+308D;
      this.storageNoteBox.MaxValue = int.MaxValue;
      this.storageNoteBox.Multiline = true;
      this.storageNoteBox.Name = "storageNoteBox";
      this.storageNoteBox.Size = new System.Drawing.Size(168, 41);
      this.storageNoteBox.TabIndex = 143;
      this.storageNoteBox.UseAsNumericTextBox = false;
      this.storageNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.storageNoteBox.WaterMarkText = "";
      // 
      // labelStorage
      // 
      this.labelStorage.AutoSize = true;
      this.labelStorage.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelStorage.Location = new System.Drawing.Point(12, 141);
      this.labelStorage.Name = "labelStorage";
      this.labelStorage.Size = new System.Drawing.Size(57, 13);
      this.labelStorage.TabIndex = 149;
      this.labelStorage.Text = "Poznámky:";
      // 
      // Tab7Text2
      // 
      this.Tab7Text2.BorderColor = System.Drawing.Color.Black;
      this.Tab7Text2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab7Text2.EnableNegativeNumber = false;
      this.Tab7Text2.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab7Text2.Format = "";
      this.Tab7Text2.FormatForValue = "N[2]";
      this.Tab7Text2.Location = new System.Drawing.Point(141, 112);
      this.Tab7Text2.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab7Text2.MaxValue = int.MaxValue;
      this.Tab7Text2.Name = "Tab7Text2";
      this.Tab7Text2.Size = new System.Drawing.Size(168, 20);
      this.Tab7Text2.TabIndex = 142;
      this.Tab7Text2.Text = "7850.00";
      this.Tab7Text2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab7Text2.UseAsNumericTextBox = true;
      this.Tab7Text2.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab7Text2.WaterMarkText = "";
      // 
      // labelBin
      // 
      this.labelBin.AutoSize = true;
      this.labelBin.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelBin.Location = new System.Drawing.Point(12, 94);
      this.labelBin.Name = "labelBin";
      this.labelBin.Size = new System.Drawing.Size(203, 13);
      this.labelBin.TabIndex = 147;
      this.labelBin.Text = "Velikost zrcátka [mm] (šířka - výška):";
      // 
      // labelShelf
      // 
      this.labelShelf.AutoSize = true;
      this.labelShelf.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelShelf.Location = new System.Drawing.Point(12, 188);
      this.labelShelf.Name = "labelShelf";
      this.labelShelf.Size = new System.Drawing.Size(137, 13);
      this.labelShelf.TabIndex = 145;
      this.labelShelf.Text = "Seznam ořezových hran:";
      // 
      // shelfCombo
      // 
      this.shelfCombo.BorderColor = System.Drawing.Color.Black;
      this.shelfCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      checkBoxProperties10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.shelfCombo.CheckBoxProperties = checkBoxProperties10;
      this.shelfCombo.CrossDisabled = false;
      this.shelfCombo.DisplayMemberSingleItem = "";
      this.shelfCombo.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.shelfCombo.FormattingEnabled = true;
      this.shelfCombo.Location = new System.Drawing.Point(14, 204);
      this.shelfCombo.Name = "shelfCombo";
      this.shelfCombo.Size = new System.Drawing.Size(295, 21);
      this.shelfCombo.TabIndex = 144;
      this.shelfCombo.Tag = "";
      // 
      // Tab7Value
      // 
      this.Tab7Value.BorderColor = System.Drawing.Color.Black;
      this.Tab7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab7Value.EnableNegativeNumber = false;
      this.Tab7Value.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab7Value.Format = "";
      this.Tab7Value.FormatForValue = "N[2]";
      this.Tab7Value.Location = new System.Drawing.Point(141, 66);
      this.Tab7Value.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab7Value.MaxValue = int.MaxValue;
      this.Tab7Value.Name = "Tab7Value";
      this.Tab7Value.Size = new System.Drawing.Size(168, 20);
      this.Tab7Value.TabIndex = 141;
      this.Tab7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab7Value.UseAsNumericTextBox = true;
      this.Tab7Value.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab7Value.WaterMarkText = "";
      // 
      // Tab7Quantity
      // 
      this.Tab7Quantity.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.Tab7Quantity.Location = new System.Drawing.Point(141, 39);
      this.Tab7Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab7Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab7Quantity.Name = "Tab7Quantity";
      this.Tab7Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab7Quantity.TabIndex = 140;
      this.Tab7Quantity.Tag = "";
      this.Tab7Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab7Quantity.ThousandsSeparator = true;
      this.Tab7Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelPallet
      // 
      this.labelPallet.AutoSize = true;
      this.labelPallet.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelPallet.Location = new System.Drawing.Point(12, 69);
      this.labelPallet.Name = "labelPallet";
      this.labelPallet.Size = new System.Drawing.Size(74, 13);
      this.labelPallet.TabIndex = 142;
      this.labelPallet.Text = "Spec. hmotnost";
      // 
      // labelHeight
      // 
      this.labelHeight.AutoSize = true;
      this.labelHeight.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelHeight.Location = new System.Drawing.Point(12, 41);
      this.labelHeight.Name = "labelHeight";
      this.labelHeight.Size = new System.Drawing.Size(35, 13);
      this.labelHeight.TabIndex = 143;
      this.labelHeight.Text = "Délka";
      // 
      // tabSupplier
      // 
      this.tabSupplier.BackColor = System.Drawing.SystemColors.Control;
      this.tabSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabSupplier.Controls.Add(this.supplierNoteBox);
      this.tabSupplier.Controls.Add(this.labelSupplierNote);
      this.tabSupplier.Controls.Add(this.supplierActiveCheck);
      this.tabSupplier.Controls.Add(this.Tab8Text2);
      this.tabSupplier.Controls.Add(this.Tab8Value);
      this.tabSupplier.Controls.Add(this.labelSupplierName);
      this.tabSupplier.Controls.Add(this.Tab8Combo);
      this.tabSupplier.Controls.Add(this.labelSupplierType);
      this.tabSupplier.Controls.Add(this.Tab8Quantity);
      this.tabSupplier.Controls.Add(this.labelSupplierLimit);
      this.tabSupplier.Controls.Add(this.labelSupplierTerms);
      this.tabSupplier.Controls.Add(this.supplierIcon);
      this.tabSupplier.Location = new System.Drawing.Point(204, 4);
      this.tabSupplier.Name = "tabSupplier";
      this.tabSupplier.Padding = new System.Windows.Forms.Padding(3);
      this.tabSupplier.Size = new System.Drawing.Size(325, 430);
      this.tabSupplier.TabIndex = 8;
      this.tabSupplier.Tag = "Trapez";
      this.tabSupplier.Text = "Trapéz / lichoběžník";
      // 
      // supplierNoteBox
      // 
      this.supplierNoteBox.BorderColor = System.Drawing.Color.Black;
      this.supplierNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.supplierNoteBox.EnableNegativeNumber = false;
      this.supplierNoteBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.supplierNoteBox.Format = "";
      this.supplierNoteBox.FormatForValue = "N[2]";
      this.supplierNoteBox.Location = new System.Drawing.Point(141, 149);
      this.supplierNoteBox.MaxDblValue = 1.7976931348623157E+308D;
      this.supplierNoteBox.MaxValue = int.MaxValue;
      this.supplierNoteBox.Multiline = true;
      this.supplierNoteBox.Name = "supplierNoteBox";
      this.supplierNoteBox.Size = new System.Drawing.Size(168, 41);
      this.supplierNoteBox.TabIndex = 91;
      this.supplierNoteBox.UseAsNumericTextBox = false;
      this.supplierNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.supplierNoteBox.WaterMarkText = "";
      // 
      // labelSupplierNote
      // 
      this.labelSupplierNote.AutoSize = true;
      this.labelSupplierNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelSupplierNote.Location = new System.Drawing.Point(13, 151);
      this.labelSupplierNote.Name = "labelSupplierNote";
      this.labelSupplierNote.Size = new System.Drawing.Size(57, 13);
      this.labelSupplierNote.TabIndex = 99;
      this.labelSupplierNote.Text = "Poznámky:";
      // 
      // supplierActiveCheck
      // 
      this.supplierActiveCheck.AutoSize = true;
      this.supplierActiveCheck.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.supplierActiveCheck.Location = new System.Drawing.Point(141, 199);
      this.supplierActiveCheck.Name = "supplierActiveCheck";
      this.supplierActiveCheck.Size = new System.Drawing.Size(164, 19);
      this.supplierActiveCheck.TabIndex = 92;
      this.supplierActiveCheck.Text = "Náběh na vstupu [mm]";
      this.hints.SetToolTip(this.supplierActiveCheck, "Navýšení růřezu materiálu na vstupu řezacího nože.");
      this.supplierActiveCheck.UseVisualStyleBackColor = true;
      // 
      // Tab8Text2
      // 
      this.Tab8Text2.BorderColor = System.Drawing.Color.Black;
      this.Tab8Text2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab8Text2.EnableNegativeNumber = false;
      this.Tab8Text2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab8Text2.Format = "";
      this.Tab8Text2.FormatForValue = "N[2]";
      this.Tab8Text2.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.MinusAndPlus;
      this.Tab8Text2.IsValueWithTol = false;
      this.Tab8Text2.Location = new System.Drawing.Point(141, 122);
      this.Tab8Text2.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab8Text2.MaxValue = int.MaxValue;
      this.Tab8Text2.Name = "Tab8Text2";
      this.Tab8Text2.Size = new System.Drawing.Size(168, 20);
      this.Tab8Text2.TabIndex = 89;
      this.Tab8Text2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab8Text2.UseAsNumericTextBox = true;
      this.Tab8Text2.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab8Text2.WaterMarkText = "";
      // 
      // Tab8Value
      // 
      this.Tab8Value.BorderColor = System.Drawing.Color.Black;
      this.Tab8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab8Value.EnableNegativeNumber = false;
      this.Tab8Value.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab8Value.Format = "";
      this.Tab8Value.FormatForValue = "N[2]";
      this.Tab8Value.Location = new System.Drawing.Point(141, 95);
      this.Tab8Value.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab8Value.MaxValue = int.MaxValue;
      this.Tab8Value.Name = "Tab8Value";
      this.Tab8Value.Size = new System.Drawing.Size(168, 20);
      this.Tab8Value.TabIndex = 88;
      this.Tab8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab8Value.UseAsNumericTextBox = true;
      this.Tab8Value.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab8Value.WaterMarkText = "";
      // 
      // labelSupplierName
      // 
      this.labelSupplierName.AutoSize = true;
      this.labelSupplierName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelSupplierName.Location = new System.Drawing.Point(13, 42);
      this.labelSupplierName.Name = "labelSupplierName";
      this.labelSupplierName.Size = new System.Drawing.Size(72, 13);
      this.labelSupplierName.TabIndex = 97;
      this.labelSupplierName.Text = "Zkrácený název";
      // 
      // Tab8Combo
      // 
      this.Tab8Combo.BorderColor = System.Drawing.Color.Black;
      this.Tab8Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.Tab8Combo.CrossDisabled = true;
      this.Tab8Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Tab8Combo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab8Combo.FormattingEnabled = true;
      this.Tab8Combo.Location = new System.Drawing.Point(141, 39);
      this.Tab8Combo.Name = "Tab8Combo";
      this.Tab8Combo.Size = new System.Drawing.Size(168, 21);
      this.Tab8Combo.TabIndex = 86;
      // 
      // labelSupplierType
      // 
      this.labelSupplierType.AutoSize = true;
      this.labelSupplierType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelSupplierType.Location = new System.Drawing.Point(13, 125);
      this.labelSupplierType.Name = "labelSupplierType";
      this.labelSupplierType.Size = new System.Drawing.Size(84, 13);
      this.labelSupplierType.TabIndex = 93;
      this.labelSupplierType.Text = "Šířka základně";
      // 
      // Tab8Quantity
      // 
      this.Tab8Quantity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab8Quantity.Location = new System.Drawing.Point(141, 68);
      this.Tab8Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab8Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab8Quantity.Name = "Tab8Quantity";
      this.Tab8Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab8Quantity.TabIndex = 87;
      this.Tab8Quantity.Tag = "";
      this.Tab8Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab8Quantity.ThousandsSeparator = true;
      this.Tab8Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelSupplierLimit
      // 
      this.labelSupplierLimit.AutoSize = true;
      this.labelSupplierLimit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelSupplierLimit.Location = new System.Drawing.Point(13, 98);
      this.labelSupplierLimit.Name = "labelSupplierLimit";
      this.labelSupplierLimit.Size = new System.Drawing.Size(74, 13);
      this.labelSupplierLimit.TabIndex = 94;
      this.labelSupplierLimit.Text = "Spec. hmotnost";
      // 
      // labelSupplierTerms
      // 
      this.labelSupplierTerms.AutoSize = true;
      this.labelSupplierTerms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelSupplierTerms.Location = new System.Drawing.Point(13, 70);
      this.labelSupplierTerms.Name = "labelSupplierTerms";
      this.labelSupplierTerms.Size = new System.Drawing.Size(35, 13);
      this.labelSupplierTerms.TabIndex = 95;
      this.labelSupplierTerms.Text = "Délka";
      // 
      // supplierIcon
      // 
      this.supplierIcon.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap084()));
      this.supplierIcon.Location = new System.Drawing.Point(141, 224);
      this.supplierIcon.Name = "supplierIcon";
      this.supplierIcon.Size = new System.Drawing.Size(168, 80);
      this.supplierIcon.TabIndex = 98;
      this.supplierIcon.TabStop = false;
      // 
      // tabCustomers
      // 
      this.tabCustomers.BackColor = System.Drawing.SystemColors.Control;
      this.tabCustomers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabCustomers.Controls.Add(this.customerNoteBox);
      this.tabCustomers.Controls.Add(this.labelCustomer);
      this.tabCustomers.Controls.Add(this.customerIcon);
      this.tabCustomers.Controls.Add(this.customerActiveCheck);
      this.tabCustomers.Controls.Add(this.Tab9Text2);
      this.tabCustomers.Controls.Add(this.Tab9Value);
      this.tabCustomers.Controls.Add(this.labelCustomerName);
      this.tabCustomers.Controls.Add(this.Tab9Combo);
      this.tabCustomers.Controls.Add(this.labelCustomerGroup);
      this.tabCustomers.Controls.Add(this.Tab9Quantity);
      this.tabCustomers.Controls.Add(this.labelCredit);
      this.tabCustomers.Controls.Add(this.labelPayment);
      this.tabCustomers.Location = new System.Drawing.Point(204, 4);
      this.tabCustomers.Name = "tabCustomers";
      this.tabCustomers.Padding = new System.Windows.Forms.Padding(3);
      this.tabCustomers.Size = new System.Drawing.Size(325, 430);
      this.tabCustomers.TabIndex = 9;
      this.tabCustomers.Tag = "Lichoběžník";
      this.tabCustomers.Text = "Lichoběžník";
      // 
      // customerNoteBox
      // 
      this.customerNoteBox.BorderColor = System.Drawing.Color.Black;
      this.customerNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.customerNoteBox.EnableNegativeNumber = false;
      this.customerNoteBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.customerNoteBox.Format = "";
      this.customerNoteBox.FormatForValue = "N[2]";
      this.customerNoteBox.Location = new System.Drawing.Point(141, 149);
      this.customerNoteBox.MaxDblValue = 1.7976931348623157E+308D;
      this.customerNoteBox.MaxValue = int.MaxValue;
      this.customerNoteBox.Multiline = true;
      this.customerNoteBox.Name = "customerNoteBox";
      this.customerNoteBox.Size = new System.Drawing.Size(168, 41);
      this.customerNoteBox.TabIndex = 104;
      this.customerNoteBox.UseAsNumericTextBox = false;
      this.customerNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.customerNoteBox.WaterMarkText = "";
      // 
      // labelCustomer
      // 
      this.labelCustomer.AutoSize = true;
      this.labelCustomer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelCustomer.Location = new System.Drawing.Point(13, 151);
      this.labelCustomer.Name = "labelCustomer";
      this.labelCustomer.Size = new System.Drawing.Size(57, 13);
      this.labelCustomer.TabIndex = 111;
      this.labelCustomer.Text = "Poznámky:";
      // 
      // customerIcon
      // 
      this.customerIcon.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap084()));
      this.customerIcon.Location = new System.Drawing.Point(141, 224);
      this.customerIcon.Name = "customerIcon";
      this.customerIcon.Size = new System.Drawing.Size(168, 80);
      this.customerIcon.TabIndex = 110;
      this.customerIcon.TabStop = false;
      // 
      // customerActiveCheck
      // 
      this.customerActiveCheck.AutoSize = true;
      this.customerActiveCheck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.customerActiveCheck.Location = new System.Drawing.Point(141, 199);
      this.customerActiveCheck.Name = "customerActiveCheck";
      this.customerActiveCheck.Size = new System.Drawing.Size(144, 17);
      this.customerActiveCheck.TabIndex = 105;
      this.customerActiveCheck.Text = "Náběh na vstupu [mm]";
      this.hints.SetToolTip(this.customerActiveCheck, "Navýšení růřezu materiálu na vstupu řezacího nože.");
      this.customerActiveCheck.UseVisualStyleBackColor = true;
      // 
      // Tab9Text2
      // 
      this.Tab9Text2.BorderColor = System.Drawing.Color.Black;
      this.Tab9Text2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab9Text2.EnableNegativeNumber = false;
      this.Tab9Text2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab9Text2.Format = "";
      this.Tab9Text2.FormatForValue = "N[2]";
      this.Tab9Text2.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.MinusAndPlus;
      this.Tab9Text2.IsValueWithTol = false;
      this.Tab9Text2.Location = new System.Drawing.Point(141, 122);
      this.Tab9Text2.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab9Text2.MaxValue = int.MaxValue;
      this.Tab9Text2.Name = "Tab9Text2";
      this.Tab9Text2.Size = new System.Drawing.Size(168, 20);
      this.Tab9Text2.TabIndex = 103;
      this.Tab9Text2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab9Text2.UseAsNumericTextBox = true;
      this.Tab9Text2.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab9Text2.WaterMarkText = "";
      // 
      // Tab9Value
      // 
      this.Tab9Value.BorderColor = System.Drawing.Color.Black;
      this.Tab9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab9Value.EnableNegativeNumber = false;
      this.Tab9Value.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab9Value.Format = "";
      this.Tab9Value.FormatForValue = "N[2]";
      this.Tab9Value.Location = new System.Drawing.Point(141, 95);
      this.Tab9Value.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab9Value.MaxValue = int.MaxValue;
      this.Tab9Value.Name = "Tab9Value";
      this.Tab9Value.Size = new System.Drawing.Size(168, 20);
      this.Tab9Value.TabIndex = 102;
      this.Tab9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab9Value.UseAsNumericTextBox = true;
      this.Tab9Value.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab9Value.WaterMarkText = "";
      // 
      // labelCustomerName
      // 
      this.labelCustomerName.AutoSize = true;
      this.labelCustomerName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelCustomerName.Location = new System.Drawing.Point(13, 42);
      this.labelCustomerName.Name = "labelCustomerName";
      this.labelCustomerName.Size = new System.Drawing.Size(72, 13);
      this.labelCustomerName.TabIndex = 109;
      this.labelCustomerName.Text = "Zkrácený název";
      // 
      // Tab9Combo
      // 
      this.Tab9Combo.BorderColor = System.Drawing.Color.Black;
      this.Tab9Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.Tab9Combo.CrossDisabled = true;
      this.Tab9Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Tab9Combo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab9Combo.FormattingEnabled = true;
      this.Tab9Combo.Location = new System.Drawing.Point(141, 39);
      this.Tab9Combo.Name = "Tab9Combo";
      this.Tab9Combo.Size = new System.Drawing.Size(168, 21);
      this.Tab9Combo.TabIndex = 100;
      // 
      // labelCustomerGroup
      // 
      this.labelCustomerGroup.AutoSize = true;
      this.labelCustomerGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelCustomerGroup.Location = new System.Drawing.Point(13, 125);
      this.labelCustomerGroup.Name = "labelCustomerGroup";
      this.labelCustomerGroup.Size = new System.Drawing.Size(73, 13);
      this.labelCustomerGroup.TabIndex = 106;
      this.labelCustomerGroup.Text = "Šířka střední";
      // 
      // Tab9Quantity
      // 
      this.Tab9Quantity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab9Quantity.Location = new System.Drawing.Point(141, 68);
      this.Tab9Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab9Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab9Quantity.Name = "Tab9Quantity";
      this.Tab9Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab9Quantity.TabIndex = 101;
      this.Tab9Quantity.Tag = "";
      this.Tab9Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab9Quantity.ThousandsSeparator = true;
      this.Tab9Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelCredit
      // 
      this.labelCredit.AutoSize = true;
      this.labelCredit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelCredit.Location = new System.Drawing.Point(13, 98);
      this.labelCredit.Name = "labelCredit";
      this.labelCredit.Size = new System.Drawing.Size(74, 13);
      this.labelCredit.TabIndex = 107;
      this.labelCredit.Text = "Spec. hmotnost";
      // 
      // labelPayment
      // 
      this.labelPayment.AutoSize = true;
      this.labelPayment.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelPayment.Location = new System.Drawing.Point(13, 70);
      this.labelPayment.Name = "labelPayment";
      this.labelPayment.Size = new System.Drawing.Size(35, 13);
      this.labelPayment.TabIndex = 108;
      this.labelPayment.Text = "Délka";
      // 
      // tabDiscounts
      // 
      this.tabDiscounts.BackColor = System.Drawing.SystemColors.Control;
      this.tabDiscounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tabDiscounts.Controls.Add(this.minDiscountBox);
      this.tabDiscounts.Controls.Add(this.Tab10Text);
      this.tabDiscounts.Controls.Add(this.marginBox);
      this.tabDiscounts.Controls.Add(this.labelMargin);
      this.tabDiscounts.Controls.Add(this.Tab10Quantity);
      this.tabDiscounts.Controls.Add(this.labelMinimum);
      this.tabDiscounts.Controls.Add(this.labelMaximum);
      this.tabDiscounts.Controls.Add(this.labelStep);
      this.tabDiscounts.Location = new System.Drawing.Point(204, 4);
      this.tabDiscounts.Name = "tabDiscounts";
      this.tabDiscounts.Padding = new System.Windows.Forms.Padding(3);
      this.tabDiscounts.Size = new System.Drawing.Size(325, 430);
      this.tabDiscounts.TabIndex = 7;
      this.tabDiscounts.Tag = "Pravohly plech";
      this.tabDiscounts.Text = "Pravoúhlý plech";
      // 
      // minDiscountBox
      // 
      this.minDiscountBox.BorderColor = System.Drawing.Color.Black;
      this.minDiscountBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.minDiscountBox.EnableNegativeNumber = false;
      this.minDiscountBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.minDiscountBox.Format = "";
      this.minDiscountBox.FormatForValue = "N[2]";
      this.minDiscountBox.Location = new System.Drawing.Point(141, 140);
      this.minDiscountBox.MaxDblValue = 1.7976931348623157E+308D;
      this.minDiscountBox.MaxValue = int.MaxValue;
      this.minDiscountBox.Multiline = true;
      this.minDiscountBox.Name = "minDiscountBox";
      this.minDiscountBox.Size = new System.Drawing.Size(168, 41);
      this.minDiscountBox.TabIndex = 81;
      this.minDiscountBox.UseAsNumericTextBox = false;
      this.minDiscountBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.minDiscountBox.WaterMarkText = "";
      // 
      // Tab10Text
      // 
      this.Tab10Text.BorderColor = System.Drawing.Color.Black;
      this.Tab10Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Tab10Text.EnableNegativeNumber = true;
      this.Tab10Text.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab10Text.Format = "";
      this.Tab10Text.FormatForValue = "N[2]";
      this.Tab10Text.Location = new System.Drawing.Point(141, 114);
      this.Tab10Text.MaxDblValue = 1.7976931348623157E+308D;
      this.Tab10Text.MaxValue = int.MaxValue;
      this.Tab10Text.Name = "Tab10Text";
      this.Tab10Text.Size = new System.Drawing.Size(168, 20);
      this.Tab10Text.TabIndex = 79;
      this.Tab10Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab10Text.UseAsNumericTextBox = true;
      this.Tab10Text.WaterMarkColor = System.Drawing.Color.Gray;
      this.Tab10Text.WaterMarkText = "";
      // 
      // marginBox
      // 
      this.marginBox.BorderColor = System.Drawing.Color.Black;
      this.marginBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.marginBox.EnableNegativeNumber = false;
      this.marginBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.marginBox.Format = "";
      this.marginBox.FormatForValue = "N[2]";
      this.marginBox.Location = new System.Drawing.Point(141, 67);
      this.marginBox.MaxDblValue = 1.7976931348623157E+308D;
      this.marginBox.MaxValue = int.MaxValue;
      this.marginBox.Multiline = true;
      this.marginBox.Name = "marginBox";
      this.marginBox.Size = new System.Drawing.Size(168, 41);
      this.marginBox.TabIndex = 78;
      this.marginBox.UseAsNumericTextBox = false;
      this.marginBox.WaterMarkColor = System.Drawing.Color.Gray;
      this.marginBox.WaterMarkText = "";
      // 
      // labelMargin
      // 
      this.labelMargin.AutoSize = true;
      this.labelMargin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelMargin.Location = new System.Drawing.Point(13, 142);
      this.labelMargin.Name = "labelMargin";
      this.labelMargin.Size = new System.Drawing.Size(57, 13);
      this.labelMargin.TabIndex = 83;
      this.labelMargin.Text = "Poznámky:";
      // 
      // Tab10Quantity
      // 
      this.Tab10Quantity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Tab10Quantity.Location = new System.Drawing.Point(141, 39);
      this.Tab10Quantity.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Tab10Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Tab10Quantity.Name = "Tab10Quantity";
      this.Tab10Quantity.Size = new System.Drawing.Size(168, 20);
      this.Tab10Quantity.TabIndex = 77;
      this.Tab10Quantity.Tag = "";
      this.Tab10Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Tab10Quantity.ThousandsSeparator = true;
      this.Tab10Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelMinimum
      // 
      this.labelMinimum.AutoSize = true;
      this.labelMinimum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelMinimum.Location = new System.Drawing.Point(13, 116);
      this.labelMinimum.Name = "labelMinimum";
      this.labelMinimum.Size = new System.Drawing.Size(107, 13);
      this.labelMinimum.TabIndex = 84;
      this.labelMinimum.Text = "Šířka plechu [mm]:";
      // 
      // labelMaximum
      // 
      this.labelMaximum.AutoSize = true;
      this.labelMaximum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelMaximum.Location = new System.Drawing.Point(13, 69);
      this.labelMaximum.Name = "labelMaximum";
      this.labelMaximum.Size = new System.Drawing.Size(70, 13);
      this.labelMaximum.TabIndex = 81;
      this.labelMaximum.Text = "Šířka [mm]:";
      // 
      // labelStep
      // 
      this.labelStep.AutoSize = true;
      this.labelStep.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelStep.Location = new System.Drawing.Point(13, 41);
      this.labelStep.Name = "labelStep";
      this.labelStep.Size = new System.Drawing.Size(68, 13);
      this.labelStep.TabIndex = 82;
      this.labelStep.Text = "Délka [mm] :";
      // 
      // ResultText
      // 
      this.ResultText.BorderColor = System.Drawing.Color.Black;
      this.ResultText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ResultText.EnableNegativeNumber = false;
      this.ResultText.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.ResultText.Format = "";
      this.ResultText.FormatForValue = "N[2]";
      this.ResultText.Location = new System.Drawing.Point(550, 344);
      this.ResultText.MaxDblValue = 1.7976931348623157E+308D;
      this.ResultText.MaxValue = int.MaxValue;
      this.ResultText.Name = "ResultText";
      this.ResultText.Size = new System.Drawing.Size(168, 20);
      this.ResultText.TabIndex = 200;
      this.ResultText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.ResultText.UseAsNumericTextBox = true;
      this.ResultText.Visible = false;
      this.ResultText.WaterMarkColor = System.Drawing.Color.Gray;
      this.ResultText.WaterMarkText = "";
      // 
      // labelFileName
      // 
      this.labelFileName.AutoSize = true;
      this.labelFileName.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.labelFileName.Location = new System.Drawing.Point(563, 328);
      this.labelFileName.Name = "labelFileName";
      this.labelFileName.Size = new System.Drawing.Size(64, 13);
      this.labelFileName.TabIndex = 22;
      this.labelFileName.Text = "Šířka plechu";
      this.labelFileName.Visible = false;
      // 
      // validationErrors
      // 
      this.validationErrors.ContainerControl = this;
      // 
      // cancelButton
      // 
      this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cancelButton.BackColor = System.Drawing.Color.Gainsboro;
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cancelButton.ImageIndex = 1;
      this.cancelButton.ImageList = this.statusIcons;
      this.cancelButton.Location = new System.Drawing.Point(551, 477);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.RoundCorners = TpvControls.Corners.All;
      this.cancelButton.Size = new System.Drawing.Size(101, 23);
      this.cancelButton.TabIndex = 12;
      this.cancelButton.Text = "Storno";
      this.cancelButton.Click += new System.EventHandler(this.OnCloseClick);
      // 
      // saveButton
      // 
      this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.saveButton.BackColor = System.Drawing.Color.Gainsboro;
      this.saveButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.saveButton.ImageIndex = 0;
      this.saveButton.ImageList = this.statusIcons;
      this.saveButton.Location = new System.Drawing.Point(551, 63);
      this.saveButton.Name = "saveButton";
      this.saveButton.RoundCorners = TpvControls.Corners.All;
      this.saveButton.Size = new System.Drawing.Size(101, 23);
      this.saveButton.TabIndex = 11;
      this.saveButton.Text = "OK";
      this.saveButton.Click += new System.EventHandler(this.OnPlaceholderClick);
      // 
      // AutoFillCheck
      // 
      this.AutoFillCheck.AutoSize = true;
      this.AutoFillCheck.Location = new System.Drawing.Point(551, 287);
      this.AutoFillCheck.Name = "AutoFillCheck";
      this.AutoFillCheck.Size = new System.Drawing.Size(51, 17);
      this.AutoFillCheck.TabIndex = 40;
      this.AutoFillCheck.Text = "Test?";
      this.AutoFillCheck.UseVisualStyleBackColor = true;
      this.AutoFillCheck.Visible = false;
      // 
      // resetButton
      // 
      this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.resetButton.BackColor = System.Drawing.Color.Gainsboro;
      this.resetButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.resetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.resetButton.ImageIndex = 0;
      this.resetButton.Location = new System.Drawing.Point(551, 92);
      this.resetButton.Name = "resetButton";
      this.resetButton.RoundCorners = TpvControls.Corners.All;
      this.resetButton.Size = new System.Drawing.Size(101, 23);
      this.resetButton.TabIndex = 39;
      this.resetButton.Text = "Značka";
      this.resetButton.Click += new System.EventHandler(this.AutoFillClicked);
      // 
      // headerPanel
      // 
      this.headerPanel.Controls.Add(this.MainTabControl);
      this.headerPanel.Location = new System.Drawing.Point(0, 55);
      this.headerPanel.Name = "headerPanel";
      this.headerPanel.Size = new System.Drawing.Size(545, 456);
      this.headerPanel.TabIndex = 42;
      // 
      // headerLabel
      // 
      this.headerLabel.Barva1 = System.Drawing.Color.Black;
      this.headerLabel.Barva2 = System.Drawing.Color.Black;
      this.headerLabel.BarvaPera = System.Drawing.Color.Black;
      this.headerLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.headerLabel.ForeColor = System.Drawing.Color.White;
      this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.headerLabel.Location = new System.Drawing.Point(212, 65);
      this.headerLabel.Name = "headerLabel";
      this.headerLabel.Size = new System.Drawing.Size(322, 29);
      this.headerLabel.TabIndex = 43;
      this.headerLabel.Text = "Přesné zadání rozměrů";
      this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // PartParametersForm
      // 
      this.AcceptButton = this.saveButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(659, 503);
      this.Controls.Add(this.ResultText);
      this.Controls.Add(this.labelFileName);
      this.Controls.Add(this.headerLabel);
      this.Controls.Add(this.headerPanel);
      this.Controls.Add(this.AutoFillCheck);
      this.Controls.Add(this.resetButton);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.saveButton);
      this.Name = "PartParametersForm";
      this.Text = "Parametry";
      this.Load += new System.EventHandler(this.HandleFormLoad);
      this.Controls.SetChildIndex(this.saveButton, 0);
      this.Controls.SetChildIndex(this.cancelButton, 0);
      this.Controls.SetChildIndex(this.resetButton, 0);
      this.Controls.SetChildIndex(this.AutoFillCheck, 0);
      this.Controls.SetChildIndex(this.headerPanel, 0);
      this.Controls.SetChildIndex(this.headerLabel, 0);
      this.Controls.SetChildIndex(this.HeaderBar, 0);
      this.Controls.SetChildIndex(this.labelFileName, 0);
      this.Controls.SetChildIndex(this.TemplateComboBox, 0);
      this.Controls.SetChildIndex(this.ResultText, 0);
      this.Controls.SetChildIndex(this.InfoLabel, 0);
      this.MainTabControl.ResumeLayout(false);
      this.tabTax.ResumeLayout(false);
      this.tabTax.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab0Quantity)).EndInit();
      this.tabMain.ResumeLayout(false);
      this.tabMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.quotaInput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tab1Quantity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.iconLeft)).EndInit();
      this.tabPrices.ResumeLayout(false);
      this.tabPrices.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.levelInput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tab2Quantity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.photoBox)).EndInit();
      this.tabStock.ResumeLayout(false);
      this.tabStock.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab3Quantity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).EndInit();
      this.tabUnits.ResumeLayout(false);
      this.tabUnits.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab4Quantity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningIcon)).EndInit();
      this.tabNotes.ResumeLayout(false);
      this.tabNotes.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.depthInput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tab5Quantity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).EndInit();
      this.tabCategories.ResumeLayout(false);
      this.tabCategories.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab6Quantity)).EndInit();
      this.tabStorage.ResumeLayout(false);
      this.tabStorage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab7Quantity)).EndInit();
      this.tabSupplier.ResumeLayout(false);
      this.tabSupplier.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab8Quantity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierIcon)).EndInit();
      this.tabCustomers.ResumeLayout(false);
      this.tabCustomers.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.customerIcon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tab9Quantity)).EndInit();
      this.tabDiscounts.ResumeLayout(false);
      this.tabDiscounts.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tab10Quantity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.validationErrors)).EndInit();
      this.headerPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }

