/*
 * Collects one record's parameters on a multi-tab form, either for a new record or for editing an
 * existing grid row. One of the two constructors stores the category text, the starting text, the
 * record id and the enabled flag. HandleFormLoad uses them after it queries SQLite by that id,
 * binds the first result table to seven category combo boxes and reads an upper limit from the
 * second table. In edit mode load_From_Link copies the row's cells into the controls of the tab
 * whose Tag matches the row. OnPlaceholderClick validates the form and closes it with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using PresentationControls;

     public sealed partial class PartParametersForm : OperationForm
    {
        /// <summary>
        /// Set by both constructors and written into the Text of all seven category combos in
        /// HandleFormLoad, once their data source is bound.
        /// </summary>
        string initialValue;  //kategorie
        /// <summary>
        /// Copied in HandleFormLoad to Enabled on the seven category combos and on seven labels, so
        /// a false value locks the category on every tab at once.
        /// </summary>
        bool controlsEnabled;     //je enabled comboboxu s kategorii
        /// <summary>
        /// Set by both constructors and copied into ten text boxes in HandleFormLoad, across the
        /// tabs. In edit mode load_From_Link then overwrites the box on the matching tab with the
        /// row's own value.
        /// </summary>
        string initialText;
        double minLimit;
        /// <summary>
        /// Read from the first cell of the second result table in HandleFormLoad; in the shown code
        /// it only feeds the tooltip text.
        /// </summary>
        double maxLimit;
        /// <summary>
        /// The default of 1 is always replaced, because both constructors assign it; HandleFormLoad
        /// passes it as the query parameter.
        /// </summary>
        int recordId = 1;
        /// <summary>
        /// Starts empty and changes only through SetExtraInfo.
        /// </summary>
        string extraInfo = string.Empty;

        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton cancelButton;
        private TpvControls.MyButton saveButton;
        /// <summary>
        /// Each TabPage's Tag is compared as a string with OperationText or with the row's type
        /// cell to pick the visible tab, so every page needs a Tag.
        /// </summary>
        public TpvControls.MyTabControl MainTabControl;
        private TabPage tabMain;
        public TpvControls.MyNumericUpDown Tab1Quantity;
        private Label labelQuantity;
        private TabPage tabPrices;
        private TabPage tabStock;
        private TabPage tabUnits;
        private TabPage tabNotes;
        private Label labelCode;
        private Label labelName;
        private Label labelUnit;
        private Label labelPrice;
        private Label labelDiscount;
        private Label labelNote;
        private Label labelTax;
        public TpvControls.MyNumericUpDown Tab2Quantity;
        private Label labelBarcode;
        private Label labelSku;
        private Label labelSupplier;
        private Label labelBrand;
        public TpvControls.MyNumericUpDown Tab3Quantity;
        private Label labelLocation;
        private Label labelColor;
        private Label labelWeight;
        private Label labelOrigin;
        private Label labelCountry;
        public TpvControls.MyNumericUpDown Tab4Quantity;
        private Label labelReorder;
        private Label labelComment;
        private Label labelStatus;
        private Label labelVisible;
        private Label labelTaxable;
        public TpvControls.MyNumericUpDown Tab5Quantity;
        private Label labelMinStock;
        private Label labelMaxStock;
        public CheckBox activeCheck;
        public TpvControls.MyTextBoxTol UpperTolerance;
        public TpvControls.MyTextBoxTol LowerTolerance;
        public TpvControls.MyTextBox Tab1Length;
        public TpvControls.MyComboBox Tab1Combo;
        public CheckBox visibleCheck;
        public TpvControls.MyTextBoxTol Tab2EndValue;
        public TpvControls.MyTextBoxTol Tab2StartValue;
        public TpvControls.MyTextBox Tab2Value;
        public TpvControls.MyComboBox Tab2Combo;
        public CheckBox taxableCheck;
        public TpvControls.MyTextBoxTol Tab3Tolerance;
        public TpvControls.MyTextBox Tab3Value;
        public TpvControls.MyComboBox Tab3Combo;
        public CheckBox discontinuedCheck;
        public TpvControls.MyTextBox Tab4Text2;
        public TpvControls.MyTextBox Tab4Text1;
        public TpvControls.MyTextBox Tab4Value;
        public TpvControls.MyComboBox Tab4Combo;
        public TpvControls.MyTextBox Tab4OptionalText;
        public CheckBox reorderCheck;
        public TpvControls.MyTextBox Tab5Text;
        public TpvControls.MyTextBox Tab5Value;
        public TpvControls.MyComboBox Tab5Combo;
        private ErrorProvider validationErrors;
        private PictureBox iconLeft;
        private PictureBox photoBox;
        /// <summary>
        /// Image 2 becomes the window icon for a new record and image 3 for an edit, so the list
        /// must hold at least four images.
        /// </summary>
        private ImageList statusIcons;
        private TabPage tabTax;
        public TpvControls.MyTextBox Tab0Text3;
        public TpvControls.MyTextBox Tab0Text2;
        public TpvControls.MyTextBox Tab0Text1;
        private Label labelPhone;
        private Label labelEmail;
        public TpvControls.MyNumericUpDown Tab0Quantity;
        private Label labelCapacity;
        private Label labelDimension;
        private Label labelExpiry;
        /// <summary>
        /// Shows the same maximum-limit message on seven value boxes, one per tab that has a
        /// category combo.
        /// </summary>
        private ToolTip hints;
        public CheckBox AutoFillCheck;
        private TpvControls.MyButton resetButton;
        private PictureBox warningIcon;
        private PictureBox infoIcon;
        private PictureBox errorIcon;
        private TabPage tabDiscounts;
        public TpvControls.MyTextBox minDiscountBox;
        public TpvControls.MyTextBox Tab10Text;
        public TpvControls.MyTextBox marginBox;
        private Label labelMargin;
        public TpvControls.MyNumericUpDown Tab10Quantity;
        private Label labelMinimum;
        private Label labelMaximum;
        private Label labelStep;
        private Panel headerPanel;
        private TpvControls.MylblGradient headerLabel;
        public TpvControls.MyTextBox rangeBox;
        private Label labelRange;
        public TpvControls.MyTextBox startDateBox;
        private Label labelStartDate;
        public TpvControls.MyTextBox endDateBox;
        private Label labelEndDate;
        public TpvControls.MyTextBox rateBox;
        private Label labelRate;
        public TpvControls.MyTextBox surchargeBox;
        private Label labelSurcharge;
        public TpvControls.MyTextBox freightBox;
        private Label labelFreight;
        private TabPage tabSupplier;
        public TpvControls.MyTextBox supplierNoteBox;
        private Label labelSupplierNote;
        private PictureBox supplierIcon;
        public CheckBox supplierActiveCheck;
        public TpvControls.MyTextBoxTol Tab8Text2;
        public TpvControls.MyTextBox Tab8Value;
        private Label labelSupplierName;
        public TpvControls.MyComboBox Tab8Combo;
        private Label labelSupplierType;
        public TpvControls.MyNumericUpDown Tab8Quantity;
        private Label labelSupplierLimit;
        private Label labelSupplierTerms;
        private TabPage tabCustomers;
        public TpvControls.MyTextBox customerNoteBox;
        private Label labelCustomer;
        private PictureBox customerIcon;
        public CheckBox customerActiveCheck;
        public TpvControls.MyTextBoxTol Tab9Text2;
        public TpvControls.MyTextBox Tab9Value;
        private Label labelCustomerName;
        public TpvControls.MyComboBox Tab9Combo;
        private Label labelCustomerGroup;
        public TpvControls.MyNumericUpDown Tab9Quantity;
        private Label labelCredit;
        private Label labelPayment;
        private Label labelDiscountGroup;
        /// <summary>
        /// This and the other CheckBoxComboBox fields are ticked by CheckBoxCbo from a single text
        /// cell of the edited row, one combo per tab.
        /// </summary>
        internal CheckBoxComboBox flagsCombo;
        private Label labelFlags;
        internal CheckBoxComboBox tagsCombo;
        private Label labelTags;
        internal CheckBoxComboBox groupsCombo;
        private Label labelGroups;
        internal CheckBoxComboBox regionsCombo;
        private Label labelRegions;
        internal CheckBoxComboBox channelsCombo;
        private Label labelChannels;
        internal CheckBoxComboBox routesCombo;
        private TpvControls.MyButton attachButton;
        private TabPage tabStorage;
        public TpvControls.MyTextBox storageNoteBox;
        private Label labelStorage;
        public TpvControls.MyTextBox Tab7Text2;
        private Label labelBin;
        private Label labelShelf;
        internal CheckBoxComboBox shelfCombo;
        public TpvControls.MyTextBox Tab7Value;
        public TpvControls.MyNumericUpDown Tab7Quantity;
        private Label labelPallet;
        private Label labelHeight;
        private TabPage tabCategories;
        public TpvControls.MyTextBox categoryNameBox;
        private Label labelCategory;
        private Label labelParent;
        internal CheckBoxComboBox parentCombo;
        public TpvControls.MyTextBox Tab6Value;
        public TpvControls.MyNumericUpDown Tab6Quantity;
        private Label labelSortOrder;
        private Label labelIcon;
        public CheckBox ExtraOptionBox;
        public CheckBox ExtraOptionCheck;
        public CheckBox printCheck;
        public CheckBox exportCheck;
        public CheckBox archiveCheck;
        public CheckBox publishCheck;
        public TpvControls.MyNumericUpDown depthInput;
        private Label labelDepth;
        private TpvControls.MyButton browseButton;
        private Label labelPath;
        private TpvControls.MyButton openButton;
        public TpvControls.MyTextBox ThicknessText;
        public TpvControls.MyTextBox ResultText;
        private Label labelFileName;
        private Label labelFileSize;
        private Label labelFileType;
        private Label labelFileDate;
        private TpvControls.MyButton clearButton;
        public TpvControls.MyTextBox ResultText2;
        private Label labelSearch;
        private TpvControls.MyButton searchButton;
        public TpvControls.MyTextBox lookupBox;
        public TpvControls.MyTextBoxTol extraCodeBox;
        public TpvControls.MyTextBoxTol extraNameBox;
        private Label labelExtra;
        public TpvControls.MyTextBox OptionalText;
        /// <summary>
        /// Its Minimum is set to 0 in HandleFormLoad before load_From_Link assigns it a value taken
        /// from the row.
        /// </summary>
        public TpvControls.MyNumericUpDown quotaInput;
        public TpvControls.MyTextBox quotaNoteBox;
        /// <summary>
        /// Its Minimum is set to 0 in HandleFormLoad as well, before the edit path assigns it a
        /// value.
        /// </summary>
        public TpvControls.MyNumericUpDown levelInput;




        #region PRELOADER.................................................................//


        /// <summary>
        /// New-record constructor: it never assigns SelectedRow, so HandleFormLoad takes the
        /// new-record branch while SelectedRow stays null. The stored arguments are used only
        /// later, when the form loads.
        /// </summary>
        public PartParametersForm(string category, string text, int recordId, bool enabled,bool optionsChecked)
        {
            // Must run first, because every control field referenced below is created here and is
            // null before it.
            InitializeComponent();
            initialValue = category;
            controlsEnabled = enabled;
            initialText = text;
            this.recordId = recordId;
            // Turns a bitmap from statusIcons into an icon handle and wraps it as the form icon.
            this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)statusIcons.Images[2]).GetHicon());

            // The same flag sets all five option checks; in edit mode load_From_Link can overwrite
            // the ones on the edited tab afterwards.
            activeCheck.Checked = optionsChecked;
            visibleCheck.Checked = optionsChecked;
            taxableCheck.Checked = optionsChecked;
            discontinuedCheck.Checked = optionsChecked;
            reorderCheck.Checked = optionsChecked;
        }
       /// <summary>
       /// Edit constructor: storing the row in SelectedRow is what sends HandleFormLoad down the
       /// edit path and gives load_From_Link its source.
       /// </summary>
       public PartParametersForm(DataGridViewRow row, string category, string text, int recordId, bool enabled, bool optionsChecked)
        {//edit
            InitializeComponent();
            SelectedRow = row;
            initialValue = category;
            controlsEnabled = enabled;
            initialText = text;
            this.recordId = recordId;
           // Translate.LngM receives a Czech and an English caption; the result also becomes the
           // window title on the next line.
           HeaderBar.Text = Translate.LngM("Editace záznamu", "Edit of record");
           this.Text = HeaderBar.Text;
           
           // Uses image 3 instead of image 2, so edit and new windows carry different icons.
           this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)statusIcons.Images[3]).GetHicon());

            // Defaults for the five option checks; load_From_Link replaces them only for the tab
            // that matches the row.
            activeCheck.Checked = optionsChecked;
            visibleCheck.Checked = optionsChecked;
            taxableCheck.Checked = optionsChecked;
            discontinuedCheck.Checked = optionsChecked;
            reorderCheck.Checked = optionsChecked;
        }
        /// <summary>
        /// Only stores the text. Nothing in the shown code reads it, so calling it before or after
        /// the form loads makes no difference here.
        /// </summary>
        public void SetExtraInfo(string info)
        {
            extraInfo = info;

        }

     /// <summary>
     /// Runs the load in a fixed order: captions, a database query, combo binding, text prefill,
     /// tab setup, then either loading the edited row or choosing a start tab for a new record,
     /// then fonts. The combos must be bound before load_From_Link sets their SelectedValue.
     /// </summary>
     private void HandleFormLoad(object sender, EventArgs e)
        {
         CurrentTypeId = 7;
           
         // Only a value of exactly 1 switches tab caption alignment to vlevo; any other value
         // keeps the control's own setting.
         if (AppSettings.App_ZarovnaniZal == 1)
             {
               MainTabControl.ZarovnaniTextu = TpvControls.TextAlign.vlevo ;
                       }

            //editujeme
            if (SelectedRow != null)
                HeaderBar.Text = Translate.LngM("Editace záznamu", "Edit of record");
            // Runs in both modes, so the title bar always matches the header caption set by the
            // constructor or on the line above.
            this.Text = HeaderBar.Text;

            // Shows the caption of whichever tab is selected at this moment, that is, before the
            // branches below may pick another tab.
            headerLabel.Text = MainTabControl.TabPages[MainTabControl.SelectedIndex].Text;
            // Both inputs reject negative numbers from here on, which also applies to the values
            // load_From_Link assigns later.
            levelInput.Minimum = 0;
            quotaInput.Minimum = 0;

            // The query text is built from three fixed pieces plus a middle piece picked by
            // language through Translate.LngM. recordId goes in as a bound parameter, not spliced
            // into the text.
            AdoSQLite ados = new AdoSQLite();
            ados.SetQuery = StringResolver.ResolveString(-1194272856) + Translate.LngM(StringResolver.ResolveString(-1194273213), StringResolver.ResolveString(-1194273160)) + StringResolver.ResolveString(-1194190303);
            ados.AddParameter(StringResolver.ResolveString(-1194250027), recordId);
            // The data set must hold at least two tables: table 0 feeds the combos and table 1
            // feeds maxLimit.
            var ds = ados.ReturnDataSet();
            // Column 0 of this table is the key and column 1 is the display text for every combo
            // bound below.
            DataTable dt = ds.Tables[0];
            //datasources
            Tab1Combo.DataSource = dt;
            Tab1Combo.DisplayMember = dt.Columns[1].ToString();
            Tab1Combo.ValueMember = dt.Columns[0].ToString();
            // Text is set after DataSource and the members, so the combo looks for an item whose
            // display text equals initialValue instead of keeping bare text.
            Tab1Combo.Text = initialValue;
            Tab2Combo.DataSource = dt;
            Tab2Combo.DisplayMember = dt.Columns[1].ToString();
            Tab2Combo.ValueMember = dt.Columns[0].ToString();
            Tab2Combo.Text = initialValue;
            Tab3Combo.DataSource = dt;
            Tab3Combo.DisplayMember = dt.Columns[1].ToString();
            Tab3Combo.ValueMember = dt.Columns[0].ToString();
            Tab3Combo.Text = initialValue;

            Tab4Combo.DataSource = dt;
            Tab4Combo.DisplayMember = dt.Columns[1].ToString();
            Tab4Combo.ValueMember = dt.Columns[0].ToString();
            Tab4Combo.Text = initialValue;

            Tab5Combo.DataSource = dt;
            Tab5Combo.DisplayMember = dt.Columns[1].ToString();
            Tab5Combo.ValueMember = dt.Columns[0].ToString();
            Tab5Combo.Text = initialValue;

            Tab8Combo.DataSource = dt;
            Tab8Combo.DisplayMember = dt.Columns[1].ToString();
            Tab8Combo.ValueMember = dt.Columns[0].ToString();
            Tab8Combo.Text = initialValue;

            Tab9Combo.DataSource = dt;
            Tab9Combo.DisplayMember = dt.Columns[1].ToString();
            Tab9Combo.ValueMember = dt.Columns[0].ToString();
            Tab9Combo.Text = initialValue;



            
            // The seven combos and seven labels follow one flag, so a category chosen by the
            // caller can be locked on every tab together.
            Tab1Combo.Enabled = controlsEnabled;
            Tab2Combo.Enabled = controlsEnabled;
            Tab3Combo.Enabled = controlsEnabled;
            Tab4Combo.Enabled = controlsEnabled;
            Tab5Combo.Enabled = controlsEnabled;
            Tab8Combo.Enabled = controlsEnabled;
            Tab9Combo.Enabled = controlsEnabled;
            labelCode.Enabled = controlsEnabled;
            labelDiscount.Enabled = controlsEnabled;
            labelSupplier.Enabled = controlsEnabled;
            labelWeight.Enabled = controlsEnabled;
            labelVisible.Enabled = controlsEnabled;
            labelSupplierName.Enabled = controlsEnabled;
            labelCustomerName.Enabled = controlsEnabled;

            // Prefills ten value boxes with the same starting text. In the new-record branch
            // below, this text decides which box gets focus.
            Tab1Length.Text = initialText;
            Tab2Value.Text = initialText;
            Tab3Value.Text = initialText;
            Tab4Value.Text = initialText;
            Tab5Value.Text = initialText;
            Tab8Value.Text = initialText;
            Tab9Value.Text = initialText;
            Tab0Text1.Text = initialText;
            Tab6Value.Text = initialText;
            Tab7Value.Text = initialText;

            // Parsed from text with the current culture's rules; a non-numeric cell makes
            // double.Parse throw, and nothing here catches it.
            maxLimit = double.Parse(ds.Tables[1].Rows[0][0].ToString());
            // The {0} placeholder becomes maxLimit; for a limit of 25 the English text reads
            // "Number of poits can be maximum 25!".
            string indiceBodu = String.Format(Translate.LngM("Počet bodů může být maximálně {0}!", "Number of poits can be maximum {0}!"), maxLimit.ToString());
            hints.SetToolTip(Tab1Length, indiceBodu);
            hints.SetToolTip(Tab2Value, indiceBodu);
            hints.SetToolTip(Tab3Value, indiceBodu);
            hints.SetToolTip(Tab4Value, indiceBodu);
            hints.SetToolTip(Tab5Value, indiceBodu);
            hints.SetToolTip(Tab8Value, indiceBodu);
            hints.SetToolTip(Tab9Value, indiceBodu);

            //nastaveni tabcontrolu
            AddCorrectionButtons(MainTabControl);
            ApplyNumericDecimals(MainTabControl);
            ConfigureOperationTemplates(MainTabControl);


            //state...........
            if (SelectedRow != null)
            {
                // Edit path: the tab control is styled, then the row's values are loaded, which
                // also selects the tab matching the row.
                TabControlStyler.StyleTabControl(MainTabControl);
                load_From_Link(true);
            }
            else
            {
                // New-record path: the start tab comes from TemplateStore first, and the
                // OperationText search below can still replace it.
                MainTabControl.SelectedIndex=TemplateStore.SelectedIndex(1);
                // Focus goes to Tab1Length when it is still empty; when it was prefilled from
                // initialText, focus moves on to LowerTolerance instead.
                if (Tab1Length.Text == string.Empty)
                {
                    Tab1Length.Select();
                }
                else
                {
                    LowerTolerance.Select();
                }

                //nastaveni zalozky
                if (OperationText != string.Empty)
                {
                    // The first page whose Tag text equals OperationText wins; if none matches,
                    // the tab chosen from TemplateStore stays selected.
                    for (int i = 0; i < MainTabControl.TabPages.Count; i++)
                    {
                        if (MainTabControl.TabPages[i].Tag.ToString() == OperationText)
                        {
                            MainTabControl.SelectedIndex = i;
                            break;
                        }
                    }
                }

                

            }

            // Cleared only after all the programmatic changes above have been made to the
            // controls.
            ReadyFlag = false;

            // Runs after every value has been filled in, so the loading above happens before these
            // hooks are attached.
            HookNumericBoxes();
            Pismo.ZmenaPisma(this);
            // The bold fonts are built after Pismo.ZmenaPisma, so they take the family and size it
            // set rather than the designer's.
            saveButton.Font = new Font(saveButton.Font.FontFamily, saveButton.Font.SizeInPoints, FontStyle.Bold);
            resetButton.Font = new Font(resetButton.Font.FontFamily, resetButton.Font.SizeInPoints, FontStyle.Bold);
            cancelButton.Font = new Font(cancelButton.Font.FontFamily, cancelButton.Font.SizeInPoints, FontStyle.Bold);


        }
       /// <summary>
       /// Reads the row's type cell, selects the tab whose Tag matches it, then runs one of eleven
       /// branches that copy that type's cells into its tab. A type matching no branch only changes
       /// the selected tab. Any exception is logged and stops the copy where it happened, so
       /// earlier fields stay filled. The refresh argument is not read in this body.
       /// </summary>
       protected override void load_From_Link(bool refresh = true)
        {
            try
            {
                // Every comparison below tests this one value against a fixed string, so at most
                // one branch runs.
                string dg = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();

                // Same Tag matching as the new-record path; with no matching page the tab selected
                // before stays visible.
                for (int i = 0; i < MainTabControl.TabPages.Count; i++)
                {
                    if (MainTabControl.TabPages[i].Tag.ToString() == dg)
                    {
                        MainTabControl.SelectedIndex = i;
                        break;
                    }
                }


                if (dg == StringResolver.ResolveString(-1194251341))
                {

                    // The cell is parsed to int so it can match the combo's ValueMember column,
                    // which is bound from column 0 of the query table.
                    Tab1Combo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                    // NullSafeToString protects only this call; for example, the next line calls
                    // Value.ToString() directly, so a null cell there throws and the catch below
                    // logs it.
                    ValueHelpers.SetValueToNumericUpDown(Tab1Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab1Length.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    LowerTolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    UpperTolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                    // The formatted value of a check cell is parsed as text; only "True" or
                    // "False" (any case) parse, and anything else throws FormatException, which
                    // ends up in the catch.
                    activeCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242090)].FormattedValue.ToString());
                    startDateBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                    ExtraOptionCheck.Checked= bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242057)].FormattedValue.ToString());
                    ExtraOptionBox.Checked= bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242164)].FormattedValue.ToString());

                    // CheckBoxCbo is called only when the cell text is not empty, so an empty cell
                    // leaves the combo's items as they were.
                    if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    {
                        CheckBoxCbo.CheckItemsCheckBoxComboBox(tagsCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                    }
                    // IsInteger2's result is cast to decimal for NumericUpDown.Value; a value
                    // outside the control's Minimum (0, set at load) or Maximum throws
                    // ArgumentOutOfRangeException.
                    quotaInput.Value = (decimal)ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194287073)].Value, 0, true);
                    OptionalText.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194287089)].Value);
                    ThicknessText.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194280268)].Value);
                }
                else if (dg == StringResolver.ResolveString(-1194231559))
                {
                    // This branch and the next fill only the combo, quantity, two texts, one check
                    // and one note, without any multi-select combo.
                    Tab8Combo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                    ValueHelpers.SetValueToNumericUpDown(Tab8Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab8Value.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    Tab8Text2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    supplierActiveCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242090)].FormattedValue.ToString());
                    supplierNoteBox.Text= SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                }
                else if (dg == StringResolver.ResolveString(-1194252818))
                {
                    Tab9Combo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                    ValueHelpers.SetValueToNumericUpDown(Tab9Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab9Value.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    Tab9Text2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    customerActiveCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242090)].FormattedValue.ToString());
                    customerNoteBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                }
                else if (dg == StringResolver.ResolveString(-1194251771))
                {

                    // Follows the same cell layout as the first branch, but writes into its own
                    // tab's controls and uses groupsCombo for the list cell.
                    Tab2Combo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                    ValueHelpers.SetValueToNumericUpDown(Tab2Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab2Value.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    Tab2StartValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    Tab2EndValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                    visibleCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242090)].FormattedValue.ToString());
                    endDateBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                    exportCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242057)].FormattedValue.ToString());
                    printCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242164)].FormattedValue.ToString());
                    if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    {
                        CheckBoxCbo.CheckItemsCheckBoxComboBox(groupsCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                    }
                    // Like quotaInput, levelInput had Minimum set to 0 at load, so a negative cell
                    // value throws here and is logged.
                    levelInput.Value = (decimal)ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194287073)].Value, 0, true);
                    quotaNoteBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194287089)].Value);
                    ThicknessText.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194280268)].Value);
                }
                else if (dg == StringResolver.ResolveString(-1194251634))
                {
                    // This tab takes a single tolerance box and no option checks, so fewer cells
                    // are read than in the branches above.
                    Tab3Combo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                    ValueHelpers.SetValueToNumericUpDown(Tab3Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab3Value.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    Tab3Tolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    rateBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

                    if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    {
                        CheckBoxCbo.CheckItemsCheckBoxComboBox(regionsCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                    }

                }
                else if (dg == StringResolver.ResolveString(-1194251944))
                {
                    Tab4Combo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                    ValueHelpers.SetValueToNumericUpDown(Tab4Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab4Value.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    Tab4Text1.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    Tab4Text2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                    // This branch also reads the extra text cell that depthInput reads on the next
                    // tab.
                    Tab4OptionalText.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].Value.ToString();
                    surchargeBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

                    if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    {
                        CheckBoxCbo.CheckItemsCheckBoxComboBox(channelsCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                    }
                }
                else if (dg==StringResolver.ResolveString(-1194243875))
                {
                    Tab5Combo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                    ValueHelpers.SetValueToNumericUpDown(Tab5Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab5Value.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    Tab5Text.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    // The cell is turned into a string first and IsInteger2 is called with 1 as
                    // its second argument, where the other calls in this method pass 0.
                    depthInput.Value = (decimal)ValueHelpers.IsInteger2(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].Value), 1, true);
                    freightBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                    publishCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242057)].FormattedValue.ToString());
                    archiveCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242164)].FormattedValue.ToString());

                    if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    {
                        CheckBoxCbo.CheckItemsCheckBoxComboBox(routesCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                    }
                    extraNameBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194287073)].Value);
                    extraCodeBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194287089)].Value);
                    lookupBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194280268)].Value);
                }
                else if (dg == StringResolver.ResolveString(-1194319859))
                {
                    // This type has no category combo, so the copy starts with the quantity.
                    ValueHelpers.SetValueToNumericUpDown(Tab0Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab0Text1.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    Tab0Text2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    Tab0Text3.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                    rangeBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                    if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    {
                        CheckBoxCbo.CheckItemsCheckBoxComboBox(flagsCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                    }

                }
                else if (dg == StringResolver.ResolveString(-1194271568))
                {
                    // Fills only a quantity, one text, one name and the parent list; cells the
                    // other branches read are ignored here.
                    ValueHelpers.SetValueToNumericUpDown(Tab6Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab6Value.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    categoryNameBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                    if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    {
                        CheckBoxCbo.CheckItemsCheckBoxComboBox(parentCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                    }

                }
                else if (dg == StringResolver.ResolveString(-1194272521))
                {
                    ValueHelpers.SetValueToNumericUpDown(Tab7Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    Tab7Value.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                    Tab7Text2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                    storageNoteBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                    if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    {
                        CheckBoxCbo.CheckItemsCheckBoxComboBox(  shelfCombo , SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                    }

                }
                else if (dg == StringResolver.ResolveString(-1194251880))
                {
                    ValueHelpers.SetValueToNumericUpDown(Tab10Quantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                    // The stored amount is divided by the quantity just loaded: a cell of 15 with
                    // a quantity of 3 gives 5. With a quantity of 0 the double division gives
                    // Infinity, or NaN for 0/0, and throws nothing.
                    double procento = ValueHelpers.IsDouble2(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value, 0d, false) / (double)Tab10Quantity.Value;
                    // The quotient is formatted with the current culture, so the decimal separator
                    // depends on the machine's settings.
                    Tab10Text.Text = procento.ToString();
                    marginBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194256830)].Value);
                    // Read through Value with NullSafeToString, unlike the other branches, which
                    // read this cell through FormattedValue.
                    minDiscountBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
                }

                }
            catch (Exception ex)
            {
                // Logs the exception with the form title as context; the form stays open with
                // whatever was filled before the failure.
                new ErrToLog(ex, this.Text, true, "");
            }
        }
      /// <summary>
      /// Accept handler: the form closes only when validation passes, with DialogResult set to OK
      /// beforehand, so the caller can tell an accepted dialog from a cancelled one.
      /// </summary>
      protected override  void OnPlaceholderClick(object sender, EventArgs e)
       {

           // Validate returns false when a control's Validating handler cancels, so the form stays
           // open for the user to correct the input.
           if (!Validate()) return;

           DialogResult = DialogResult.OK;
           this.Close();
       }



                     

#endregion PRELOADER    
    }
