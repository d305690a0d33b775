using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace tpv
{
    /// <summary>
    /// Export gridů a kalkulací do sešitu Excel (xlsx, EPPlus 4.5.3.3).
    /// Cílový soubor: SouborProVlozeni, je-li zadán (list se přidá do existujícího sešitu), jinak
    /// s SaveToFile dialog Uložit jako, bez něj dočasný soubor, který se otevře.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class ExporToOXML
    {
        /// <summary>Jméno listu a souboru.</summary>
        public string Nazev { get; set; } = "Export";
        /// <summary>Jméno kalkulace (do hlavičky).</summary>
        public string NazevKalk { get; set; } = string.Empty;
        /// <summary>Číslo zakázky (do hlavičky).</summary>
        public string Cis_Zak { get; set; } = string.Empty;
        /// <summary>true: soubor se uloží přes dialog; false: otevře se dočasný soubor.</summary>
        public bool SaveToFile { get; set; }
        /// <summary>Text v buňkách se zalamuje.</summary>
        public bool EnableWrapText { get; set; }
        /// <summary>Text začínající "=" v prvním sloupci se zapíše jako vzorec.</summary>
        public bool PrvniSloupecPovolitVypocet { get; set; }
        /// <summary>Soubor, do kterého se export zapsal (a do kterého se zapíše další export).</summary>
        public string SouborProVlozeni { get; set; } = string.Empty;

        // ---------- list ----------

        /// <summary>Zapíše hodnotu do buňky: číslo jako číslo, "=…" v prvním sloupci jako vzorec.</summary>
        void Bunka(ExcelWorksheet ws, int r, int c, object hodnota)
        {
            // A leading "=" becomes a formula only in column 1 with PrvniSloupecPovolitVypocet on,
            // and the "=" is dropped from the stored formula. Elsewhere the same text stays text.
            string s = ValueHelpers.NullSafeToString(hodnota);
            // Order matters: the formula check runs first. Numeric types are stored as double. A
            // numeric string is converted only if it has no surrounding spaces and no leading zero
            // before a digit. So "0.5" becomes a number, while "007" and " 5" stay text.
            if (c == 1 && PrvniSloupecPovolitVypocet && s.StartsWith("="))
                ws.Cells[r, c].Formula = s.Substring(1);
            else if (hodnota is double || hodnota is int || hodnota is decimal || hodnota is float || hodnota is long)
                ws.Cells[r, c].Value = Convert.ToDouble(hodnota);
            else if (s.Length > 0 && s.Trim() == s && ValueHelpers.IsDouble(s) && !(s.Length > 1 && s[0] == '0' && char.IsDigit(s[1])))
                ws.Cells[r, c].Value = ValueHelpers.IsDouble2(s);
            else
                ws.Cells[r, c].Value = s;
            // Wrapping applies only to cells written through here. Titles and header keys written
            // directly stay unwrapped.
            if (EnableWrapText) ws.Cells[r, c].Style.WrapText = true;
        }

        /// <summary>Hlavička listu: název tučně a dvojice popis – hodnota. Vrací další volný řádek.</summary>
        int Hlavicka(ExcelWorksheet ws, string titulek, Dictionary<string, string> hlavicka)
        {
            // Layout: row 1 is the title (bold, 14 pt), then an optional NazevKalk row, an
            // optional order number row and one row per header pair. An empty NazevKalk or Cis_Zak
            // adds no row.
            int r = 1;
            ws.Cells[r, 1].Value = titulek;
            ws.Cells[r, 1].Style.Font.Bold = true;
            ws.Cells[r, 1].Style.Font.Size = 14;
            r++;
            if (!string.IsNullOrEmpty(NazevKalk)) { ws.Cells[r, 1].Value = NazevKalk; r++; }
            if (!string.IsNullOrEmpty(Cis_Zak)) { ws.Cells[r, 1].Value = Translate.LngM("Číslo zakázky", "Order number"); ws.Cells[r, 2].Value = Cis_Zak; r++; }
            if (hlavicka != null)
                foreach (KeyValuePair<string, string> kv in hlavicka)
                {
                    ws.Cells[r, 1].Value = kv.Key;
                    ws.Cells[r, 1].Style.Font.Bold = true;
                    Bunka(ws, r, 2, kv.Value);
                    r++;
                }
            // One blank row follows the header. With only the title, the next free row is 3.
            return r + 1;
        }

        /// <summary>Grid do listu od řádku r: záhlaví tučně, pak řádky (FormattedValue).</summary>
        int Grid(ExcelWorksheet ws, int r, DataGridView dgv, bool jenViditelne, bool jenVybrane)
        {
            // A null grid writes nothing and returns r unchanged.
            if (dgv == null) return r;
            // Columns follow on-screen order (DisplayIndex), not collection order. Hidden columns
            // are dropped only with jenViditelne.
            List<DataGridViewColumn> cols = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => !jenViditelne || c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            for (int i = 0; i < cols.Count; i++)
            {
                ws.Cells[r, i + 1].Value = cols[i].HeaderText;
                ws.Cells[r, i + 1].Style.Font.Bold = true;
                ws.Cells[r, i + 1].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            }
            r++;
            // With jenVybrane, only row indexes from SelectedRows are written. Otherwise vybrane
            // stays null and every row passes.
            List<int> vybrane = jenVybrane ? ValueHelpers.SelectedRows(dgv) : null;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The new-row placeholder is never exported.
                if (row.IsNewRow || (jenViditelne && !row.Visible)) continue;
                if (vybrane != null && !vybrane.Contains(row.Index)) continue;
                for (int i = 0; i < cols.Count; i++)
                {
                    // cols[i].Index maps back to the row's cell, because sheet column i follows
                    // display order.
                    DataGridViewCell cell = row.Cells[cols[i].Index];
                    // Raw numbers keep their type so Bunka stores them as numbers. Everything else
                    // goes out as the displayed, formatted text.
                    object v = cell.Value is double || cell.Value is int || cell.Value is decimal ? cell.Value : cell.FormattedValue;
                    Bunka(ws, r, i + 1, v);
                }
                r++;
            }
            // Auto-fit covers the whole used range of the sheet, header included, with widths held
            // between 6 and 60.
            if (cols.Count > 0 && ws.Dimension != null)
                ws.Cells[ws.Dimension.Address].AutoFitColumns(6, 60);
            return r;
        }

        /// <summary>
        /// Sheet names must be unique in the workbook. On a clash " (2)", " (3)", … is appended,
        /// and the base is cut so the name stays within 31 characters. Example: a 30-character name
        /// plus " (2)" keeps 27 characters of the base.
        /// </summary>
        static ExcelWorksheet NovyList(ExcelPackage p, string nazev)
        {
            string n = ValueHelpers.nazevListuProExcel(nazev);
            string jmeno = n;
            for (int i = 2; p.Workbook.Worksheets[jmeno] != null; i++)
            {
                string s = " (" + i + ")";
                jmeno = (n.Length + s.Length > 31 ? n.Substring(0, 31 - s.Length) : n) + s;
            }
            return p.Workbook.Worksheets.Add(jmeno);
        }

        // ---------- soubor ----------

        /// <summary>Cílový soubor; null, když uživatel dialog zrušil.</summary>
        string CilovySoubor(string navrh)
        {
            // A set SouborProVlozeni takes precedence over SaveToFile: no dialog appears and the
            // sheet goes into that file.
            if (!string.IsNullOrEmpty(SouborProVlozeni)) return SouborProVlozeni;
            string jmeno = ValueHelpers.RemoveIllegalCharacters(string.IsNullOrEmpty(navrh) ? "Export" : navrh);
            if (SaveToFile)
            {
                using (SaveFileDialog d = new SaveFileDialog())
                {
                    d.Filter = "Excel (*.xlsx)|*.xlsx";
                    d.FileName = jmeno + ".xlsx";
                    // Cancel returns null, and Export then writes nothing.
                    return d.ShowDialog() == DialogResult.OK ? d.FileName : null;
                }
            }
            // The timestamp to the second gives each temp export its own name, unless two exports
            // run within the same second.
            return Path.Combine(Path.GetTempPath(), jmeno + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx");
        }

        /// <summary>Otevře sešit (existující soubor se doplní), dá ho naplnit a uloží. Vrací cestu, nebo null.</summary>
        string Export(string navrh, Action<ExcelPackage> naplnit)
        {
            // Read before saving, because SouborProVlozeni is overwritten below.
            bool vlozit = !string.IsNullOrEmpty(SouborProVlozeni);
            string soubor = CilovySoubor(navrh);
            if (soubor == null) return null;
            FileInfo fi = new FileInfo(soubor);
            // An existing file is loaded so new sheets are added to it. Save writes back to the
            // loaded file, while a new package needs SaveAs.
            using (ExcelPackage p = fi.Exists ? new ExcelPackage(fi) : new ExcelPackage())
            {
                naplnit(p);
                if (fi.Exists) p.Save();
                else p.SaveAs(fi);
            }
            // Remembering the path makes every later export from this instance add to the same
            // workbook.
            SouborProVlozeni = soubor;
            // Only a newly created temp file is opened in its associated application. A failure to
            // open it is logged, not thrown.
            if (!vlozit && !SaveToFile)
            {
                try { Process.Start(soubor); }
                catch (Exception ex) { new ErrToLog("ExporToOXML: " + soubor, ex, Nazev, true, App.NAZEV); }
            }
            return soubor;
        }

        // ---------- exporty ----------

        public void ExportDoXlsx(DataGridView dgv, bool jenViditelne, bool jenVybrane)
        {
            ExportDoXlsx(null, dgv, jenViditelne, jenVybrane);
        }

        /// <summary>Grid s hlavičkou (popis – hodnota) na list Nazev.</summary>
        public void ExportDoXlsx(Dictionary<string, string> hlavicka, DataGridView dgv, bool jenViditelne, bool jenVybrane)
        {
            Export(Nazev, p =>
            {
                ExcelWorksheet ws = NovyList(p, Nazev);
                int r = Hlavicka(ws, Nazev, hlavicka);
                Grid(ws, r, dgv, jenViditelne, jenVybrane);
            });
        }

        /// <summary>
        /// Depth-first in Controls order; returns the first DataGridView found, or null.
        /// </summary>
        static DataGridView PrvniGrid(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x is DataGridView) return (DataGridView)x;
                DataGridView d = PrvniGrid(x);
                if (d != null) return d;
            }
            return null;
        }

        /// <summary>
        /// Kalkulace: souhrn (dataGrid) na první list, pak grid každé záložky, která je zaškrtnutá
        /// ve výběru stránek (první sloupec check box v pageGrid; bez výběru všechny).
        /// </summary>
        public void ExportDoExceluKalkulaci(DataGridView pageGrid, TabControl zalozky, DataGridView souhrn, string nazevKalkulace, string stranka, bool vychozi)
        {
            // A non-empty calculation name also replaces NazevKalk, so it appears in the header of
            // every sheet from this and later exports.
            if (!string.IsNullOrEmpty(nazevKalkulace)) NazevKalk = nazevKalkulace;
            Export(string.IsNullOrEmpty(nazevKalkulace) ? Nazev : nazevKalkulace, p =>
            {
                ExcelWorksheet ws = NovyList(p, Nazev);
                // The summary comes first, then one sheet per selected tab. Tabs without a grid
                // are skipped.
                Grid(ws, Hlavicka(ws, Nazev, null), souhrn, true, false);
                foreach (TabPage tp in VybraneZalozky(pageGrid, zalozky))
                {
                    DataGridView g = PrvniGrid(tp);
                    if (g == null) continue;
                    ExcelWorksheet wz = NovyList(p, tp.Text);
                    Grid(wz, Hlavicka(wz, tp.Text, null), g, true, false);
                }
            });
        }

        /// <summary>
        /// Column 0 of the selection grid is the check box, column 1 the tab text or name. A null
        /// grid, fewer than two columns or nothing checked selects every tab. A null TabControl
        /// yields nothing.
        /// </summary>
        static IEnumerable<TabPage> VybraneZalozky(DataGridView vyber, TabControl zalozky)
        {
            if (zalozky == null) yield break;
            HashSet<string> jmena = null;
            if (vyber != null && vyber.Columns.Count > 1)
            {
                jmena = new HashSet<string>();
                foreach (DataGridViewRow r in vyber.Rows)
                    if (!r.IsNewRow && ValueHelpers.ReturnBoolean(r.Cells[0].Value, false))
                        jmena.Add(ValueHelpers.NullSafeToString(r.Cells[1].Value));
                // Nothing checked means no filter, not an empty export.
                if (jmena.Count == 0) jmena = null;
            }
            foreach (TabPage tp in zalozky.TabPages)
                if (jmena == null || jmena.Contains(tp.Text) || jmena.Contains(tp.Name))
                    yield return tp;
        }

        /// <summary>Kalkulační postup: grid každé vybrané záložky a soubory (fileGrid) na vlastní listy.</summary>
        public void ExportDoExceluKalkulacniPostup(DataGridView fileGrid, TabControl zalozky, List<string> casti, string stranka, bool a, bool b, bool c, bool d)
        {
            Export(Nazev, p =>
            {
                // Null selection: every tab.
                foreach (TabPage tp in VybraneZalozky(null, zalozky))
                {
                    DataGridView g = PrvniGrid(tp);
                    // fileGrid is skipped here because it gets its own sheet below.
                    if (g == null || g == fileGrid) continue;
                    ExcelWorksheet ws = NovyList(p, tp.Text);
                    Grid(ws, Hlavicka(ws, tp.Text, null), g, true, false);
                }
                if (fileGrid != null && fileGrid.Rows.Count > 0)
                {
                    ExcelWorksheet ws = NovyList(p, Translate.LngM("Soubory", "Files"));
                    Grid(ws, Hlavicka(ws, Nazev, null), fileGrid, true, false);
                }
                // Keeps the workbook from being saved without any sheet when nothing was exported.
                if (p.Workbook.Worksheets.Count == 0) NovyList(p, Nazev);
            });
        }

        /// <summary>Krycí list kalkulace: výkony (DV, Nh, cena, kusy, režie, poznámka) a součty.</summary>
        void KryciList(string verze, TabControl zalozky, Dictionary<string, CalculationItem> vykony, double cenaCelkem, double cenaBezUst, string nazevProjektu, string nazevKalkulace, string soubor, bool celyTotal, int zalozka)
        {
            // A non-empty soubor redirects this and later exports into that file.
            if (!string.IsNullOrEmpty(soubor)) SouborProVlozeni = soubor;
            Export(string.IsNullOrEmpty(nazevProjektu) ? Nazev : nazevProjektu, p =>
            {
                // The sheet is named after tab number zalozka when that index is in range,
                // otherwise after Nazev.
                string list = zalozka >= 0 && zalozky != null && zalozka < zalozky.TabCount ? zalozky.TabPages[zalozka].Text : Nazev;
                ExcelWorksheet ws = NovyList(p, list);
                Dictionary<string, string> h = new Dictionary<string, string>();
                h[Translate.LngM("Projekt", "Project")] = nazevProjektu;
                h[Translate.LngM("Kalkulace", "Calculation")] = nazevKalkulace;
                h[Translate.LngM("Krycí list", "Cover sheet")] = verze;
                int r = Hlavicka(ws, Nazev, h);
                string[] hl = { "DV", "Typ", "Nh", Translate.LngM("Cena", "Price"), Translate.LngM("Cena celkem", "Total price"), Translate.LngM("Ks celkem", "Pcs total"), Translate.LngM("Jedn.", "Unit"), Translate.LngM("Režie", "Overhead"), Translate.LngM("Poznámka", "Note") };
                for (int i = 0; i < hl.Length; i++) { ws.Cells[r, i + 1].Value = hl[i]; ws.Cells[r, i + 1].Style.Font.Bold = true; }
                r++;
                int prvni = r;
                // A null vykony writes only the column headers, the total row and the prices.
                foreach (KeyValuePair<string, CalculationItem> kv in vykony ?? new Dictionary<string, CalculationItem>())
                {
                    CalculationItem v = kv.Value;
                    // Falls back to the dictionary key when DV is empty.
                    ws.Cells[r, 1].Value = string.IsNullOrEmpty(v.DV) ? kv.Key : v.DV;
                    ws.Cells[r, 2].Value = v.Typ;
                    ws.Cells[r, 3].Value = v.Nh;
                    ws.Cells[r, 4].Value = v.Cena;
                    ws.Cells[r, 5].Value = v.CenaCelk;
                    ws.Cells[r, 6].Value = v.KsCelk;
                    ws.Cells[r, 7].Value = v.Jedn;
                    ws.Cells[r, 8].Value = v.Rezie;
                    ws.Cells[r, 9].Value = v.Poznamka;
                    r++;
                }
                ws.Cells[r, 1].Value = Translate.LngM("Celkem", "Total");
                ws.Cells[r, 1].Style.Font.Bold = true;
                // Sums are written only if at least one row exists. Example: item rows 8 to 12
                // give SUM(C8:C12) in C13.
                if (r > prvni)
                {
                    ws.Cells[r, 3].Formula = "SUM(C" + prvni + ":C" + (r - 1) + ")";
                    ws.Cells[r, 5].Formula = "SUM(E" + prvni + ":E" + (r - 1) + ")";
                }
                r += 2;
                ws.Cells[r, 1].Value = Translate.LngM("Cena celkem", "Total price");
                ws.Cells[r, 2].Value = cenaCelkem;
                r++;
                ws.Cells[r, 1].Value = Translate.LngM("Cena celkem bez úst.", "Total price without ust.");
                ws.Cells[r, 2].Value = cenaBezUst;
                ws.Cells[ws.Dimension.Address].AutoFitColumns(6, 60);
            });
        }

        /// <summary>
        /// Both cover sheet variants produce the same layout and differ only in the version text in
        /// the header.
        /// </summary>
        public void ExportDoKrycihoListuKalkulace18_12(TabControl zalozky, Dictionary<string, CalculationItem> vykony, double cenaCelkem, double cenaBezUst, string nazevProjektu, string nazevKalkulace, string soubor, bool celyTotal, int zalozka)
        {
            KryciList("18.12", zalozky, vykony, cenaCelkem, cenaBezUst, nazevProjektu, nazevKalkulace, soubor, celyTotal, zalozka);
        }

        public void ExportDoKrycihoListuKalkulace20_05(TabControl zalozky, Dictionary<string, CalculationItem> vykony, double cenaCelkem, double cenaBezUst, string nazevProjektu, string nazevKalkulace, string soubor, bool celyTotal, int zalozka)
        {
            KryciList("20.05", zalozky, vykony, cenaCelkem, cenaBezUst, nazevProjektu, nazevKalkulace, soubor, celyTotal, zalozka);
        }
    }
}
