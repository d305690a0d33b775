/*
 * Provides a WinForms panel that loads a stored formula set from the SQLite table BazeVzorce,
 * evaluates its expressions with NCalc against values typed into named text boxes, and shows the
 * results. Load binds the lookup combos while loading is true, so their change handlers return
 * early, then clears the flag and runs the formula and thickness handlers once. Choosing a formula
 * set stores its variable lists and expressions in the vzorec fields and writes values into text
 * boxes whose TextChanged handlers call Prepocitej, which recomputes the quantity and the derived
 * formula value. VypocitejDelku evaluates a second expression that may use the quantity, and
 * Zkontroluj runs it before counting invalid inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using tpv;
using TpvControls;

namespace tpv_m
{
    public sealed partial class uc_SvarVzorce
    {
        /// <summary>
        /// Result of the quantity expression from VypocitejMnozstvi; Get_txtR4 and VypocitejDelku
        /// treat 0 as not yet computed, so a formula whose real result is 0 is evaluated again on
        /// each of those calls.
        /// </summary>
        private double vypocet;

        /// <summary>
        /// Result of the length expression evaluated in VypocitejDelku; stays 0 until that method
        /// succeeds once.
        /// </summary>
        private double vypocetHmNova;

        /// <summary>
        /// vypocetHmNova multiplied by 7.85, set in the same step; for example a length of 2.0
        /// gives 15.7.
        /// </summary>
        private double vypocetHm;

        /// <summary>
        /// Optional source of the defaults for txtR2, txtR1 and txt_vzorec3; when null, Load and
        /// btnAuto_Click write 1.15, 140 and 1.9 instead.
        /// </summary>
        private promAkoef promAkoef;

        /// <summary>
        /// Comma-separated variable names for the quantity expression (column vzorec1); each name
        /// is found as a text box named txt_ plus the upper-cased name.
        /// </summary>
        private string vzorec1p = string.Empty;
        /// <summary>
        /// Comma-separated variable names for the length expression (column vzorec2), looked up the
        /// same way, except that VYPOCET in any letter case is bound to the quantity result.
        /// </summary>
        private string vzorec2p = string.Empty;
        /// <summary>
        /// Quantity expression (column vzorec3); when empty, VypocitejMnozstvi returns without
        /// doing anything.
        /// </summary>
        private string vzorec3p = string.Empty;
        /// <summary>
        /// Length expression (column vzorec4); when empty, VypocitejDelku reloads the selected set
        /// first.
        /// </summary>
        private string vzorec4p = string.Empty;
        /// <summary>
        /// Value of the formula column: either a plain number copied into txtVzorec2, or an
        /// expression that Prepocitej evaluates with vypocet as its only parameter.
        /// </summary>
        private string vzorec5p = string.Empty;
        /// <summary>
        /// Distinct non-empty names from vzorec1p and vzorec2p, rebuilt on each selection; decides
        /// which vzorecNp boxes are enabled.
        /// </summary>
        private List<string> vse = new List<string>();
        /// <summary>
        /// True until Load has bound every combo; while set, the selection handler, the thickness
        /// handler and Prepocitej return at once, so binding triggers no queries or evaluation.
        /// </summary>
        internal bool loading = true;

        public uc_SvarVzorce()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the quantity, evaluating it first when it is still 0.
        /// </summary>
        public double Get_txtR4()
        {
            if (vypocet == 0d)
                VypocitejMnozstvi();
            return vypocet;
        }

        /// <summary>
        /// Returns the length result without lazy evaluation, so it is 0 until VypocitejDelku has
        /// run.
        /// </summary>
        public double Get_txtR3()
        {
            return vypocetHmNova;
        }

        /// <summary>
        /// Returns the weight value, which likewise only VypocitejDelku computes.
        /// </summary>
        public double Get_txtR2()
        {
            return vypocetHm;
        }

        /// <summary>
        /// Affects only defaults written later, in Load or btnAuto_Click, so it must be called
        /// before the control loads for the first defaults to use it.
        /// </summary>
        public void Set_PromAkoef(promAkoef kpromAkoef)
        {
            promAkoef = kpromAkoef;
        }

        /// <summary>
        /// Also called directly with null arguments by Load, btnAuto_Click and VypocitejDelku; it
        /// reads only cmb_bazVzorce, so the arguments are never used.
        /// </summary>
        internal void cmb_bazVzorce_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_bazVzorce.SelectedValue == null)
                return;
            // During loading, binding the data source raises this event before the other combos
            // are ready, so it is ignored here.
            if (loading)
                return;

            // Reads one BazeVzorce row by id; ifnull turns a missing formula or vzorec1v to
            // vzorec3v into empty strings, and Rows[0] assumes the id exists.
            AdoSQLite SQLcmd = new AdoSQLite();
            SQLcmd.SetQuery = "SELECT jmenovka,vzorec1,vzorec2,vzorec3,vzorec4,vzorec5,vzorec6,vzorec7,ifnull(formula,\'\') as formula,poznamky,ifnull(vzorec1v,\'\') as vzorec1v,ifnull(vzorec2v,\'\') as vzorec2v,ifnull(vzorec3v,\'\') as vzorec3v from BazeVzorce where idBazeVzorce=@0";
            SQLcmd.AddParameter("@0", cmb_bazVzorce.SelectedValue);
            var dt = SQLcmd.ReturnDataTable();
            vzorec1p = dt.Rows[0]["vzorec1"].ToString();
            vzorec2p = dt.Rows[0]["vzorec2"].ToString();
            vzorec3p = dt.Rows[0]["vzorec3"].ToString();
            vzorec4p = dt.Rows[0]["vzorec4"].ToString();
            vse.Clear();
            // Joins both name lists so one split covers them; empty entries from doubled or
            // trailing commas are dropped and repeats kept once, e.g. "a,b" and "b,c" give a, b,
            // c.
            string vsechny = vzorec1p + "," + vzorec2p;
            string[] vsechnypole = vsechny.Split(',');
            foreach (string str in vsechnypole)
            {
                if (!string.IsNullOrEmpty(str) && !vse.Contains(str))
                    vse.Add(str);
            }

            // A box is enabled only when its literal name, such as vzorec3p, appears in either
            // list; e.g. lists "a,vzorec1p" and "b" enable only the vzorec1p box and its label.
            string[] vzorce = new[] { "vzorec1p", "vzorec2p", "vzorec3p", "vzorec4p", "vzorec5p", "vzorec6p" };
            foreach (string vzorec in vzorce)
            {
                bool vrs = false;
                foreach (string v in vse)
                {
                    if (v == vzorec)
                    {
                        vrs = true;
                        break;
                    }
                }

                // Enabled and ReadOnly are set together, so a box for an unused name can be
                // neither focused nor edited, and its label is dimmed to match.
                MyTextBox tbx = (MyTextBox)System.Linq.Enumerable.FirstOrDefault<Control>(Controls.Find("txt_" + vzorec.ToString().ToUpper(), true));
                tbx.Enabled = vrs;
                tbx.ReadOnly = !vrs;
                Label lbx = (Label)System.Linq.Enumerable.FirstOrDefault<Control>(Controls.Find("lb_" + vzorec.ToString().ToUpper(), true));
                lbx.Enabled = vrs;
            }

            // The expressions go into the hidden boxes before the text writes below, because those
            // writes raise TextChanged on txtR3, txtVzorec4, txtVzorec3 and txtVzorec1, whose
            // handlers recompute from txt_all3 at once.
            txt_all3.Text = vzorec3p;
            txt_vzorec4.Text = vzorec4p;

            string vzorec1v = dt.Rows[0]["vzorec1v"].ToString();
            string vzorec2v = dt.Rows[0]["vzorec2v"].ToString();
            string vzorec3v = dt.Rows[0]["vzorec3v"].ToString();
            vzorec5p = dt.Rows[0]["formula"].ToString();
            string vzorec5 = dt.Rows[0]["vzorec5"].ToString();

            // Stored values are written only when present, so a blank column leaves whatever the
            // box already holds.
            if (!string.IsNullOrWhiteSpace(vzorec1v))
            {
                MyTextBox txt_vzorec1v2 = (MyTextBox)System.Linq.Enumerable.FirstOrDefault<Control>(Controls.Find("txtR3", true));
                txt_vzorec1v2.Text = vzorec1v;
            }

            if (!string.IsNullOrWhiteSpace(vzorec2v))
                txtVzorec4.Text = vzorec2v;

            if (!string.IsNullOrWhiteSpace(vzorec3v))
                txtVzorec3.Text = vzorec3v;

            if (!string.IsNullOrWhiteSpace(vzorec5))
                txtVzorec1.Text = vzorec5;

            // A numeric formula value is shown as it is; anything else is evaluated by Prepocitej
            // against the current quantity.
            if (!string.IsNullOrWhiteSpace(vzorec5p))
            {
                MyTextBox TB = (MyTextBox)System.Linq.Enumerable.FirstOrDefault<Control>(Controls.Find("txtVzorec2", true));
                if (fce.IsDouble(vzorec5p))
                    TB.Text = vzorec5p;
                else
                    Prepocitej();
            }

            // Loads the picture last, for the same selected id.
            nactiPic();
        }

        /// <summary>
        /// Clears the picture first so the previous image is not left in place if nothing is
        /// loaded, then loads it through ImageHelper by idBazeVzorce; int.Parse needs SelectedValue
        /// to be an integer string.
        /// </summary>
        private void nactiPic()
        {
            var img = new ImageHelper();
            pic_Vzorec.Image = null;
            img.LoadImage(pic_Vzorec, "BazeVzorce", "idBazeVzorce", int.Parse(cmb_bazVzorce.SelectedValue.ToString()), string.Empty);
        }

        /// <summary>
        /// Evaluates the quantity expression, binding each variable named in vzorec1p to its text
        /// box value, and writes the result to vypocet, lb_Mnozstvi and txtMnozstvo.
        /// </summary>
        internal void VypocitejMnozstvi()
        {
            if (vzorec3p == string.Empty)
                return;
            try
            {
                // The expression is read from txt_all3, which the selection handler fills with
                // vzorec3p; vzorec3p itself only gates the call and the PI check.
                var Vzorec = new NCalc.Expression(txt_all3.Text);
                var promenne = new List<string>();
                var jednotlive = vzorec1p.Split(',');
                foreach (string str in jednotlive)
                {
                    if (!string.IsNullOrEmpty(str) && !promenne.Contains(str))
                        promenne.Add(str);
                }

                foreach (string prom in promenne)
                {
                    var TB = (MyTextBox)System.Linq.Enumerable.FirstOrDefault<Control>(Controls.Find("txt_" + prom.ToString().ToUpper(), true));
                    // The parameter is keyed by the name as written in the list, while the box is
                    // found by its upper-cased form; the text is converted by fce.IsDouble2 with 0
                    // as its second argument.
                    Vzorec.Parameters[prom.ToString()] = fce.IsDouble2(TB.Text, 0d);
                }

                // PI is bound only when the stored expression contains a space followed by PI: "r
                // * PI" matches, "PI*r" does not.
                if (vzorec3p.Contains(" PI"))
                {
                    double pi = Math.PI;
                    Vzorec.Parameters["PI"] = pi;
                }

                Vzorec.Evaluate();
                // The result is turned into text and parsed back as a double, both in the current
                // culture.
                vypocet = double.Parse(Vzorec.Evaluate().ToString());
                lb_Mnozstvi.Text = vypocet.ToString();
                txtMnozstvo.Text = vypocet.ToString();
            }
            catch (Exception)
            {
                // Any evaluation or parse failure blanks txtMnozstvo but leaves vypocet and
                // lb_Mnozstvi at their previous values.
                txtMnozstvo.Text = string.Empty;
            }
        }

        /// <summary>
        /// Evaluates the length expression from txt_vzorec4 with the variables of vzorec2p, then
        /// derives the weight; the quantity is computed first while still 0 so that VYPOCET has a
        /// value.
        /// </summary>
        internal void VypocitejDelku()
        {
            // An empty length expression means no set has been loaded yet, so the selection
            // handler runs first; it still returns early during loading or with no selection.
            if (vzorec4p == string.Empty)
                cmb_bazVzorce_SelectedIndexChanged(null, null);
            if (vypocet == 0d)
                VypocitejMnozstvi();
            try
            {
                var vzorec = new NCalc.Expression(txt_vzorec4.Text);
                var promenne = new List<string>();
                var jednotlive = vzorec2p.Split(',');
                foreach (string str in jednotlive)
                {
                    if (!string.IsNullOrEmpty(str) && !promenne.Contains(str))
                        promenne.Add(str);
                }

                foreach (string prom in promenne)
                {
                    var TB = (MyTextBox)System.Linq.Enumerable.FirstOrDefault<Control>(Controls.Find("txt_" + prom.ToString().ToUpper(), true));
                    // An RTL variable is bound only when its box holds a number; every other
                    // variable is bound.
                    if (prom.ToString().ToUpper() != "RTL" || fce.IsDouble(TB.Text))
                    {
                        // VYPOCET is bound under the lowercase name vypocet to the quantity
                        // instead of being read from a text box.
                        if (prom.ToString().ToUpper() == "VYPOCET")
                        {
                            vzorec.Parameters["vypocet"] = vypocet;
                        }
                        else
                        {
                            vzorec.Parameters[prom.ToString()] = fce.IsDouble2(TB.Text, 0d);
                        }
                    }
                }

                if (vzorec4p.Contains(" PI"))
                {
                    double pi = Math.PI;
                    vzorec.Parameters["PI"] = pi;
                }

                // Converted through text as in VypocitejMnozstvi; the weight below is derived only
                // from this value.
                vypocetHmNova = double.Parse(vzorec.Evaluate().ToString());
                lb_Delka.Text = vypocetHmNova.ToString();
                txt_Dlzka.Text = vypocetHmNova.ToString();
                vypocetHm = vypocetHmNova * 7.85d;
                lb_Hm.Text = vypocetHm.ToString();
            }
            catch (Exception)
            {
                // On failure only txt_Dlzka is blanked; vypocetHmNova, vypocetHm and their labels
                // keep their previous values.
                txt_Dlzka.Text = string.Empty;
            }
        }

        /// <summary>
        /// Recomputes the length, clears earlier marks, counts each invalid input and returns true
        /// only when the count is 0; error decides whether ErrorProvider marks are shown, so false
        /// gives a silent check.
        /// </summary>
        internal bool Zkontroluj(bool error)
        {
            VypocitejDelku();
            ErrorProvider.Clear();
            int chyby = 0;
            // Only enabled formula boxes are checked, so names the selected set does not use are
            // never required.
            foreach (string formulaName in new[] { "vzorec1p", "vzorec2p", "vzorec3p", "vzorec4p", "vzorec5p", "vzorec6p" })
            {
                MyTextBox formulaBox = (MyTextBox)System.Linq.Enumerable.FirstOrDefault<Control>(Controls.Find("txt_" + formulaName.ToString().ToUpper(), true));
                if (formulaBox.Enabled)
                {
                    if (!fce.IsDouble(formulaBox.Text))
                    {
                        if (error)
                            ErrorProvider.SetError(formulaBox, Translate.LngM("Zadejte kradný počet celých čísel", "Musíte zadat celé číslo"));
                        chyby += 1;
                    }
                }
            }

            // These fixed numeric fields are checked whatever set is selected.
            if (!fce.IsDouble(txtCislo.Text))
            {
                if (error)
                    ErrorProvider.SetError(txtCislo, Translate.LngM("Zadejte kradný počet celých čísel", "Musíte zadat celé číslo"));
                chyby += 1;
            }
            if (!fce.IsDouble(txt_vzorec3.Text))
            {
                if (error)
                    ErrorProvider.SetError(txt_vzorec3, Translate.LngM("Zadejte kradný počet celých čísel", "Musíte zadat celé číslo"));
                chyby += 1;
            }
            if (!fce.IsDouble(txtR2.Text))
            {
                if (error)
                    ErrorProvider.SetError(txtR2, Translate.LngM("Zadejte kradný počet celých čísel", "Musíte zadat celé číslo"));
                chyby += 1;
            }
            if (!fce.IsDouble(txtR1.Text))
            {
                if (error)
                    ErrorProvider.SetError(txtR1, Translate.LngM("Zadejte kradný počet celých čísel", "Musíte zadat celé číslo"));
                chyby += 1;
            }
            if (!fce.IsDouble(txt_pocMist.Text))
            {
                if (error)
                    ErrorProvider.SetError(txt_pocMist, Translate.LngM("Zadejte kradný počet celých čísel", "Musíte zadat celé číslo"));
                chyby += 1;
            }
            // Each combo needs a selection; SelectedIndex -1 counts as one error.
            if (cmb_bazVzorce.SelectedIndex == -1)
            {
                if (error)
                    ErrorProvider.SetError(cmb_bazVzorce, Translate.LngM("Kurva rychlé kuře", "Neidu notu, bud zavrený xo"));
                chyby += 1;
            }
            if (cmbDruhMat.SelectedIndex == -1)
            {
                if (error)
                    ErrorProvider.SetError(cmbDruhMat, Translate.LngM("Kurva rychlé kuře", "Neidu notu, bud zavrený xo"));
                chyby += 1;
            }
            if (cmbDruhOpatreni.SelectedIndex == -1)
            {
                if (error)
                    ErrorProvider.SetError(cmbDruhOpatreni, Translate.LngM("Kurva rychlé kuře", "Neidu notu, bud zavrený xo"));
                chyby += 1;
            }
            if (cmbTypMat.SelectedIndex == -1)
            {
                if (error)
                    ErrorProvider.SetError(cmbTypMat, Translate.LngM("Kurva rychlé kuře", "Neidu notu, bud zavrený xo"));
                chyby += 1;
            }
            if (cmbSirka.SelectedIndex == -1)
            {
                if (error)
                    ErrorProvider.SetError(cmbSirka, Translate.LngM("Kurva rychlé kuře", "Neidu notu, bud zavrený xo"));
                chyby += 1;
            }
            if (cmbTloustka.SelectedIndex == -1)
            {
                if (error)
                    ErrorProvider.SetError(cmbTloustka, Translate.LngM("Kurva rychlé kuře", "Neidu notu, bud zavrený xo"));
                chyby += 1;
            }
            if (cmb_Z_lepic.SelectedIndex == -1)
            {
                if (error)
                    ErrorProvider.SetError(cmb_Z_lepic, Translate.LngM("Kurva rychlé kuře", "Neidu notu, bud zavrený xo"));
                chyby += 1;
            }
            return chyby == 0;
        }

        /// <summary>
        /// Looks up vypocet in Z_lepic for the id selected in cmbTloustka and writes it into
        /// txt_pocMist; skipped during loading and called once explicitly when Load finishes.
        /// </summary>
        private void cmbTloustka_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            AdoSQLite SQLcmd = new AdoSQLite();
            SQLcmd.SetQuery = "SELECT vypocet FROM Z_lepic WHERE IdZ_lepic=@0";
            SQLcmd.AddParameter("@0", cmbTloustka.SelectedValue);
            txt_pocMist.Text = SQLcmd.ReturnOneValue();
        }

        /// <summary>
        /// These TextChanged handlers all route to Prepocitej, which ignores changes made during
        /// loading.
        /// </summary>
        private void txt_predpozetrovana_TextChanged(object sender, EventArgs e)
        {
            Prepocitej();
        }

        private void txtR3_TextChanged(object sender, EventArgs e)
        {
            Prepocitej();
        }

        private void txtVzorec3_TextChanged(object sender, EventArgs e)
        {
            Prepocitej();
        }

        private void txtVzorec1_TextChanged(object sender, EventArgs e)
        {
            Prepocitej();
        }

        private void txtVzorec4_TextChanged(object sender, EventArgs e)
        {
            Prepocitej();
        }

        /// <summary>
        /// Recomputes the quantity, then evaluates a non-numeric formula value and writes it to
        /// txtVzorec2 with two decimals, e.g. "vypocet*2" with vypocet 3.456 gives "6.91".
        /// </summary>
        internal void Prepocitej()
        {
            if (loading)
                return;
            VypocitejMnozstvi();
            // A numeric formula value was already copied into txtVzorec2 by the selection handler,
            // so only expressions are evaluated here.
            if (!string.IsNullOrWhiteSpace(vzorec5p) && !fce.IsDouble(vzorec5p))
            {
                // There is no try block here, so a failing expression or parse throws to the
                // TextChanged handler that called this.
                var Vzorec = new NCalc.Expression(vzorec5p);
                Vzorec.Parameters["vypocet"] = vypocet;
                double hodnota = double.Parse(Vzorec.Evaluate().ToString());
                MyTextBox TB = (MyTextBox)System.Linq.Enumerable.FirstOrDefault<Control>(Controls.Find("txtVzorec2", true));
                TB.Text = hodnota.ToString("0.00");
            }
        }

        /// <summary>
        /// Restores control values from XML: the first row of the first table, one column per
        /// control whose Name equals the column name; columns without a matching control are
        /// skipped, and an empty table makes Rows[0] throw.
        /// </summary>
        internal void NactiHodnoty(string X)
        {
            var ds = new DataSet();
            var reader = new XmlTextReader(new StringReader(X));
            // DTD processing is prohibited and external resolution disabled before ReadXml parses
            // the text.
            reader.DtdProcessing = DtdProcessing.Prohibit;
            reader.XmlResolver = null;
            ds.ReadXml(reader);
            var dt = ds.Tables[0];
            foreach (DataColumn column in dt.Columns)
            {
                string coltxt = column.ColumnName;
                var tckn = System.Linq.Enumerable.FirstOrDefault<Control>(this.Controls.Find(coltxt, true));
                if (tckn != null)
                {
                    // The control type picks the conversion: text is copied, a numeric up-down is
                    // parsed as decimal in the current culture, a combo gets SelectedValue as a
                    // string.
                    if (tckn is MyTextBox)
                    {
                        tckn.Text = dt.Rows[0][coltxt].ToString();
                    }
                    else if (tckn is MyNumericUpDown)
                    {
                        var num = (MyNumericUpDown)tckn;
                        num.Value = decimal.Parse(dt.Rows[0][coltxt].ToString());
                    }
                    else if (tckn is MyComboBox)
                    {
                        var cmb = (MyComboBox)tckn;
                        cmb.SelectedValue = dt.Rows[0][coltxt].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as NactiHodnoty, but only text boxes are filled and other matching controls
        /// are left unchanged.
        /// </summary>
        internal void NactiTexty(string X)
        {
            var ds = new DataSet();
            var reader = new XmlTextReader(new StringReader(X));
            reader.DtdProcessing = DtdProcessing.Prohibit;
            reader.XmlResolver = null;
            ds.ReadXml(reader);
            var dt = ds.Tables[0];
            foreach (DataColumn column in dt.Columns)
            {
                string coltxt = column.ColumnName;
                var tckn = System.Linq.Enumerable.FirstOrDefault<Control>(this.Controls.Find(coltxt, true));
                if (tckn != null && tckn is MyTextBox)
                    tckn.Text = dt.Rows[0][coltxt].ToString();
            }
        }

        /// <summary>
        /// Wired to the Click of btnUlozVzorec; reapplies the selected set and the thickness
        /// lookup, picks the first entry of four combos and restores the three coefficient
        /// defaults. Setting SelectedIndex to 0 on an empty combo throws.
        /// </summary>
        private void btnAuto_Click(object sender, EventArgs e)
        {
            cmb_bazVzorce_SelectedIndexChanged(null, null);
            cmbTloustka_SelectedIndexChanged(null, null);
            cmbDruhMat.SelectedIndex = 0;
            cmbDruhOpatreni.SelectedIndex = 0;
            cmbTypMat.SelectedIndex = 0;
            cmbSirka.SelectedIndex = 0;
            if (promAkoef != null)
            {
                txtR2.Text = promAkoef.Ks.ToString();
                txtR1.Text = promAkoef.Ofuk.ToString();
                txt_vzorec3.Text = promAkoef.kCetn.ToString();
            }
            else
            {
                txtR2.Text = 1.15.ToString();
                txtR1.Text = 140.ToString();
                txt_vzorec3.Text = 1.9.ToString();
            }
        }

        /// <summary>
        /// Binds every combo while loading is still true so their SelectedIndexChanged handlers
        /// return early, then writes the defaults.
        /// </summary>
        private void uc_SvarVzorce_Load(object sender, EventArgs e)
        {
            AdoSQLite SQLcmd = new AdoSQLite();
            try
            {
                SQLcmd.SetQuery = "SELECT idBazeVzorce AS id, jmenovka AS nazev FROM BazeVzorce";
                cmb_bazVzorce.DataSource = SQLcmd.ReturnDataTable();
                cmb_bazVzorce.DisplayMember = "nazev";
                cmb_bazVzorce.ValueMember = "id";
                SQLcmd = new AdoSQLite();
                // One batch returns six result sets, and the table indices below depend on this
                // order: Z_lepic, Tloustka, TypMat, DruhMat, DruhOpatreni, Sirka.
                SQLcmd.SetQuery = "SELECT id, nazev FROM Z_lepic;SELECT id, nazev, tloustka FROM Tloustka;SELECT id, nazev FROM TypMat;SELECT id, nazev FROM DruhMat;SELECT id, nazev FROM DruhOpatreni;SELECT id, nazev FROM Sirka";
                DataSet ds = SQLcmd.ReturnDataSet();
                cmb_Z_lepic.DataSource = ds.Tables[0];
                cmb_Z_lepic.DisplayMember = "nazev";
                cmb_Z_lepic.ValueMember = "id";
                cmbTloustka.DataSource = ds.Tables[1];
                // The thickness combo shows the tloustka column rather than nazev.
                cmbTloustka.DisplayMember = "tloustka";
                cmbTloustka.ValueMember = "id";
                // Preselects the entry whose id is 3.
                cmbTloustka.SelectedValue = 3;
                cmbTypMat.DataSource = ds.Tables[2];
                cmbTypMat.DisplayMember = "nazev";
                cmbTypMat.ValueMember = "id";
                cmbDruhMat.DataSource = ds.Tables[3];
                cmbDruhMat.DisplayMember = "nazev";
                cmbDruhMat.ValueMember = "id";
                cmbDruhOpatreni.DataSource = ds.Tables[4];
                cmbDruhOpatreni.DisplayMember = "nazev";
                cmbDruhOpatreni.ValueMember = "id";
                cmbSirka.DataSource = ds.Tables[5];
                cmbSirka.DisplayMember = "nazev";
                cmbSirka.ValueMember = "id";
                if (promAkoef != null)
                {
                    txtR2.Text = promAkoef.Ks.ToString();
                    txtR1.Text = promAkoef.Ofuk.ToString();
                    txt_vzorec3.Text = promAkoef.kCetn.ToString();
                }
                else
                {
                    txtR2.Text = 1.15.ToString();
                    txtR1.Text = 140.ToString();
                    txt_vzorec3.Text = 1.9.ToString();
                }

                // Cleared only after binding and defaults, so the two explicit calls below are the
                // first to run the handlers' bodies, with the final selections.
                loading = false;
                cmb_bazVzorce_SelectedIndexChanged(null, null);
                cmbTloustka_SelectedIndexChanged(null, null);
                // Localization is applied last and is skipped when anything above throws.
                new Localization(this, toolTip1, null, null);
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is reported with its message and the
                // connection string.
                MessageBox.Show(ex.Message + "\n" + SQLcmd.ConnString());
            }
        }
    }
}
