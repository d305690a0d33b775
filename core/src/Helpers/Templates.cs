using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace tpv
{
    /// <summary>
    /// Šablony zadání operačních oken: hodnoty prvků na záložkách (jako XML tpv_sada/pvo,
    /// které čte ValueHelpers.NactiZXML) uložené pod jménem, a naposledy použité zadání
    /// pro každý typ operace (tabulka Sablony hlavní databáze).
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class Templates
    {
        public TabControl tabOperace;
        public Form frmOperace;
        public ComboBox cboSablona;
        /// <summary>
        /// Both stay -1 until the caller sets them; rows are then saved with -1.
        /// </summary>
        public int id_Typ = -1;
        public int idVM = -1;
        public bool OwnModule;
        /// <summary>Text operace z načtené šablony (její jméno); prázdný, když se nic nenačetlo.</summary>
        public string sOp = string.Empty;

        /// <summary>
        /// Keeps repeated NactiSablony calls from attaching the handler more than once.
        /// </summary>
        bool napojeno;

        static AdoSQLite Db(string sql)
        {
            AdoSQLite ado = new AdoSQLite();
            // Every query first ensures the table exists, so a database without Sablony works on
            // first use. Posledni 1 marks a last-used row, 0 a named template.
            ado.SetQuery = "CREATE TABLE IF NOT EXISTS Sablony (ID INTEGER PRIMARY KEY AUTOINCREMENT, id_Typ INTEGER, idVM INTEGER, Nazev TEXT, Zalozka INTEGER, XML TEXT, Posledni INTEGER DEFAULT 0, LogonName TEXT, Datum TEXT)";
            ado.ExecuteCommand();
            ado = new AdoSQLite();
            ado.SetQuery = sql;
            return ado;
        }

        /// <summary>Hodnoty prvků na záložkách jako XML.</summary>
        string HodnotyXml()
        {
            XmlDocument doc = new XmlDocument();
            // NactiZXML reads every leaf element, so only the element names under pvo matter on
            // reading.
            doc.LoadXml("<tpv_sada></tpv_sada>");
            XmlElement pvo = doc.CreateElement("pvo");
            doc.DocumentElement.AppendChild(pvo);
            if (tabOperace != null) Zapis(doc, pvo, tabOperace);
            return doc.OuterXml;
        }

        static void Zapis(XmlDocument doc, XmlElement pvo, Control rodic)
        {
            foreach (Control c in rodic.Controls)
            {
                string h = null;
                // Booleans are written as True/False; numbers use the invariant culture, so 2.5 is
                // stored as "2.5" on every locale.
                if (c is CheckBox) h = ((CheckBox)c).Checked.ToString();
                else if (c is RadioButton) h = ((RadioButton)c).Checked.ToString();
                else if (c is NumericUpDown) h = ((NumericUpDown)c).Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                else if (c is TextBoxBase || c is ComboBox) h = c.Text;
                // Named controls with a value are not descended into; containers and unnamed
                // controls are searched recursively.
                if (h != null && !string.IsNullOrEmpty(c.Name))
                {
                    // CreateElement rejects control names that are not valid XML names; such
                    // controls are skipped.
                    try
                    {
                        // Two controls with the same name produce two elements; on load, NactiZXML
                        // writes both values to the first control found, so the later one wins.
                        XmlElement e = doc.CreateElement(c.Name);
                        e.InnerText = h;
                        pvo.AppendChild(e);
                    }
                    catch (XmlException) { }
                }
                else
                    Zapis(doc, pvo, c);
            }
        }

        void Uloz(string nazev, bool posledni)
        {
            // Keeps a single last-used row per operation type by deleting the previous one before
            // the insert.
            if (posledni)
            {
                AdoSQLite del = Db("DELETE FROM Sablony WHERE id_Typ = @id_Typ AND Posledni = 1");
                del.AddParameter("@id_Typ", id_Typ);
                del.ExecuteCommand();
            }
            AdoSQLite ado = Db("INSERT INTO Sablony (id_Typ, idVM, Nazev, Zalozka, XML, Posledni, LogonName, Datum) VALUES (@id_Typ, @idVM, @Nazev, @Zalozka, @XML, @Posledni, @LogonName, @Datum)");
            ado.AddParameter("@id_Typ", id_Typ);
            ado.AddParameter("@idVM", idVM);
            ado.AddParameter("@Nazev", nazev);
            // Selected tab, or 0 without a tab control; restored by NactiSablonyClick and
            // SelectedIndex.
            ado.AddParameter("@Zalozka", tabOperace != null ? tabOperace.SelectedIndex : 0);
            ado.AddParameter("@XML", HodnotyXml());
            ado.AddParameter("@Posledni", posledni ? 1 : 0);
            ado.AddParameter("@LogonName", App.LogonName ?? string.Empty);
            ado.AddParameter("@Datum", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            ado.ExecuteCommand();
        }

        /// <summary>Uloží zadání jako šablonu (zeptat: jméno zadá uživatel).</summary>
        public void SaveAsTemplate(bool zeptat)
        {
            try
            {
                // Default name is the current time to the minute; names are not unique, so two
                // saves in one minute both remain.
                string nazev = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                if (zeptat)
                {
                    InputBoxResult r = InputBox.Show(Translate.LngM("Název šablony", "Template name"), frmOperace != null ? frmOperace.Text : App.NAZEV, string.Empty);
                    // Cancel or a blank name saves nothing.
                    if (r.ReturnCode != DialogResult.OK || r.Text.Trim().Length == 0) return;
                    nazev = r.Text.Trim();
                }
                Uloz(nazev, false);
                // Reloads the combo so the new template appears; false keeps the current values in
                // the tabs.
                NactiSablony(false);
            }
            catch (Exception ex)
            {
                new ErrToLog("Templates.SaveAsTemplate", ex, frmOperace != null ? frmOperace.Text : string.Empty, true, App.NAZEV);
            }
        }

        /// <summary>Vybraná šablona se načetla do záložek (volající přepočítá odvozené hodnoty).</summary>
        public event EventHandler IndexChanged;

        /// <summary>Uloží zadání záložek tab jako naposledy použité pro tento typ operace.</summary>
        public void SaveLastUsed(TabControl tab)
        {
            // tab also replaces tabOperace for later calls.
            tabOperace = tab;
            SaveLastUsed();
        }

        /// <summary>Uloží zadání jako naposledy použité pro tento typ operace.</summary>
        public void SaveLastUsed()
        {
            try
            {
                // The empty name is never shown: the combo lists only rows with Posledni = 0.
                Uloz(string.Empty, true);
            }
            catch (Exception ex)
            {
                new ErrToLog("Templates.SaveLastUsed", ex, string.Empty, false, string.Empty);
            }
        }

        /// <summary>Naplní combo šablon typu operace; posledni = načte naposledy použité zadání.</summary>
        public void NactiSablony(bool posledni)
        {
            try
            {
                if (cboSablona != null)
                {
                    AdoSQLite ado = Db("SELECT ID, Nazev FROM Sablony WHERE id_Typ = @id_Typ AND Posledni = 0 ORDER BY Nazev");
                    ado.AddParameter("@id_Typ", id_Typ);
                    DataTable dt = ado.ReturnDataTable();
                    // Unbinding first makes the new ValueMember and DisplayMember apply to the new
                    // table, not to the old binding.
                    cboSablona.DataSource = null;
                    cboSablona.ValueMember = "ID";
                    cboSablona.DisplayMember = "Nazev";
                    cboSablona.DataSource = dt;
                    // Nothing is applied until the user picks an item; SelectionChangeCommitted
                    // fires only on user choice, not on setting SelectedIndex in code.
                    cboSablona.SelectedIndex = -1;
                    if (!napojeno)
                    {
                        cboSablona.SelectionChangeCommitted += (o, e) => NactiSablonyClick();
                        napojeno = true;
                    }
                }
                if (posledni)
                {
                    // The newest row by ID wins if several exist.
                    AdoSQLite ado = Db("SELECT XML FROM Sablony WHERE id_Typ = @id_Typ AND Posledni = 1 ORDER BY ID DESC LIMIT 1");
                    ado.AddParameter("@id_Typ", id_Typ);
                    DataTable dt = ado.ReturnDataTable();
                    if (dt.Rows.Count > 0)
                        ValueHelpers.NactiZXML(ValueHelpers.NullSafeToString(dt.Rows[0][0]), tabOperace);
                }
            }
            catch (Exception ex)
            {
                new ErrToLog("Templates.NactiSablony", ex, string.Empty, false, string.Empty);
            }
        }

        /// <summary>Načte do záložek šablonu vybranou v combu.</summary>
        public void NactiSablonyClick()
        {
            if (cboSablona == null || cboSablona.SelectedIndex < 0) return;
            try
            {
                AdoSQLite ado = Db("SELECT XML, Zalozka, Nazev FROM Sablony WHERE ID = @ID");
                // SelectedValue is the row ID through ValueMember.
                ado.AddParameter("@ID", cboSablona.SelectedValue);
                DataTable dt = ado.ReturnDataTable();
                if (dt.Rows.Count == 0) return;
                ValueHelpers.NactiZXML(ValueHelpers.NullSafeToString(dt.Rows[0]["XML"]), tabOperace);
                int z = ValueHelpers.IsInteger2(dt.Rows[0]["Zalozka"], -1);
                // A saved tab index outside the current tab count is ignored.
                if (tabOperace != null && z >= 0 && z < tabOperace.TabCount) tabOperace.SelectedIndex = z;
                sOp = ValueHelpers.NullSafeToString(dt.Rows[0]["Nazev"]);
                // Raised only after the values and the tab are set, so handlers see the loaded
                // state.
                if (IndexChanged != null) IndexChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                new ErrToLog("Templates.NactiSablonyClick", ex, string.Empty, true, App.NAZEV);
            }
        }

        /// <summary>Záložka naposledy použitého zadání typu operace; jinak vychozi.</summary>
        public int SelectedIndex(int vychozi)
        {
            try
            {
                AdoSQLite ado = Db("SELECT Zalozka FROM Sablony WHERE id_Typ = @id_Typ AND Posledni = 1 ORDER BY ID DESC LIMIT 1");
                ado.AddParameter("@id_Typ", id_Typ);
                DataTable dt = ado.ReturnDataTable();
                int z = dt.Rows.Count > 0 ? ValueHelpers.IsInteger2(dt.Rows[0][0], vychozi) : vychozi;
                // Out of range falls back to vychozi; without tabOperace no range check is
                // possible.
                if (tabOperace != null && (z < 0 || z >= tabOperace.TabCount)) z = vychozi;
                return z;
            }
            catch (Exception)
            {
                // Any failure, including a database error, yields vychozi.
                return vychozi;
            }
        }
    }
}
