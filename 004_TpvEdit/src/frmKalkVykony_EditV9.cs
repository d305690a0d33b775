/*
 * Edits one KalkulaceVykony row and its material lines in CD_Planu through AdoSQLite queries. The
 * constructor only stores the id, the type code and a flag. Load shapes the form for the type code
 * (O, EQ, OS, KS, ME) and fills the lookup combo boxes through FillDefaultValue, LoadTypesMat and
 * LoadTypesVykon. For an existing id it also copies the stored row and its lines into the
 * controls. While Load fills controls, the _nacitani flag keeps both selection-change handlers
 * idle. bt_OK_Click validates every field, then inserts or updates inside one transaction, saving
 * history copies before an update; the other buttons add lookup entries, fetch helper values or
 * copy an existing record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmKalkVykony_EditV9 : Form
    {
        #region Promenne

        /// <summary>
        /// -1 means a new record; any other value is the KalkulaceVykony Id being edited. Load,
        /// both selection handlers and bt_OK_Click branch on it, and btShowForm_Click sets it only
        /// for the time needed to copy another record.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// Type code passed in by the caller. Load compares it with "O", "EQ", "OS", "KS" and "ME"
        /// to decide which controls are shown and which Material and Ciselniky rows are listed.
        /// </summary>
        private string typ;
        /// <summary>
        /// The control whose bottom edge sets the form height in the resize formula.
        /// FillDefaultValue assigns it on every path before it is first used, and the hover-box
        /// handler may reassign it.
        /// </summary>
        private Control focusedControl;
        private bool showIdMat;

        /// <summary>
        /// Written only through Novy. When true, Load reads the stored row for _id and then resets
        /// _id to -1, so the next save inserts a copy instead of updating the source.
        /// </summary>
        private bool _novy;

        /// <summary>
        /// Stays true until Load has filled the controls. While it is true, both
        /// SelectedIndexChanged handlers return at once, so selection changes caused by data
        /// binding run no queries and change no layout.
        /// </summary>
        private bool _nacitani = true;

        /// <summary>
        /// Compared with myCmbHoverBox.Text throughout. When they match, the price fields are
        /// disabled, their validation is skipped and both prices are stored as 1.
        /// </summary>
        private string ctrCmbVykonyDefSelVal = "";
        /// <summary>
        /// Load overwrites this start value with the DefaultCurrencyCode setting. bt_OK_Click reads
        /// "J" or "H" to decide which of the two price boxes is required and which is optional.
        /// </summary>
        private string PricePerType = "J";
        /// <summary>
        /// Receives the displayed text of a grid cell when editing of that cell starts.
        /// </summary>
        private string priceString = string.Empty;

        /// <summary>
        /// Serves both as the date picker's MinDate and as its start value. The date error message
        /// for new records also shows it.
        /// </summary>
        private DateTime ArchivVykonToDate = new DateTime(1900, 1, 1);

        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor pro vytvoreni noveho vykonu
        /// </summary>
        public frmKalkVykony_EditV9(int id, string typ, bool showIdMat)
        {
            InitializeComponent();
            // Only the arguments are stored here. All database reads wait for Load, so Novy can
            // still be set between construction and showing the form.
            _id = id;
            this.typ = typ;
            this.showIdMat = showIdMat;
        }

        #endregion

        #region Get, Set

        /// <summary>
        /// Write-only. Set it before the form is shown, because Load reads _novy to decide between
        /// editing and copying.
        /// </summary>
        public bool Novy { set { _novy = value; } }
        #endregion

        #region Udalosti
        private void frmKalkVykony_EditV9_Load(object sender, EventArgs e)
        {
            // A copy (_novy) gets the new-record title and icon even though _id still holds the
            // source Id at this point.
            if (_id == -1 || _novy)
            {
                lblTitle.Text = lblTitle.Tag + " - nový výkon";
                Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
                btShowForm.Visible = true;
            }
            else
            {
                lblTitle.Text = lblTitle.Tag + " - editace výkonu";
                Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
                btShowForm.Visible = false;
            }

            // ShowRowErrors lets the ErrorText that bt_OK_Click sets on a row appear in that row's
            // header.
            dtgMaterial.RowTemplate.MinimumHeight = 22;
            dtgMaterial.ShowRowErrors = true;

            // With ImportKusovnikuW on, types O and KS show the two extra fields whose text is
            // saved as KL_OS_Id and CisloHlavyAgregatu.
            if (AppSettings.ImportKusovnikuW)
            {
                if ((typ == "O") || (typ == "KS"))
                {
                    focusedControl = ctrlTxtPrijmeni;
                    txtRezie.Enabled = true;
                    myTextBox13.Enabled = true;
                    txtRezie.Visible = true;
                    myTextBox13.Visible = true;
                    myLabel8.Visible = true;
                    myLabel3.Visible = true;
                }
            }

            // Fills myComboBox2 with Ciselniky entries of the form's type. It runs before the edit
            // path sets myComboBox2.SelectedValue, so the stored value has items to match.
            LoadTypesVykon(typ);

            // EQ and OS widen the name box and relabel it. KS only relabels it. Other types keep
            // the designer text.
            if (typ == "EQ" || typ == "OS")
            {
                txtPoradi.Width = 295;
                lblProdejProdukty.Text = Translate.LngM("Výkon:", "V9_KZKA_lblVykon");
            }
            else if (typ == "KS")
            {
                lblProdejProdukty.Text = Translate.LngM("Operace:", "V9_KZKA_lblKL");
            }
            // EQ, OS and KS use the material combo box, and LoadTypesMat fills it. KS hides the
            // price field that EQ and OS show. Every other type hides the whole material and price
            // group.
            if (typ == "EQ" || typ == "OS" || typ == "KS")
            {
                myLabel4.Visible = true;
                cmbIdMat.Visible = true;
                myButton2.Visible = true;

                LoadTypesMat(typ);

                if (typ != "KS")
                {
                    txtPrice.Visible = true;
                    lblCurrency.Visible = true;
                }
            }
            else
            {
                myLabel4.Visible = false;
                cmbIdMat.Visible = false;
                myButton2.Visible = false;
                txtPrice.Visible = false;
                lblCurrency.Visible = false;
            }

            // Type O shows the two numeric fields that are saved as Reziew and Reziew2. Other
            // types show the KvPomId box as the caller's showIdMat flag says. The
            // number-generating button appears only when _id is -1, so it stays hidden while a
            // copy is loading, because _id still holds the source Id then.
            if (typ == "O")
            {
                myLabel1.Visible = false;
                txtMnozstvi.Visible = false;
                btShowForm2.Visible = false;

                txtPocetEl.Visible = true;
                txtPocetSet.Visible = true;
                myLabel6.Visible = true;
                myLabel5.Visible = true;
            }
            else
            {
                myLabel1.Visible = showIdMat;
                txtMnozstvi.Visible = showIdMat;
                btShowForm2.Visible = showIdMat && _id == -1;
            }

            // Whatever string comes back replaces PricePerType. If it is neither "J" nor "H",
            // bt_OK_Click checks neither price box and stores "0" for both prices.
            AdoSQLite adoSQLite = new AdoSQLite();
            adoSQLite.SetQuery = "SELECT Value FROM WinTpvSetting WHERE Akce ='DefaultCurrencyCode' AND (IsDeleted = 0 OR IsDeleted IS NULL)";
            PricePerType = adoSQLite.ReturnOneValue();

            // MinDate is set before Value so that the assigned value is never below the allowed
            // range.
            myDateTimePicker1.MinDate = ArchivVykonToDate;
            myDateTimePicker1.Value = ArchivVykonToDate;

            if (_id == -1)
            {
                // Binding ctrlCmbVykony here changes its selection while _nacitani is still true,
                // so its handler ignores that change. The flag is then cleared and the handler is
                // called directly, so the hover box gets filled for the first selected type.
                FillDefaultValue(typ);
                _nacitani = false;

                ctrlCmbVykony_SelectedIndexChanged(null, null);
                Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());

                // A new record starts at the archive lower bound. The user must pick a date that
                // is not later than today.
                myDateTimePicker1.Value = myDateTimePicker1.MinDate;
            }
            else
            {
                Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());

                // Two statements in one query give two tables: table 0 holds the main row, table 1
                // holds the material lines whose Id_Mat equals this Id.
                adoSQLite.SetQuery = "SELECT Cim AS Popis, Vykon, Cena, CenaMenazaKus, CenovaNormatore, Reziew, Reziew2, Prices, Datum, Sazba, MistaKapacita, Typ, Text_Id_Mat, Zmeraa_Po_Materialu_Kusy_Mat, KL_OS_Id, CisloHlavyAgregatu, KvPomId FROM KalkulaceVykony WHERE ((Id = @id) AND (IsDeleted = 0 OR IsDeleted IS NULL)); SELECT Id, Mnozstvi, KusPotrebByl, Cena FROM CD_Planu WHERE ((Id_Mat = @id) AND (IsDeleted = 0 OR IsDeleted IS NULL))";
                adoSQLite.AddParameter("id", _id);
                DataSet dataSet = adoSQLite.ReturnDataSet();
                DataTable dataTable = dataSet.Tables[0];
                DataTable dataTable2 = dataSet.Tables[1];
                // Only the first row of table 0 is read, so _id must match a row that is not
                // flagged deleted.
                myTextBox11.Text = dataTable.Rows[0]["Popis"].ToString();
                // The edit path puts the stored Cim as the hover box's only item. The
                // ctrlCmbVykony handler returns early for an existing Id, so it never rebuilds
                // this list here.
                myCmbHoverBox.Items.Add(dataTable.Rows[0]["Popis"].ToString());
                myCmbHoverBox.Text = dataTable.Rows[0]["Popis"].ToString();
                txtPoradi.Text = dataTable.Rows[0]["Vykon"].ToString();
                ctrlTxtNazev.Text = dataTable.Rows[0]["Cena"].ToString();
                ctrlTxtPrijmeni.Text = dataTable.Rows[0]["CenaMenazaKus"].ToString();
                txtPocetKusu.Text = dataTable.Rows[0]["CenovaNormatore"].ToString();
                txtPocetSet.Text = dataTable.Rows[0]["Reziew"].ToString();
                txtPocetEl.Text = dataTable.Rows[0]["Reziew2"].ToString();
                txtPrice.Text = dataTable.Rows[0]["Prices"].ToString();
                // Datum is parsed only when fce.IsDate accepts the text. Otherwise the picker
                // keeps the archive lower bound set above.
                if (fce.IsDate(dataTable.Rows[0]["Datum"].ToString()))
                {
                    myDateTimePicker1.Value = DateTime.Parse(dataTable.Rows[0]["Datum"].ToString());
                }

                // The Sazba column drives the checkbox. The call is given false as its fallback.
                checkBox1.Checked = fce.ReturnBoolean(dataTable.Rows[0]["Sazba"].ToString(), false);
                txtDescription.Text = dataTable.Rows[0]["MistaKapacita"].ToString();
                // The record's stored Typ, not the form's typ, decides which entries ctrlCmbVykony
                // lists and which control sets the height.
                FillDefaultValue(dataTable.Rows[0]["Typ"].ToString());
                // The DataGridView indexer takes [column, row]. Columns 0 to 3 receive the
                // CD_Planu Id, Mnozstvi, KusPotrebByl and Cena, so the visible column headed
                // Materiál.Id holds Mnozstvi.
                dtgMaterial.Rows.Clear();
                for (int i = 0; i < dataTable2.Rows.Count; i++)
                {
                    dtgMaterial.Rows.Add();
                    dtgMaterial[0, i].Value = dataTable2.Rows[i]["Id"].ToString();
                    dtgMaterial[1, i].Value = dataTable2.Rows[i]["Mnozstvi"].ToString();
                    dtgMaterial[2, i].Value = dataTable2.Rows[i]["KusPotrebByl"].ToString();
                    dtgMaterial[3, i].Value = dataTable2.Rows[i]["Cena"].ToString();
                }

                // The price boxes and their labels are enabled only when the stored Cim differs
                // from the default selection value, which matches the rule bt_OK_Click applies
                // when it saves.
                if (myCmbHoverBox.Text == ctrCmbVykonyDefSelVal)
                {
                    ctrlTxtNazev.Enabled = false;
                    ctrlTxtPrijmeni.Enabled = false;
                    lblProdejDruhy.Enabled = false;
                    label3.Enabled = false;
                }
                else
                {
                    ctrlTxtNazev.Enabled = true;
                    ctrlTxtPrijmeni.Enabled = true;
                    lblProdejDruhy.Enabled = true;
                    label3.Enabled = true;
                }

                // Text_Id_Mat selects a Material by Id. The call is given -1 as its fallback for
                // text it does not take as an integer.
                if (!string.IsNullOrEmpty(dataTable.Rows[0]["Text_Id_Mat"].ToString()))
                {
                    cmbIdMat.SelectedValue = fce.IsInteger2(dataTable.Rows[0]["Text_Id_Mat"].ToString(), -1, true);
                }

                if (!string.IsNullOrEmpty(dataTable.Rows[0]["Zmeraa_Po_Materialu_Kusy_Mat"].ToString()))
                {
                    myComboBox2.SelectedValue = fce.IsInteger2(dataTable.Rows[0]["Zmeraa_Po_Materialu_Kusy_Mat"].ToString(), -1, true);
                }

                // These three columns are copied into the text boxes unchanged and go back
                // unchanged on save.
                txtRezie.Text = dataTable.Rows[0]["KL_OS_Id"].ToString();
                myTextBox13.Text = dataTable.Rows[0]["CisloHlavyAgregatu"].ToString();
                txtMnozstvi.Text = dataTable.Rows[0]["KvPomId"].ToString();
            }

            // With the controls now holding their final values, the flag is cleared and the
            // hover-box handler runs once to apply the type-specific visibility, focus control and
            // height.
            _nacitani = false;

            myCmbHoverBox_SelectedIndexChanged(null, null);

            // For a copy, clearing _id makes OK insert. The suffix changes Vykon, for example
            // "ABC" becomes "ABC - kopie", so the Vykon uniqueness check does not hit the source
            // row.
            if (_novy)
            {
                _id = -1;
                txtPoradi.Text += " - kopie";
            }
        }

        /// <summary>
        /// Fills ctrlCmbVykony from Ciselniky, picks the control that ends the form, and resizes
        /// the form to it. Load calls it on both the new and the edit path.
        /// </summary>
        private void FillDefaultValue(string typVykonu)
        {
            AdoSQLite adoSQLite = new AdoSQLite();

            // An empty type lists every entry that is not flagged deleted. Any other type is
            // matched with LIKE, so any SQL wildcards in the type code also take effect.
            if (typVykonu == string.Empty)
            {
                adoSQLite.SetQuery = "SELECT [Id], [Typ], [Data] FROM Ciselniky WHERE (IsDeleted = 0 OR IsDeleted IS NULL) ORDER BY Id";
            }
            else
            {
                adoSQLite.SetQuery = "SELECT [Id], [Typ], [Data] FROM Ciselniky WHERE ((Typ like @typ) AND (IsDeleted = 0 OR IsDeleted IS NULL))  ORDER BY Id";
                adoSQLite.AddParameter("typ", typVykonu);
            }

            // Binding changes the selection. During Load that change is ignored through _nacitani,
            // and ValueMember "Typ" makes SelectedValue the type code that the other methods
            // compare.
            ctrlCmbVykony.DataSource = adoSQLite.ReturnDataTable();
            ctrlCmbVykony.ValueMember = "Typ";
            ctrlCmbVykony.DisplayMember = "Data";

            // Type O, or any type other than EQ while App_KalkPriceByAmount is off, ends the form
            // at txtDescription. EQ, or any type while the setting is on, reaches the last branch.
            // For example, OS with the setting on gets an editable material grid and ends at the
            // grid.
            if (typVykonu == "O")
            {
                this.focusedControl = this.txtDescription;
            }
            else if (typVykonu != "EQ" && !AppSettings.App_KalkPriceByAmount)
            {
                this.focusedControl = this.txtDescription;
            }
            else
            {
                dtgMaterial.Visible = AppSettings.App_KalkPriceByAmount;
                dtgMaterial.AllowUserToAddRows = true;
                dtgMaterial.AllowUserToDeleteRows = true;
                myButton6.Visible = AppSettings.App_KalkPriceByAmount;

                this.focusedControl = (AppSettings.App_KalkPriceByAmount ? (Control)dtgMaterial : this.txtPocetKusu);
            }

            // Height minus ClientSize.Height is the frame and title bar. Adding the control's
            // bottom edge plus 5 leaves 5 pixels below it. For txtDescription (Top 299, Height 20)
            // the client area becomes 324; for the grid (Top 356, Height 156) it becomes 517.
            base.Height = base.Height - base.ClientSize.Height + this.focusedControl.Top + this.focusedControl.Height + 5;
        }

        /// <summary>
        /// Fills cmbIdMat with Material rows whose Typ matches by LIKE, sorted by Text. Each item
        /// shows the Text (aliased Data) and carries the Id as its SelectedValue.
        /// </summary>
        private void LoadTypesMat(string typVykonu)
        {
            AdoSQLite adoSQLite = new AdoSQLite();
            adoSQLite.SetQuery = "SELECT Id, IdMat, Popis, Text AS Data, Kod ,Mnozstvi1, Skladem, Nakladani, Prilada, CenaEx  FROM Material WHERE (Typ LIKE @typ) AND (IsDeleted = 0 OR IsDeleted IS NULL) ORDER BY Text";
            adoSQLite.AddParameter("typ", typVykonu);
            cmbIdMat.DataSource = adoSQLite.ReturnDataTable();
            cmbIdMat.ValueMember = "Id";
            cmbIdMat.DisplayMember = "Data";
        }

        /// <summary>
        /// Fills myComboBox2 with the Ciselniky entries of exactly this type, sorted by Data. The
        /// entry's Id is its SelectedValue.
        /// </summary>
        private void LoadTypesVykon(string typVykonu)
        {
            AdoSQLite adoSQLite = new AdoSQLite();
            adoSQLite.SetQuery = "SELECT [Id] ,[Data] FROM Ciselniky WHERE ((Typ = @typ) AND (IsDeleted = 0 OR IsDeleted IS NULL)) ORDER BY Data";
            adoSQLite.AddParameter("typ", typVykonu);
            myComboBox2.DataSource = adoSQLite.ReturnDataTable();
            myComboBox2.ValueMember = "Id";
            myComboBox2.DisplayMember = "Data";
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            // The form's CancelButton is this button, so Escape also comes here. Close is skipped
            // while the material grid has focus.
            if (!dtgMaterial.Focused)
            {
                Close();
            }
        }

        /// <summary>
        /// Rebuilds the hover-box choices for the selected type. It works only for new records and
        /// only after Load has cleared _nacitani.
        /// </summary>
        private void ctrlCmbVykony_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_id != -1)
            {
                return;
            }

            if (_nacitani)
            {
                return;
            }

            AdoSQLite adoSQLite = new AdoSQLite();
            // The type needs at least one Ciselniky row, because the code below reads Rows[0]
            // without checking the count.
            adoSQLite.SetQuery = "SELECT Id, Popis FROM Ciselniky WHERE ((Typ = @typ) AND (IsDeleted = 0 OR IsDeleted IS NULL)) ORDER BY Data";
            adoSQLite.AddParameter("typ", ctrlCmbVykony.SelectedValue.ToString());
            DataTable dataTable = adoSQLite.ReturnDataTable();
            // The first row's Id becomes both the read-only text and the first hover-box item.
            myTextBox11.Text = dataTable.Rows[0][0].ToString();
            myCmbHoverBox.Items.Clear();
            myCmbHoverBox.Items.Add(dataTable.Rows[0][0].ToString());
            // Each type adds its own extra choices. EQ adds "_" and enables the box. OS and KS add
            // the Id of every Ciselniky row of type P. ME adds "Ramec". Other types keep the
            // single item.
            if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "EQ")
            {
                myCmbHoverBox.Items.Add("_");
                myCmbHoverBox.Enabled = true;
            }
            else if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "OS" || ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "KS")
            {
                adoSQLite.SetQuery = "SELECT Id, Popis FROM Ciselniky WHERE ((Typ LIKE 'P') AND (IsDeleted = 0 OR IsDeleted IS NULL)) ORDER BY Data";
                DataTable dataTable2 = adoSQLite.ReturnDataTable();
                for (int i = 0; i < dataTable2.Rows.Count; i++)
                {
                    myCmbHoverBox.Items.Add(dataTable2.Rows[i][0].ToString());
                }
            }
            else if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "ME")
            {
                myCmbHoverBox.Items.Add("Ramec");
            }

            // The first item is selected again after the rebuild. The hidden label receives that
            // row's Popis, which the test below reads.
            myCmbHoverBox.Text = dataTable.Rows[0][0].ToString();
            lblNazevMistnosti.Text = dataTable.Rows[0][1].ToString();
            // A Popis equal to EQ in any letter case disables both price boxes and their labels;
            // anything else enables them.
            if (lblNazevMistnosti.Text.ToUpper() == "EQ")
            {
                ctrlTxtNazev.Enabled = false;
                ctrlTxtPrijmeni.Enabled = false;
                lblProdejDruhy.Enabled = false;
                label3.Enabled = false;
            }
            else
            {
                ctrlTxtNazev.Enabled = true;
                ctrlTxtPrijmeni.Enabled = true;
                lblProdejDruhy.Enabled = true;
                label3.Enabled = true;
            }
        }

        /// <summary>
        /// Collects every validation error first and shows them all through errorProvider1, then
        /// stops if any failed. Only after that does it check for duplicates and save in one
        /// transaction.
        /// </summary>
        private void bt_OK_Click(object sender, EventArgs e)
        {
            bool hasError = false;
            // Commits a cell that is still being edited, so its value is both checked and saved.
            dtgMaterial.EndEdit();
            // While the hover box is not on the default selection value, the price box must hold a
            // number. The PricePerType block below checks it again.
            if (!fce.IsDouble(ctrlTxtNazev.Text) && myCmbHoverBox.Text != ctrCmbVykonyDefSelVal)
            {
                errorProvider1.SetError(ctrlTxtNazev, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                hasError = true;
            }

            if (txtPoradi.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtPoradi, Translate.LngM("Výkon nemůže být prázdný!", "V9_KZKA_VylkonNemuzeBytPrazdny"));
                hasError = true;
            }

            // For EQ the quantity box may stay empty, but any text in it must be numeric.
            if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "EQ" && txtPocetKusu.Text.Length > 0 && !fce.IsDouble(txtPocetKusu.Text))
            {
                errorProvider1.SetError(txtPocetKusu, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                hasError = true;
            }

            // For EQ and OS the price must be numeric and not above 100; for example 150 fails and
            // 100 passes. Because of the !hasError guard, the over-100 error appears only when no
            // earlier check has failed.
            if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "EQ" || ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "OS")
            {
                if (!fce.IsDouble(txtPrice.Text))
                {
                    errorProvider1.SetError(txtPrice, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                    hasError = true;
                }
                else if (!hasError && fce.IsDouble2(txtPrice.Text, 0.0) > 100.0)
                {
                    errorProvider1.SetError(txtPrice, Translate.LngF(string.Format("Musí být mezi {0} a {1}!", 0, 100)));
                    hasError = true;
                }
            }

            // Type O needs both Reziew fields to be numeric.
            if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "O")
            {
                if (!fce.IsDouble(txtPocetEl.Text))
                {
                    errorProvider1.SetError(txtPocetEl, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                    hasError = true;
                }

                if (!fce.IsDouble(txtPocetSet.Text))
                {
                    errorProvider1.SetError(txtPocetSet, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                    hasError = true;
                }
            }

            // Each row's ErrorText is cleared first, so a corrected row loses its old mark. Rows
            // whose three value cells are all empty are skipped. Because of the else-if chain,
            // only the first failing column of a row is flagged, and a cell fails when
            // fce.IsDouble2 returns its -1.0 fallback.
            if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() != "O")
            {
                for (int i = 0; i < dtgMaterial.Rows.Count; i++)
                {
                    dtgMaterial.Rows[i].ErrorText = string.Empty;
                    if (fce.NullSafeToString(dtgMaterial[1, i].Value) != string.Empty || fce.NullSafeToString(dtgMaterial[2, i].Value) != string.Empty || fce.NullSafeToString(dtgMaterial[3, i].Value) != string.Empty)
                    {
                        if (fce.IsDouble2(dtgMaterial[1, i].Value, -1.0, false) == -1.0)
                        {
                            dtgMaterial.Rows[i].ErrorText = Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR");
                            hasError = true;
                            errorProvider1.SetError(dtgMaterial, "Zadané číslo je neplatné!");
                        }
                        else if (fce.IsDouble2(dtgMaterial[2, i].Value, -1.0, false) == -1.0)
                        {
                            dtgMaterial.Rows[i].ErrorText = Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR");
                            hasError = true;
                            errorProvider1.SetError(dtgMaterial, "Zadané číslo je neplatné!");
                        }
                        else if (fce.IsDouble2(dtgMaterial[3, i].Value, -1.0, false) == -1.0)
                        {
                            dtgMaterial.Rows[i].ErrorText = Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR");
                            hasError = true;
                            errorProvider1.SetError(dtgMaterial, "Zadané číslo je neplatné!");
                        }
                    }
                }
            }

            // Both prices default to "0" and are replaced only by input that passes its check.
            string cena = "0";
            string cenaZaKus = "0";

            // With "J", ctrlTxtNazev is required and ctrlTxtPrijmeni optional; with "H" it is the
            // reverse. For example, under "J" the inputs "12.5" and empty give cena "12.5" and
            // cenaZaKus "0".
            if (myCmbHoverBox.Text != ctrCmbVykonyDefSelVal)
            {
                if (PricePerType == "J")
                {
                    if (!fce.IsDouble(ctrlTxtNazev.Text))
                    {
                        errorProvider1.SetError(ctrlTxtNazev, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                        hasError = true;
                    }
                    else
                    {
                        cena = ctrlTxtNazev.Text.Trim();
                    }

                    if (!string.IsNullOrEmpty(ctrlTxtPrijmeni.Text.Trim()))
                    {
                        if (!fce.IsDouble(ctrlTxtPrijmeni.Text))
                        {
                            errorProvider1.SetError(ctrlTxtPrijmeni, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                            hasError = true;
                        }
                        else
                        {
                            cenaZaKus = ctrlTxtPrijmeni.Text.Trim();
                        }
                    }
                }
                else if (PricePerType == "H")
                {
                    if (!fce.IsDouble(ctrlTxtPrijmeni.Text))
                    {
                        errorProvider1.SetError(ctrlTxtPrijmeni, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                        hasError = true;
                    }
                    else
                    {
                        cenaZaKus = ctrlTxtPrijmeni.Text.Trim();
                    }

                    if (!string.IsNullOrEmpty(ctrlTxtNazev.Text.Trim()))
                    {
                        if (!fce.IsDouble(ctrlTxtNazev.Text))
                        {
                            errorProvider1.SetError(ctrlTxtNazev, Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                            hasError = true;
                        }
                        else
                        {
                            cena = ctrlTxtNazev.Text.Trim();
                        }
                    }
                }
            }

            // Only the calendar day is compared; the time of day is dropped.
            DateTime dateTime = myDateTimePicker1.Value;
            DateTime dateTime2 = new DateTime(dateTime.Year, myDateTimePicker1.Value.Month, myDateTimePicker1.Value.Day);
            DateTime today = DateTime.MinValue;

            // When editing, the date may not be earlier than the latest end_time found in
            // Operator_Pay_Sheets_Health for this Id. For example, if the latest end_time falls on
            // the 10th of a month, the 9th of that month is rejected and the 10th passes. With no
            // such row, there is no lower limit here.
            if (_id != -1)
            {
                AdoSQLite adoSQLite = new AdoSQLite();
                adoSQLite.SetQuery = "SELECT MAX(end_time) AS MaxDate FROM Operator_Pay_Sheets_Health WHERE Kl_OS_Id = @Id AND (IsDeleted = 0 OR IsDeleted IS NULL);";
                adoSQLite.AddParameter("Id", _id);
                string text = adoSQLite.ReturnOneValue();
                if (fce.NullSafeToString(text) != string.Empty)
                {
                    today = DateTime.Parse(text);
                    today = new DateTime(today.Year, today.Month, today.Day);
                    if (dateTime2 < today)
                    {
                        errorProvider1.SetError(myDateTimePicker1, Translate.LngF(string.Format("Datum je mimo povolený rozsah! Musí tam datum nesmí být menší než datum poslední míry ({0}) a nejvyšší pak aktuální datum  ({1})", today, DateTime.Today)));
                        hasError = true;
                    }
                }
            }
            else if (dateTime2 > DateTime.Today)
            {
                // A new record may not be dated after today.
                errorProvider1.SetError(myDateTimePicker1, Translate.LngF(string.Format("Datum je mimo povolený rozsah! Musí tam datum nesmí být menší než datum poslední míry ({0}) a nejvyšší pak aktuální datum  ({1})", ArchivVykonToDate, DateTime.Today)));
                hasError = true;
            }

            // Every check above has already set its message, so all failing fields are marked at
            // once before the method returns.
            if (hasError)
            {
                return;
            }

            // The catch block rolls back through whichever instance this variable holds when the
            // exception occurs.
            AdoSQLite adoSQLite2 = new AdoSQLite();
            try
            {
                int pocet = 0;
                // The duplicate checks run before any write, so their early returns leave nothing
                // to roll back.
                if (_id == -1)
                {
                    // When the KvPomId box is visible and filled, uniqueness is keyed on KvPomId;
                    // otherwise it is keyed on the Vykon text.
                    if (txtMnozstvi.Visible && txtMnozstvi.Text.Trim().Length > 0)
                    {
                        adoSQLite2.SetQuery = "SELECT COUNT(*) FROM KalkulaceVykony WHERE ((KvPomId = @kvpomid) AND (IsDeleted = 0 OR IsDeleted IS NULL));";
                        adoSQLite2.AddParameter("kvpomid", txtMnozstvi.Text.Trim());
                        pocet = adoSQLite2.ReturnIntOneValue();
                        if (pocet != 0)
                        {
                            errorProvider1.SetError(txtMnozstvi, Translate.LngM("V databázi se nachází záznam s tímto vstupem!", "V9_KZKA_VDataZnamSTimtoVs"));
                            return;
                        }
                    }
                    else
                    {
                        adoSQLite2.SetQuery = "SELECT COUNT(*) FROM KalkulaceVykony WHERE ((Vykon = @vykon) AND (IsDeleted = 0 OR IsDeleted IS NULL))";
                        adoSQLite2.AddParameter("vykon", txtPoradi.Text);
                        pocet = adoSQLite2.ReturnIntOneValue();
                        if (pocet != 0)
                        {
                            errorProvider1.SetError(txtPoradi, Translate.LngM("V databázi se nachází záznam s tímto vstupem!", "V9_KZKA_VDataZnamSTimtoVs"));
                            return;
                        }
                    }

                    // With App_ShowIdMat on and a type other than O, a filled KvPomId is checked
                    // again, even when its box is hidden.
                    if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() != "O" && AppSettings.App_ShowIdMat && txtMnozstvi.Text.Trim().Length > 0)
                    {
                        adoSQLite2.SetQuery = "SELECT COUNT(*) FROM KalkulaceVykony WHERE ((KvPomId = @kvpomid) AND (IsDeleted = 0 OR IsDeleted IS NULL));";
                        adoSQLite2.AddParameter("kvpomid", txtMnozstvi.Text);
                        pocet = adoSQLite2.ReturnIntOneValue();
                        if (pocet != 0)
                        {
                            errorProvider1.SetError(txtMnozstvi, Translate.LngM("V databázi se nachází záznam s tímto vstupem!", "V9_KZKA_VDataZnamSTimtoVs"));
                            return;
                        }
                    }

                    // Reads TypJednotky, Zmeraa and Kod of the selected type. Only the first row's
                    // values are stored with the new record.
                    adoSQLite2 = new AdoSQLite();
                    adoSQLite2.SetQuery = "SELECT [Id], [Data], [TypJednotky], [Zmeraa], [Kod] FROM Ciselniky WHERE ((Typ = @typ) AND (IsDeleted = 0 OR IsDeleted IS NULL))";
                    adoSQLite2.AddParameter("typ", ctrlCmbVykony.SelectedValue.ToString());
                    DataTable dataTable = adoSQLite2.ReturnDataTable();
                    // The fresh instance assigned here runs the INSERT, all the line inserts, the
                    // commit and, on failure, the rollback.
                    adoSQLite2 = new AdoSQLite();
                    adoSQLite2.SetQuery = "INSERT INTO KalkulaceVykony ([Vykon], [Cena], [CenaMenazaKus], [Cim], [CenovaNormatore], [Reziew], [Reziew2], [Prices], [Datum], [Sazba], [TypJednotky], [Typ], [Zmeraa_Od_Materialu_Id_Mat], [Kod_Mat], [KL_OS_Id], [CisloHlavyAgregatu], [Text_Id_Mat], [KvPomId], [Zmeraa_Po_Materialu_Kusy_Mat], [MistaKapacita], [firstchange], [firstmachine], [firstpc], [firstuser]) VALUES (@Vykon, @Cena, @CenaMenazaKus, @Cim, @CenovaNormatore, @Reziew, @Reziew2, @Prices, @Datum, @Sazba, @TypJednotky, @typ, @Zmeraa_Od_Materialu_Id_Mat, @Kod_Mat, @KL_OS_Id, @CisloHlavyAgregatu, @Text_Id_Mat, @kvpomid, @Zmeraa_Po_Materialu_Kusy_Mat, @MistaKapacita, @firstchange, @firstmachine, @firstpc, @firstuser)";
                    adoSQLite2.AddParameter("Vykon", txtPoradi.Text);
                    // On the default hover selection, both prices are stored as 1 instead of the
                    // validated text.
                    if (myCmbHoverBox.Text == ctrCmbVykonyDefSelVal)
                    {
                        adoSQLite2.AddParameterAsDouble("Cena", 1);
                        adoSQLite2.AddParameterAsDouble("CenaMenazaKus", 1);
                    }
                    else
                    {
                        adoSQLite2.AddParameterAsDouble("Cena", cena);
                        adoSQLite2.AddParameterAsDouble("CenaMenazaKus", cenaZaKus);
                    }

                    // EQ always stores the hover text as Cim and the quantity box as
                    // CenovaNormatore. OS, KS and ME store the hover text unless it is the default
                    // selection. Every other case stores the Data of the type's first Ciselniky
                    // row.
                    if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "EQ")
                    {
                        adoSQLite2.AddParameter("Cim", myCmbHoverBox.Text);
                        adoSQLite2.AddParameterAsDouble("CenovaNormatore", txtPocetKusu.Text);
                    }
                    else if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "OS" && myCmbHoverBox.Text != ctrCmbVykonyDefSelVal)
                    {
                        adoSQLite2.AddParameter("Cim", myCmbHoverBox.Text);
                        adoSQLite2.AddParameterAsDouble("CenovaNormatore", string.Empty);
                    }
                    else if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "KS" && myCmbHoverBox.Text != ctrCmbVykonyDefSelVal)
                    {
                        adoSQLite2.AddParameter("Cim", myCmbHoverBox.Text);
                        adoSQLite2.AddParameterAsDouble("CenovaNormatore", string.Empty);
                    }
                    else if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "ME" && myCmbHoverBox.Text != ctrCmbVykonyDefSelVal)
                    {
                        adoSQLite2.AddParameter("Cim", myCmbHoverBox.Text);
                        adoSQLite2.AddParameterAsDouble("CenovaNormatore", string.Empty);
                    }
                    else
                    {
                        adoSQLite2.AddParameter("Cim", dataTable.Rows[0]["Data"].ToString());
                        adoSQLite2.AddParameterAsDouble("CenovaNormatore", string.Empty);
                    }

                    // Only type O stores its two Reziew values; every other type stores 0 for
                    // both.
                    if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "O")
                    {
                        adoSQLite2.AddParameterAsDouble("Reziew", txtPocetSet.Text);
                        adoSQLite2.AddParameterAsDouble("Reziew2", txtPocetEl.Text);
                    }
                    else
                    {
                        adoSQLite2.AddParameterAsDouble("Reziew", 0);
                        adoSQLite2.AddParameterAsDouble("Reziew2", 0);
                    }

                    adoSQLite2.AddParameterAsDouble("Prices", txtPrice.Text);
                    // The date is passed as short-date text; AddParameterAsDate receives that
                    // text.
                    adoSQLite2.AddParameterAsDate("Datum", myDateTimePicker1.Value.ToShortDateString());
                    adoSQLite2.AddParameterAsBoolean("Sazba", checkBox1.Checked);
                    adoSQLite2.AddParameter("TypJednotky", dataTable.Rows[0]["TypJednotky"].ToString());
                    // These four audit values record the time, the machine, the Windows user name
                    // and the logon name of the one who created the row.
                    adoSQLite2.AddParameter("firstchange", DateTime.Now);
                    adoSQLite2.AddParameter("firstmachine", Environment.MachineName);
                    adoSQLite2.AddParameter("firstpc", Environment.UserName);
                    adoSQLite2.AddParameter("firstuser", tpv.App.LogonName);
                    adoSQLite2.AddParameter("typ", ctrlCmbVykony.SelectedValue.ToString());
                    adoSQLite2.AddParameter("Zmeraa_Od_Materialu_Id_Mat", dataTable.Rows[0]["Zmeraa"].ToString());
                    adoSQLite2.AddParameter("Kod_Mat", dataTable.Rows[0]["Kod"].ToString());
                    adoSQLite2.AddParameter("KL_OS_Id", txtRezie.Text);
                    adoSQLite2.AddParameter("CisloHlavyAgregatu", myTextBox13.Text);
                    adoSQLite2.AddParameter("Text_Id_Mat", cmbIdMat.SelectedValue);
                    adoSQLite2.AddParameter("kvpomid", txtMnozstvi.Text);
                    adoSQLite2.AddParameter("Zmeraa_Po_Materialu_Kusy_Mat", myComboBox2.SelectedValue);
                    adoSQLite2.AddParameter("MistaKapacita", txtDescription.Text);
                    // Runs the insert inside the transaction of this instance. Nothing is
                    // committed until ConfirmTransaction below.
                    adoSQLite2.ExcecuteCommandTransaction();
                    // Types other than O also save every grid row with at least one filled value
                    // cell. Each line's Id_Mat is taken from the highest Id in KalkulaceVykony at
                    // the moment it is inserted.
                    if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() != "O")
                    {
                        for (int j = 0; j < dtgMaterial.Rows.Count; j++)
                        {
                            if (fce.NullSafeToString(dtgMaterial[1, j].Value) != string.Empty || fce.NullSafeToString(dtgMaterial[2, j].Value) != string.Empty || fce.NullSafeToString(dtgMaterial[3, j].Value) != string.Empty)
                            {
                                fce.IsInteger2(dtgMaterial[0, j].Value, -1, true);
                                adoSQLite2.SetQuery = "INSERT INTO CD_Planu ([Id_Mat], [Mnozstvi], [Cena], [KusPotrebByl], firstchange, firstmachine, firstpc, firstuser) VALUES ((SELECT MAX(Id) FROM KalkulaceVykony), @Mnozstvi, @Cena, @KusPotrebByl, @firstchange ,@firstmachine,@firstpc,@firstuser)";
                                // FormattedValue passes the text as the grid shows it, and
                                // AddParameterAsDouble receives that text.
                                adoSQLite2.AddParameterAsDouble("Mnozstvi", dtgMaterial[1, j].FormattedValue.ToString());
                                adoSQLite2.AddParameterAsDouble("KusPotrebByl", dtgMaterial[2, j].FormattedValue.ToString());
                                adoSQLite2.AddParameterAsDouble("Cena", dtgMaterial[3, j].FormattedValue.ToString());
                                adoSQLite2.AddParameter("firstchange", DateTime.Now);
                                adoSQLite2.AddParameter("firstmachine", Environment.MachineName);
                                adoSQLite2.AddParameter("firstpc", Environment.UserName);
                                adoSQLite2.AddParameter("firstuser", tpv.App.LogonName);
                                adoSQLite2.ExcecuteCommandTransaction();
                            }
                        }
                    }
                    // One commit covers the header row and all of its lines. The log entry is then
                    // written, and setting DialogResult to OK closes the form.
                    adoSQLite2.ConfirmTransaction();
                    tpv.log log = new tpv.log(Text, 10, 6, _id);
                    log.UlozitLog();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // The same duplicate keys as for an insert, but the row being edited is
                    // excluded through Id <> @id.
                    if (txtMnozstvi.Visible && txtMnozstvi.Text.Trim().Length > 0)
                    {
                        adoSQLite2.SetQuery = "SELECT Count(*) FROM KalkulaceVykony WHERE ((KvPomId = @kvpomid) AND (IsDeleted = 0 OR IsDeleted IS NULL) AND (Id <> @id))";
                        adoSQLite2.AddParameter("kvpomid", txtMnozstvi.Text.Trim());
                    }
                    else
                    {
                        adoSQLite2.SetQuery = "SELECT Count(*) FROM KalkulaceVykony WHERE ((Vykon = @vykon) AND (IsDeleted = 0 OR IsDeleted IS NULL)  AND (Id <> @id))";
                        adoSQLite2.AddParameter("vykon", txtPoradi.Text);
                    }

                    adoSQLite2.AddParameter("id", _id);
                    pocet = adoSQLite2.ReturnIntOneValue();
                    if (pocet != 0)
                    {
                        // The error goes to the field that served as the duplicate key.
                        if (txtMnozstvi.Visible && txtMnozstvi.Text.Trim().Length > 0)
                        {
                            errorProvider1.SetError(txtMnozstvi, Translate.LngM("V databázi se nachází záznam s tímto vstupem!", "V9_KZKA_VDataZnamSTimtoVs"));
                            return;
                        }

                        errorProvider1.SetError(txtPoradi, Translate.LngM("V databázi se nachází záznam s tímto vstupem!", "V9_KZKA_VDataZnamSTimtoVs"));
                        return;
                    }

                    if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() != "O" && AppSettings.App_ShowIdMat && txtMnozstvi.Text.Trim().Length > 0)
                    {
                        adoSQLite2.SetQuery = "SELECT Count(*) FROM KalkulaceVykony WHERE ((KvPomId = @kvpomid) AND (IsDeleted = 0 OR IsDeleted IS NULL) AND (Id <> @id))";
                        adoSQLite2.AddParameter("kvpomid", txtMnozstvi.Text);
                        adoSQLite2.AddParameter("id", _id);
                        pocet = adoSQLite2.ReturnIntOneValue();
                        if (pocet != 0)
                        {
                            errorProvider1.SetError(txtMnozstvi, Translate.LngM("V databázi se nachází záznam s tímto vstupem!", "V9_KZKA_VDataZnamSTimtoVs"));
                            return;
                        }
                    }

                    // Runs the history query that fce.GetQueryForSaveHistory returns for
                    // KalkulaceVykony, with this Id, before the UPDATE and inside the same
                    // transaction.
                    string queryForSaveHistory = fce.GetQueryForSaveHistory("KalkulaceVykony");
                    adoSQLite2.SetQuery = queryForSaveHistory;
                    adoSQLite2.AddParameter("Id", _id);
                    adoSQLite2.ExcecuteCommandTransaction();
                    // EQ updates Cim and CenovaNormatore. Every other type updates KL_OS_Id and
                    // CisloHlavyAgregatu instead. TypJednotky, Typ and Kod_Mat are never changed
                    // by an edit.
                    if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "EQ")
                    {
                        adoSQLite2.SetQuery = "UPDATE KalkulaceVykony SET Vykon = @Vykon, Cena = @Cena, CenaMenazaKus = @CenaMenazaKus, Cim = @Cim, CenovaNormatore = @CenovaNormatore, Reziew = @Reziew, Reziew2 = @Reziew2, Prices = @Prices, Datum = @Datum, Sazba = @Sazba, Text_Id_Mat = @Text_Id_Mat, KvPomId = @kvpomid, Zmeraa_Po_Materialu_Kusy_Mat = @Zmeraa_Po_Materialu_Kusy_Mat, MistaKapacita = @MistaKapacita, LastChange = @firstchange, LastMachine = @firstmachine, LastPc = @firstpc, LastUser = @firstuser WHERE (Id = @id)";
                        adoSQLite2.AddParameter("Cim", myCmbHoverBox.Text);
                        adoSQLite2.AddParameterAsDouble("CenovaNormatore", txtPocetKusu.Text);
                    }
                    else
                    {
                        adoSQLite2.SetQuery = "UPDATE KalkulaceVykony SET Vykon = @Vykon, Cena = @Cena, CenaMenazaKus = @CenaMenazaKus, KL_OS_Id = @KL_OS_Id, CisloHlavyAgregatu = @CisloHlavyAgregatu, Reziew = @Reziew, Reziew2 = @Reziew2, Prices = @Prices, Datum = @Datum, Sazba = @Sazba, Text_Id_Mat = @Text_Id_Mat, KvPomId = @kvpomid, Zmeraa_Po_Materialu_Kusy_Mat = @Zmeraa_Po_Materialu_Kusy_Mat, MistaKapacita = @MistaKapacita, LastChange = @firstchange, LastMachine = @firstmachine, LastPc = @firstpc, LastUser = @firstuser WHERE (Id = @id)";
                        adoSQLite2.AddParameter("KL_OS_Id", txtRezie.Text);
                        adoSQLite2.AddParameter("CisloHlavyAgregatu", myTextBox13.Text);
                    }

                    adoSQLite2.AddParameter("Vykon", txtPoradi.Text);
                    if (myCmbHoverBox.Text == ctrCmbVykonyDefSelVal)
                    {
                        adoSQLite2.AddParameterAsDouble("Cena", 1);
                        adoSQLite2.AddParameterAsDouble("CenaMenazaKus", 1);
                    }
                    else
                    {
                        adoSQLite2.AddParameterAsDouble("Cena", cena);
                        adoSQLite2.AddParameterAsDouble("CenaMenazaKus", cenaZaKus);
                    }

                    if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() == "O")
                    {
                        adoSQLite2.AddParameterAsDouble("Reziew", txtPocetSet.Text);
                        adoSQLite2.AddParameterAsDouble("Reziew2", txtPocetEl.Text);
                    }
                    else
                    {
                        adoSQLite2.AddParameterAsDouble("Reziew", 0);
                        adoSQLite2.AddParameterAsDouble("Reziew2", 0);
                    }

                    adoSQLite2.AddParameterAsDouble("Prices", txtPrice.Text);
                    adoSQLite2.AddParameterAsDate("Datum", myDateTimePicker1.Value.ToShortDateString());
                    adoSQLite2.AddParameterAsBoolean("Sazba", checkBox1.Checked);
                    adoSQLite2.AddParameter("firstchange", DateTime.Now);
                    adoSQLite2.AddParameter("firstmachine", Environment.MachineName);
                    adoSQLite2.AddParameter("firstpc", Environment.UserName);
                    adoSQLite2.AddParameter("firstuser", tpv.App.LogonName);
                    adoSQLite2.AddParameter("id", _id);
                    adoSQLite2.AddParameter("Text_Id_Mat", cmbIdMat.SelectedValue);
                    adoSQLite2.AddParameter("kvpomid", txtMnozstvi.Text);
                    adoSQLite2.AddParameter("Zmeraa_Po_Materialu_Kusy_Mat", myComboBox2.SelectedValue);
                    adoSQLite2.AddParameter("MistaKapacita", txtDescription.Text);
                    adoSQLite2.ExcecuteCommandTransaction();
                    // The lines are rewritten in three steps: history for each undeleted line,
                    // then a delete of every line with this Id_Mat, then a fresh insert from the
                    // grid, all in the same transaction.
                    if (ctrlCmbVykony.SelectedValue.ToString().ToUpper() != "O")
                    {
                        adoSQLite2.SetQuery = "SELECT Id FROM CD_Planu WHERE ((Id_Mat = @Id_Mat) AND (IsDeleted = 0 OR IsDeleted IS NULL))";
                        adoSQLite2.AddParameter("Id_Mat", _id);
                        // This read goes through the transaction, so it sees the same data as the
                        // writes around it.
                        DataTable dataTable2 = adoSQLite2.ReturnDataTableTransaction();
                        for (int k = 0; k < dataTable2.Rows.Count; k++)
                        {
                            adoSQLite2.SetQuery = fce.GetQueryForSaveHistory("CD_Planu");
                            adoSQLite2.AddParameter("Id", dataTable2.Rows[k][0].ToString());
                            adoSQLite2.ExcecuteCommandTransaction();
                        }

                        // The DELETE has no IsDeleted filter, so it also removes lines that are
                        // already flagged deleted, which the history loop above did not copy.
                        adoSQLite2.SetQuery = "DELETE FROM CD_Planu WHERE (Id_Mat = @Id_Mat)";
                        adoSQLite2.AddParameter("Id_Mat", _id);
                        adoSQLite2.ExcecuteCommandTransaction();
                        for (int l = 0; l < dtgMaterial.Rows.Count; l++)
                        {
                            if (fce.NullSafeToString(dtgMaterial[1, l].Value) != string.Empty || fce.NullSafeToString(dtgMaterial[2, l].Value) != string.Empty || fce.NullSafeToString(dtgMaterial[3, l].Value) != string.Empty)
                            {
                                fce.IsInteger2(dtgMaterial[0, l].Value, -1, true);
                                adoSQLite2.SetQuery = "INSERT INTO CD_Planu ([Id_mat], [Mnozstvi], [Cena], [KusPotrebByl], [firstchange],[firstmachine],[firstpc],[firstuser]) VALUES (@Id_Mat, @Mnozstvi, @Cena, @KusPotrebByl, @firstchange, @firstmachine, @firstpc, @firstuser)";
                                adoSQLite2.AddParameter("Id_Mat", _id);
                                adoSQLite2.AddParameterAsDouble("Mnozstvi", dtgMaterial[1, l].FormattedValue.ToString());
                                adoSQLite2.AddParameterAsDouble("KusPotrebByl", dtgMaterial[2, l].FormattedValue.ToString());
                                adoSQLite2.AddParameterAsDouble("Cena", dtgMaterial[3, l].FormattedValue.ToString());
                                adoSQLite2.AddParameter("firstchange", DateTime.Now);
                                adoSQLite2.AddParameter("firstmachine", Environment.MachineName);
                                adoSQLite2.AddParameter("firstpc", Environment.UserName);
                                adoSQLite2.AddParameter("firstuser", tpv.App.LogonName);
                                adoSQLite2.ExcecuteCommandTransaction();
                            }
                        }
                    }
                    // The commit covers the history rows, the update and the line rewrite
                    // together.
                    adoSQLite2.ConfirmTransaction();
                    tpv.log log2 = new tpv.log(Text, 10, 6, _id);
                    log2.UlozitLog();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure after the transaction has started undoes all of its writes, and the
                // exception is passed to tpv.ErrToLog.
                adoSQLite2.RejectTransaction();
                new tpv.ErrToLog(ex, Text, true, "Dortavik");
            }
        }

        /// <summary>
        /// Adjusts visibility, enabled state and the ending control for the current hover
        /// selection, then resizes the form. Load calls it once after loading, and the user
        /// triggers it by changing the selection.
        /// </summary>
        private void myCmbHoverBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_nacitani)
            {
                return;
            }

            // A hover box without items has no selection to react to, so nothing changes.
            if (myCmbHoverBox.Items.Count == 0)
            {
                return;
            }

            // EQ shows the quantity box, its label and the calculator button. focusedControl keeps
            // the value FillDefaultValue gave it.
            if (typ == "EQ")
            {
                txtPocetKusu.Visible = true;
                lblPocet.Visible = true;
                myButton3.Visible = true;
            }
            else if (typ == "OS")
            {
                // For OS the hover box stays editable only for new records. The price boxes and
                // the material grid appear only for a selection other than the default, and the
                // form then ends at the grid when App_KalkPriceByAmount is on.
                myCmbHoverBox.Enabled = _id == -1;
                ctrlTxtNazev.Enabled = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                lblProdejDruhy.Enabled = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                ctrlTxtPrijmeni.Enabled = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                label3.Enabled = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                dtgMaterial.Visible = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                myButton6.Visible = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                if (myCmbHoverBox.Text == ctrCmbVykonyDefSelVal)
                {
                    this.focusedControl = this.txtDescription;
                }
                else if (AppSettings.App_KalkPriceByAmount)
                {
                    this.focusedControl = this.dtgMaterial;
                }
                else
                {
                    this.focusedControl = this.txtDescription;
                }
            }
            else if (typ == "KS" || typ == "ME")
            {
                // KS and ME follow the same rules as OS.
                myCmbHoverBox.Enabled = _id == -1;
                ctrlTxtNazev.Enabled = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                lblProdejDruhy.Enabled = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                ctrlTxtPrijmeni.Enabled = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                label3.Enabled = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                dtgMaterial.Visible = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                myButton6.Visible = myCmbHoverBox.Text != ctrCmbVykonyDefSelVal;
                if (myCmbHoverBox.Text == ctrCmbVykonyDefSelVal)
                {
                    this.focusedControl = this.txtDescription;
                }
                else if (AppSettings.App_KalkPriceByAmount)
                {
                    this.focusedControl = this.dtgMaterial;
                }
                else
                {
                    this.focusedControl = this.txtDescription;
                }
            }

            // Same height formula as in FillDefaultValue, applied to the control chosen above.
            base.Height = base.Height - base.ClientSize.Height + this.focusedControl.Top + this.focusedControl.Height + 5;
        }

        /// <summary>
        /// Adds a Material entry from a typed name, reloads cmbIdMat and selects the value that
        /// last_insert_rowid() returns.
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }

            InputBoxResult inputBoxResult = InputBox.Show(Translate.LngM("Zadej název", "V9_KZKA_ZadejNazev"), "Dortavik", string.Empty);
            if (inputBoxResult.ReturnCode == DialogResult.OK)
            {
                AdoSQLite adoSQLite = new AdoSQLite();
                // The duplicate test compares Text across all Material types, not only the current
                // one.
                adoSQLite.SetQuery = "SELECT COUNT(*) FROM Material WHERE ((Text = @data) AND (IsDeleted = 0 OR IsDeleted IS NULL))";
                adoSQLite.AddParameter("data", inputBoxResult.Text);
                int pocet = adoSQLite.ReturnIntOneValue();
                if (pocet != 0)
                {
                    MessageBox.Show(Translate.LngM("Záznam již existuje!", "V9_KZKA_ZaznamJjiExistuje"), "Dortavik", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                adoSQLite = new AdoSQLite();
                // The new row takes its Typ from ctrlCmbVykony, but the reload below filters by
                // the form's typ. When the two differ, the new entry is not in the reloaded list.
                adoSQLite.SetQuery = "INSERT INTO Material ([Text], [Typ], [firstchange],[firstmachine],[firstpc],[firstuser]) VALUES (@Data, @typ, @firstchange,@firstmachine,@firstpc,@firstuser)";
                adoSQLite.AddParameter("Data", inputBoxResult.Text);
                adoSQLite.AddParameter("firstchange", DateTime.Now);
                adoSQLite.AddParameter("firstmachine", Environment.MachineName);
                adoSQLite.AddParameter("firstpc", Environment.UserName);
                adoSQLite.AddParameter("firstuser", tpv.App.LogonName);
                adoSQLite.AddParameter("typ", ctrlCmbVykony.SelectedValue.ToString());
                adoSQLite.ExecuteCommand();
                tpv.log value = new tpv.log(Text, 10, 6, -1);
                value.UlozitLog();
                // The list is reloaded first so that the selected value can match an item.
                LoadTypesMat(typ);
                adoSQLite = new AdoSQLite();
                adoSQLite.SetQuery = "SELECT last_insert_rowid() AS id";
                int selectedValue = adoSQLite.ReturnIntOneValue();
                cmbIdMat.SelectedValue = selectedValue;
            }
        }

        /// <summary>
        /// Same flow as myButton2_Click, but for Ciselniky entries shown in myComboBox2.
        /// </summary>
        private void myButton7_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }

            InputBoxResult inputBoxResult = InputBox.Show(Translate.LngM("Zadej název", "V9_KZKA_ZadejNazev"), "Dortavik", string.Empty);
            if (inputBoxResult.ReturnCode == DialogResult.OK)
            {
                AdoSQLite adoSQLite = new AdoSQLite();
                // The duplicate test compares Data across all Ciselniky types.
                adoSQLite.SetQuery = "SELECT COUNT(*) FROM Ciselniky WHERE ((Data = @data) AND (IsDeleted = 0 OR IsDeleted IS NULL))";
                adoSQLite.AddParameter("data", inputBoxResult.Text);
                int pocet = adoSQLite.ReturnIntOneValue();
                if (pocet != 0)
                {
                    MessageBox.Show(Translate.LngM("Záznam již existuje!", "V9_KZKA_ZaznamJjiExistuje"), "Dortavik", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                adoSQLite = new AdoSQLite();
                adoSQLite.SetQuery = "INSERT INTO Ciselniky ([Data], [Typ], [firstchange],[firstmachine],[firstpc],[firstuser]) VALUES (@Data, @typ, @firstchange,@firstmachine,@firstpc,@firstuser)";
                adoSQLite.AddParameter("Data", inputBoxResult.Text);
                adoSQLite.AddParameter("firstchange", DateTime.Now);
                adoSQLite.AddParameter("firstmachine", Environment.MachineName);
                adoSQLite.AddParameter("firstpc", Environment.UserName);
                adoSQLite.AddParameter("firstuser", tpv.App.LogonName);
                adoSQLite.AddParameter("typ", ctrlCmbVykony.SelectedValue.ToString());
                adoSQLite.ExecuteCommand();
                tpv.log value = new tpv.log(Text, 10, 6, -1);
                value.UlozitLog();
                LoadTypesVykon(typ);
                adoSQLite = new AdoSQLite();
                adoSQLite.SetQuery = "SELECT Last_insert_rowid() AS id";
                int selectedValue = adoSQLite.ReturnIntOneValue();
                myComboBox2.SelectedValue = selectedValue;
            }
        }

        /// <summary>
        /// Opens the weight calculator with VychDelkaPr set to 1000.0 and copies its result into
        /// the quantity box when the user confirms.
        /// </summary>
        private void myButton3_Click(object sender, EventArgs e)
        {
            tpv.frmVypocetHm frmVypocetHm2 = new tpv.frmVypocetHm();
            frmVypocetHm2.VychDelkaPr = 1000.0;
            new tpv.Localization(frmVypocetHm2, toolTip1);
            DialogResult dialogResult = frmVypocetHm2.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // The format "####0.00" always gives two decimals and at least one integer digit;
                // for example 0.5 becomes "0.50" and 7 becomes "7.00".
                txtPocetKusu.Text = frmVypocetHm2.Vysledek.ToString("####0.00");
            }
        }

        /// <summary>
        /// Takes Hmotnost from the row chosen in frmProfily. Only a value above zero is used.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            frmProfily frmProfily = new frmProfily(true);
            frmProfily.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(frmProfily, toolTip1);
            DialogResult dialogResult = frmProfily.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                int radek = fce.SelectedRow(frmProfily.dataGridView1);
                if (radek == -1)
                {
                    return;
                }

                double hodnota = fce.IsDouble2(frmProfily.dataGridView1["Hmotnost", radek].Value.ToString(), 0.0);
                if (hodnota > 0.0)
                {
                    string profil = frmProfily.dataGridView1["Profil", radek].Value.ToString();
                    string rozmer = frmProfily.dataGridView1["Rozmer", radek].Value.ToString();
                    // The name is filled from Profil and Rozmer only when it is still empty, so
                    // typed text is never overwritten.
                    if (txtPoradi.Text == string.Empty)
                    {
                        txtPoradi.Text = profil + " " + rozmer;
                    }

                    txtPocetKusu.Text = hodnota.ToString();
                }
            }
        }

        /// <summary>
        /// Removes the current grid row after confirmation. The message numbers rows from 1.
        /// </summary>
        private void myButton6_Click(object sender, EventArgs e)
        {
            if (dtgMaterial.CurrentCell == null)
            {
                return;
            }

            int rowIndex = dtgMaterial.CurrentCell.RowIndex;
            // The last row is refused. For example, with 4 rows the current index 3 returns
            // without removing anything.
            if (dtgMaterial.Rows.Count - 1 == rowIndex)
            {
                return;
            }

            if (MessageBox.Show(string.Format(Translate.LngM("Opravdu chcete odstranit řádek {0}?", "V9_KZKA_OdstranitRadek"), rowIndex + 1), "Dortavik", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // A removal failure is logged and not rethrown, so the form stays open.
                dtgMaterial.Rows.RemoveAt(rowIndex);
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog("frmKalkVykony_EditV9", ex, false, "Dortavik");
            }
        }

        /// <summary>
        /// Runs when editing of a cell starts and stores the cell's displayed text.
        /// </summary>
        private void dtgMaterial_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            priceString = dtgMaterial[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
        }

        /// <summary>
        /// Column 0 holds the hidden Id. Columns 1 to 3 may stay empty, but non-numeric text is
        /// rejected, and e.Cancel keeps the user in the cell.
        /// </summary>
        private void dtgMaterial_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex > 0)
            {
                string text = fce.NullSafeToString(e.FormattedValue.ToString());
                if (!string.IsNullOrEmpty(text) && !fce.IsDouble(text))
                {
                    MessageBox.Show(Translate.LngM("Nezadané číslo nebo hodnota je mimo povolený rozsah!", "V9_ECDZCMHJMPR"));
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Copies an existing record into the form. The chosen Id must be a non-negative whole
        /// number; for example 12.0 passes, while 12.5 or -1 returns. Load runs again with _novy
        /// set, reads that row and clears _id itself, and _id is set to -1 once more afterwards.
        /// </summary>
        private void btShowForm_Click(object sender, EventArgs e)
        {
            tpv.frmHledatMat frmHledatMat = new tpv.frmHledatMat(typ, ctrCmbVykonyDefSelVal, true);
            new tpv.Localization(frmHledatMat, toolTip1);
            DialogResult dialogResult = frmHledatMat.ShowDialog();
            if (dialogResult != DialogResult.OK || !(frmHledatMat.Id > -1.0) || !(frmHledatMat.Id % 1.0 == 0.0))
            {
                return;
            }

            _id = (int)frmHledatMat.Id;
            _novy = true;
            frmKalkVykony_EditV9_Load(null, null);
            _id = -1;
        }

        /// <summary>
        /// Finds the first free number for KvPomId. It starts one above the Id stored for the
        /// TpvCiselnik setting and counts up until no undeleted Vykon matches it with LIKE. For
        /// example, a stored 41 tries 42, then 43 if 42 is taken. If that Id is not an integer,
        /// nothing is filled in.
        /// </summary>
        private void btShowForm2_Click(object sender, EventArgs e)
        {
            AdoSQLite adoSQLite = new AdoSQLite();
            adoSQLite.SetQuery = "SELECT Id FROM Ciselniky_PC_Jmena WHERE Akce = 'TpvCiselnik' AND IsDeleted = 0";
            string text = adoSQLite.ReturnOneValue();
            if (fce.IsInteger(text))
            {
                int startIndex = fce.IsInteger2(text, 0, true) + 1;
                while (true)
                {
                    adoSQLite.SetQuery = "SELECT COUNT(*) FROM KalkulaceVykony WHERE Vykon LIKE @a AND (IsDeleted = 0 OR IsDeleted IS NULL)";
                    adoSQLite.AddParameter("a", startIndex);
                    int pocet = adoSQLite.ReturnIntOneValue();
                    if (pocet == 0)
                    {
                        // The free number goes into the KvPomId box, not into Vykon, even though
                        // Vykon is what was searched.
                        txtMnozstvi.Text = startIndex.ToString();
                        return;
                    }

                    startIndex++;
                }
            }
        }
        #endregion
    }
}
