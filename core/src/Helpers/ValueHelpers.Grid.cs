using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace tpv
{
    public static partial class ValueHelpers
    {
        // ---------- gridy ----------

        /// <summary>Index vybraného řádku (první vybraný, jinak řádek aktuální buňky); -1, když žádný.</summary>
        public static int SelectedRow(DataGridView dgv)
        {
            if (dgv == null) return -1;
            if (dgv.SelectedRows.Count > 0)
                return dgv.SelectedRows.Cast<DataGridViewRow>().Min(r => r.Index);
            if (dgv.SelectedCells.Count > 0)
                return dgv.SelectedCells[0].RowIndex;
            if (dgv.CurrentCell != null)
                return dgv.CurrentCell.RowIndex;
            return -1;
        }

        /// <summary>Indexy všech vybraných řádků (i přes vybrané buňky), vzestupně.</summary>
        public static List<int> SelectedRows(DataGridView dgv)
        {
            // The set merges a row counted both as selected and through its cells, and orders the
            // result ascending.
            SortedSet<int> s = new SortedSet<int>();
            foreach (DataGridViewRow r in dgv.SelectedRows) s.Add(r.Index);
            foreach (DataGridViewCell c in dgv.SelectedCells) s.Add(c.RowIndex);
            return s.ToList();
        }

        /// <summary>
        /// Šířky sloupců podle obsahu: podleObsahu = šířka podle buněk (hlavicky: i podle záhlaví),
        /// nejméně minSirka; vyplnit = poslední viditelný sloupec vyplní zbytek gridu.
        /// </summary>
        public static void setColumnsWidth(this DataGridView dgv, bool hlavicky, int minSirka, bool podleObsahu, bool vyplnit = false)
        {
            if (dgv == null) return;
            DataGridViewColumn posledni = null;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // Hidden columns are skipped and never become the filling column.
                if (!col.Visible) continue;
                posledni = col;
                // Fill columns are left to the grid's own fill sizing.
                if (col.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) continue;
                if (podleObsahu)
                {
                    // With minSirka 60 and content needing 40 px, the width becomes 60.
                    int w = col.GetPreferredWidth(hlavicky ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.AllCellsExceptHeader, true);
                    col.Width = Math.Max(w, minSirka);
                }
                else if (col.Width < minSirka)
                    col.Width = minSirka;
            }
            if (vyplnit && posledni != null)
                posledni.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        public static void setColumnsWidth(this DataGridView dgv, int minSirka, bool podleObsahu, bool vyplnit)
        {
            // This overload never measures headers.
            setColumnsWidth(dgv, false, minSirka, podleObsahu, vyplnit);
        }

        /// <summary>Vypne řazení kliknutím na záhlaví.</summary>
        public static void DisableDataGridViewSorting(DataGridView dgv)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        static void KopirujGrid(DataGridView zdroj, DataGridView cil)
        {
            // The copy gets no empty new-row placeholder.
            cil.AllowUserToAddRows = false;
            cil.RowHeadersVisible = zdroj.RowHeadersVisible;
            // Styles are cloned so changing the copy leaves the source untouched.
            cil.DefaultCellStyle = zdroj.DefaultCellStyle.Clone();
            cil.ColumnHeadersDefaultCellStyle = zdroj.ColumnHeadersDefaultCellStyle.Clone();
            foreach (DataGridViewColumn col in zdroj.Columns)
            {
                // Columns are added before any row, and in the same order, so cells below can be
                // matched by position.
                DataGridViewColumn c = (DataGridViewColumn)col.Clone();
                cil.Columns.Add(c);
            }
            foreach (DataGridViewRow r in zdroj.Rows)
            {
                if (r.IsNewRow) continue;
                // The copy holds plain values, not a data binding.
                int i = cil.Rows.Add();
                DataGridViewRow nr = cil.Rows[i];
                nr.Height = r.Height;
                nr.Visible = r.Visible;
                nr.DefaultCellStyle = r.DefaultCellStyle.Clone();
                for (int c = 0; c < zdroj.Columns.Count; c++)
                {
                    nr.Cells[c].Value = r.Cells[c].Value;
                    nr.Cells[c].Style = r.Cells[c].Style.Clone();
                }
            }
        }

        /// <summary>Kopie gridu (sloupce, řádky, hodnoty, styly) pro tisk a export.</summary>
        public static DataGridView CopyDataGridView(DataGridView zdroj)
        {
            DataGridView cil = new DataGridView();
            KopirujGrid(zdroj, cil);
            return cil;
        }

        /// <summary>Kopie gridu jako MyDataGridView.</summary>
        public static DataGridView CopyMyDataGridView(DataGridView zdroj)
        {
            DataGridView cil = new TpvControls.MyDataGridView();
            KopirujGrid(zdroj, cil);
            return cil;
        }

        /// <summary>
        /// Obsah gridu jako text oddělený tabulátory (pro schránku): jenVybrane = jen vybrané řádky,
        /// hlavicka = první řádek záhlaví, jenViditelne = jen viditelné sloupce.
        /// </summary>
        public static string CopyDgvToString(DataGridView dgv, bool jenVybrane, bool hlavicka, bool jenViditelne)
        {
            if (dgv == null) return string.Empty;
            List<DataGridViewColumn> cols = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => !jenViditelne || c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            StringBuilder sb = new StringBuilder();
            if (hlavicka)
                sb.AppendLine(string.Join("\t", cols.Select(c => c.HeaderText)));
            // With jenVybrane and nothing selected, only the header line (if any) is returned.
            List<int> vybrane = jenVybrane ? SelectedRows(dgv) : null;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow) continue;
                if (vybrane != null && !vybrane.Contains(r.Index)) continue;
                if (jenViditelne && !r.Visible) continue;
                // FormattedValue gives the text as displayed, with formatting applied, not the raw
                // value.
                sb.AppendLine(string.Join("\t", cols.Select(c => NullSafeToString(r.Cells[c.Index].FormattedValue))));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Data gridu jako DataTable; sloupce se jmenují podle DataPropertyName (jinak podle jména
        /// sloupce). jmenoTabulky: jméno tabulky. jenViditelne: jen viditelné sloupce.
        /// </summary>
        public static DataTable DataGridViewToDataTableToDataPropertyName(this DataGridView dgv, string jmenoTabulky, bool jenViditelne)
        {
            DataTable dt = new DataTable(jmenoTabulky ?? string.Empty);
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (jenViditelne && !col.Visible) continue;
                string jmeno = string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName;
                // When two columns map to the same name, only the first is kept.
                if (dt.Columns.Contains(jmeno)) continue;
                // Typed as object so cell values of any type fit.
                dt.Columns.Add(jmeno, typeof(object));
                cols.Add(col);
            }
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow) continue;
                DataRow nr = dt.NewRow();
                for (int i = 0; i < cols.Count; i++)
                    nr[i] = r.Cells[cols[i].Index].Value ?? DBNull.Value;
                dt.Rows.Add(nr);
            }
            return dt;
        }

        // ---------- ovládací prvky ----------

        /// <summary>Prvek daného jména ve stejném rodiči jako prvek (nebo výš); jako MyTextBox.</summary>
        public static TpvControls.MyTextBox FindControlByName(Control prvek, string jmeno)
        {
            // Starts at the parent and walks upward; the first name match wins, and if it is not a
            // MyTextBox the result is null without searching further.
            for (Control rodic = prvek == null ? null : prvek.Parent; rodic != null; rodic = rodic.Parent)
            {
                Control[] c = rodic.Controls.Find(jmeno, true);
                if (c.Length > 0) return c[0] as TpvControls.MyTextBox;
            }
            return null;
        }

        /// <summary>Prvek typu T daného jména uvnitř rodiče (i vnořený, když vnorene).</summary>
        public static T GetControlByName<T>(Control rodic, string jmeno, bool vnorene) where T : Control
        {
            return FindControl<T>(rodic, jmeno, vnorene);
        }

        /// <summary>Prvek typu T daného jména mezi prvky rodiče (i vnořený, když vnorene).</summary>
        public static T FindControl<T>(Control rodic, string jmeno, bool vnorene) where T : Control
        {
            if (rodic == null) return null;
            // The first match of type T wins; same-named controls of other types are skipped.
            foreach (Control c in rodic.Controls.Find(jmeno, vnorene))
                if (c is T) return (T)c;
            return null;
        }

        /// <summary>
        /// Načte hodnoty uložené jako XML (tpv_sada/pvo/JménoPrvku = hodnota) do prvků v záložkách:
        /// text polí, zaškrtnutí (true/false), hodnoty číselníků.
        /// </summary>
        public static void NactiZXML(string xml, Control tab)
        {
            if (string.IsNullOrEmpty(xml) || tab == null) return;
            XmlDocument doc = new XmlDocument();
            // Malformed XML is ignored and no control is changed.
            try { doc.LoadXml(xml); }
            catch (XmlException) { return; }
            // Every leaf element at any depth is applied, whatever the root name; an empty pvo is
            // a leaf too.
            foreach (XmlNode n in doc.SelectNodes("//*[not(*)]"))
            {
                Control[] c = tab.Controls.Find(n.Name, true);
                if (c.Length == 0) continue;
                NastavHodnotu(c[0], n.InnerText);
            }
        }

        static void NastavHodnotu(Control c, string hodnota)
        {
            if (c is CheckBox) ((CheckBox)c).Checked = ReturnBoolean(hodnota, false);
            else if (c is RadioButton) ((RadioButton)c).Checked = ReturnBoolean(hodnota, false);
            else if (c is NumericUpDown) SetValueToNumericUpDown((NumericUpDown)c, hodnota);
            else if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList)
            {
                ComboBox cb = (ComboBox)c;
                int i = cb.FindStringExact(hodnota);
                if (i >= 0) cb.SelectedIndex = i;
            }
            else c.Text = hodnota;
        }

        /// <summary>Šířka ouška záložek podle nejdelšího textu.</summary>
        public static void SetItemSizeFotTabControl(TabControl tab)
        {
            int w = 0;
            using (System.Drawing.Graphics g = tab.CreateGraphics())
                foreach (TabPage p in tab.TabPages)
                    w = Math.Max(w, (int)g.MeasureString(p.Text, tab.Font).Width + 12);
            // Without tabs the size is left unchanged.
            if (w > 0) tab.ItemSize = new System.Drawing.Size(w, tab.ItemSize.Height);
        }

        /// <summary>
        /// Titulek okna: jméno programu, modul (je-li zadán) a komu je kopie registrována
        /// (neregistrovaná kopie to má v titulku).
        /// </summary>
        public static void TitleForm(Form form, string modul)
        {
            string t = App.NAZEV;
            if (!string.IsNullOrEmpty(modul))
                t += " - " + modul;
            string jmeno = RegistrationUser();
            // With modul "Sklad", the title is App.NAZEV, " - Sklad", then " - " and the
            // registered name, or the unregistered-copy text.
            t += string.IsNullOrEmpty(jmeno) ? " - " + Translate.LngM("neregistrovaná kopie", "unregistered copy") : " - " + jmeno;
            form.Text = t;
        }
    }
}
