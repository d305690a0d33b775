/*
 * Reads priced rows from an EPPlus worksheet by matching a start row's value in columns 11–14
 * against later rows, collecting column 10 text or summing column 3 × column 8. Grid and tab
 * helpers find a row by its "Kod" text, find tab pages by text or tag, and re-sort the pages from
 * index 2 on while keeping the first two in front. Ex5 gathers checked rows from the tabs chosen
 * in PageSelectionForm5 into a dictionary of CalculationItem entries. It then passes that
 * dictionary to one of two exporters, either after each tab or once after all tabs. B2_Click
 * copies qualifying rows from the tabs named in one row of dataGrid into a ModuleDetailForm grid
 * and shows it. pb1_Paint draws a hint text while no image is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using tpv;

namespace tpv_m.Kalkulace
{
    /// <summary>
    /// Přístupy na okno Kalkulace
    /// </summary>
    public sealed partial class frmKalkulace : Form
    {
        /// <summary>
        /// najde odpovídající pozici dle množství v tabulce
        /// </summary>
        /// <param name="xl"></param>
        /// <param name="idRadky"></param>
        /// <param name="obsahX">poslední prohledávaný řádek</param>
        /// <param name="l2"></param>
        /// <param name="isL2"></param>
        /// <returns></returns>
        private string EpplusVratNacenkuPolozky(OfficeOpenXml.ExcelWorksheet xl, int idRadky, int obsahX, bool l2, bool isL2)
        {
            // Collects newline-terminated entries, and the trailing newline is removed before
            // returning.
            string cena = string.Empty;
            string nalezenaPolozka = string.Empty;
            // Column (11–14) of the first non-empty cell in the start row; it is -1 only when no
            // cell is filled, and that case returns before x is used.
            int x = -1;

            // Column of the rightmost non-empty cell in the start row; it equals x when only one
            // of the four columns is filled.
            int xHledUstup = -1;
            string celaPolozka = string.Empty;
            // Left-to-right scan: if column 11 is empty and column 12 holds "3", then x = 12,
            // nalezenaPolozka = "3" and celaPolozka ends with 2 (i - 10).
            for (int i = 11; i < 15; i++)
            {
                string o_10 = xl.Cells[idRadky, i].Value != null ? xl.Cells[idRadky, i].Value.NullSafeToString() : string.Empty;
                if (!string.IsNullOrEmpty(o_10))
                {
                    x = i;
                    nalezenaPolozka = o_10;
                    celaPolozka = $"Celá téna {i - 10}";
                    break;
                }
            }

            // Right-to-left scan over the same four columns; if columns 12 and 13 are filled,
            // xHledUstup = 13 while x stays 12.
            for (int i = 14; i >= 11; i--)
            {
                string o_10 = xl.Cells[idRadky, i].Value != null ? xl.Cells[idRadky, i].Value.NullSafeToString() : string.Empty;
                if (!string.IsNullOrEmpty(o_10))
                {
                    xHledUstup = i;
                    break;
                }
            }

            // No value in columns 11–14 of the start row gives an empty result, so nothing after
            // this line runs.
            if (nalezenaPolozka == string.Empty)
            {
                return string.Empty;
            }

            // ustupy stěn
            if (idRadky == 8)
            {
                // For start row 8 only, the column is moved one step right, so the x == 11 &&
                // xHledUstup == 11 stop test below cannot hold for that row.
                xHledUstup++;
            }

            // Scanning starts on the row after the start row and includes obsahX; if obsahX is not
            // beyond the start row, the loop body never runs and the result is empty.
            idRadky++;
            for (int i = idRadky; i <= obsahX; i++)
            {
                bool ckkl = false;
                string poslCislo = string.Empty;
                string pomCena = string.Empty;

                // A non-empty column 10 marks the row as priced (ckkl), and its text is what gets
                // appended.
                pomCena = xl.Cells[i, 10].Value != null ? xl.Cells[i, 10].Value.NullSafeToString() : string.Empty;
                if (pomCena != string.Empty)
                {
                    ckkl = true;
                }

                // With l2 only priced rows are compared; without l2 every row in the range is
                // compared.
                if (ckkl || !l2)  // hledání celé stěny
                {
                    // Compares the same column x found in the start row, not the first filled
                    // column of this row.
                    poslCislo = xl.Cells[i, x].Value != null ? xl.Cells[i, x].Value.NullSafeToString() : string.Empty;

                    if (poslCislo == nalezenaPolozka)
                    {
                        // In l2 mode a match appends the column 10 text, e.g. "120\n".
                        if (l2)
                        {
                            cena += pomCena + "\n"; //Nacenka
                        }
                        else
                        {
                            // Unpriced match outside l2 mode: the cell left of x is appended after
                            // celaPolozka and " -". When x is 11 that cell is column 10, which is
                            // empty on an unpriced row, so nothing is added.
                            if (!ckkl)
                            {
                                string ustup = xl.Cells[i, x - 1].Value != null ? xl.Cells[i, x - 1].Value.NullSafeToString() : string.Empty;
                                if (!string.IsNullOrEmpty(ustup))
                                {
                                    cena += celaPolozka + " -" + ustup + "\n";
                                }
                            }
                            else
                            {
                                // Priced match outside l2 mode appends its column 10 text just as
                                // in l2 mode.
                                cena += pomCena + "\n"; //Nacenka
                            }
                        }
                    }
                    else
                    {
                        // jde o výkaz výměr
                        if (x == 11 && xHledUstup == 11)
                        {
                            // When only column 11 of the start row is filled (and it is not row
                            // 8), isL2 stops the scan at the first compared row whose column 11
                            // differs; otherwise scanning runs to obsahX.
                            if (isL2)
                                break;
                        }
                    }
                }
            }

            // Every appended entry has at least one character before its newline, so any non-empty
            // result passes this test and loses only its last "\n".
            if (cena.Length > 1)
            {
                cena = cena.Substring(0, cena.Length - 1);
            }

            return cena;
        }

        /// <summary>
        /// najde odpovídající pozici dle množství v tabulce
        /// </summary>
        /// <param name="xl"></param>
        /// <param name="idRadky"></param>
        /// <param name="obsahX">poslední prohledávaný řádek</param>
        /// <returns></returns>
        private string EpplusVratNacenkuPoslPol(OfficeOpenXml.ExcelWorksheet xl, int idRadky, int obsahX)
        {
            // Newline-separated column 10 values of priced rows whose first filled column among
            // 11–14 matches the start row's first filled value.
            string cena = string.Empty;

            string nalezenaPolozka = string.Empty;

            // Only the start row's value is kept here, not its column, because each later row is
            // matched by its own first filled cell.
            for (int i = 11; i < 15; i++)
            {
                string o_10 = xl.Cells[idRadky, i].Value != null ? xl.Cells[idRadky, i].Value.NullSafeToString() : string.Empty;
                if (!string.IsNullOrEmpty(o_10))
                {

                    nalezenaPolozka = o_10;
                    break;
                }
            }

            // An empty start row (columns 11–14) returns an empty string.
            if (nalezenaPolozka == string.Empty)
            {
                return string.Empty;
            }


            // All rows from the next one through obsahX are checked; there is no early stop, so
            // every matching priced row contributes.
            idRadky++;
            for (int i = idRadky; i <= obsahX; i++)
            {
                bool ckkl = false;
                string poslCislo = string.Empty;
                string pomCena = string.Empty;

                pomCena = xl.Cells[i, 10].Value != null ? xl.Cells[i, 10].Value.NullSafeToString() : string.Empty;
                if (pomCena != string.Empty)
                {
                    ckkl = true;
                }


                // Rows with an empty column 10 are skipped entirely.
                if (ckkl)  // hledání celé stěny
                {
                    // Finds this row's first non-empty value in columns 11–14; when none is
                    // filled, poslCislo stays empty and cannot equal the non-empty search value.
                    for (int j = 11; j < 15; j++)
                    {
                        string o_10 = xl.Cells[i, j].Value != null ? xl.Cells[i, j].Value.NullSafeToString() : string.Empty;
                        if (!string.IsNullOrEmpty(o_10))
                        {
                            poslCislo = o_10;
                            break;
                        }
                    }

                    if (poslCislo == nalezenaPolozka)
                    {
                        cena += pomCena + "\n"; //Nacenka
                    }
                }
            }

            // Strips the trailing newline; a single entry "85\n" becomes "85".
            if (cena.Length > 1)
            {
                cena = cena.Substring(0, cena.Length - 1);
            }

            return cena;
        }

        /// <summary>
        /// najde odpovídající pozici dle množství v tabulce
        /// </summary>
        /// <param name="xl"></param>
        /// <param name="sestavaVymer">cislo polozky</param>
        /// <param name="int1">Plati od radku</param>
        /// <param name="int2">Plati do radku</param>
        /// <returns></returns>
        private double EpplusVyratCenaSestavyVymer(OfficeOpenXml.ExcelWorksheet xl, string sestavaVymer, int int1, int int2)
        {
            // Sums quantity × price over rows int1 through int2 inclusive; it stays 0 when no row
            // matches or int1 is greater than int2.
            double cena = 0;
            for (int i = int1; i <= int2; i++)
            {
                bool ckkl = false;
                string poslCislo = string.Empty;
                string pomCena = string.Empty;

                // Only rows with a non-empty column 10 take part in the sum.
                pomCena = xl.Cells[i, 10].Value != null ? xl.Cells[i, 10].Value.NullSafeToString() : string.Empty;
                if (pomCena != string.Empty)
                {
                    ckkl = true;
                }

                for (int j = 11; j < 15; j++)
                {
                    string o_10 = xl.Cells[i, j].Value != null ? xl.Cells[i, j].Value.NullSafeToString() : string.Empty;
                    if (!string.IsNullOrEmpty(o_10))
                    {
                        break;
                    }
                }

                // The row's item number is its rightmost filled cell in columns 11–14; with "1" in
                // 11 and "1.2" in 12 it is "1.2", which is compared with sestavaVymer.
                for (int j = 14; j >= 11; j--)
                {
                    string o_10 = xl.Cells[i, j].Value != null ? xl.Cells[i, j].Value.NullSafeToString() : string.Empty;
                    if (!string.IsNullOrEmpty(o_10))
                    {
                        poslCislo = o_10;
                        break;
                    }
                }


                if (ckkl && poslCislo == sestavaVymer)
                {
                    // Quantity from column 3 parsed as an integer with default 0, and price from
                    // column 8 parsed as a double with default 0; an empty cell is replaced by a
                    // resolved string before parsing. For example, 4 × 12.5 adds 50.
                    int mnozstvi = ((xl.Cells[i, 3].Value != null ? xl.Cells[i, 3].Value.NullSafeToString() : StringResolver.ResolveString(-1194251842)).IsInteger2(0, true));
                    double cenaNac = ((xl.Cells[i, 8].Value != null ? xl.Cells[i, 8].Value.NullSafeToString() : StringResolver.ResolveString(-1194251842)).IsDouble2(0));

                    cena += mnozstvi * cenaNac;
                }
            }
            return cena;
        }

        /// <summary>
        /// najde kod v zadaném poli
        /// </summary>
        /// <param name="g1"></param>
        /// <param name="string1">hledaný kód</param>
        /// <returns></returns>
        private int GridVratIndex(DataGridView g1, string string1)
        {
            // Returns the index of the first row whose formatted "Kod" text equals string1 exactly
            // (case-sensitive), or -1 when there is none.
            int retVal = -1;
            for (int i = 0; i < g1.Rows.Count; i++)
            {
                if (g1["Kod", i].FormattedValue.ToString() == string1)
                {
                    retVal = i;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// najde objekt na daném tabu
        /// </summary>
        /// <param name="inputString">řetězec dle které naleznu objekt</param>
        private TabPage VratControlTabPage(string inputString)
        {
            // Compares page captions case-insensitively via ToUpper, including the first two
            // pages; returns the first match or null.
            foreach (TabPage tp in mainTabs.TabPages)
            {
                if (tp.Text.ToUpper() == inputString.ToUpper())
                {
                    return tp;
                }
            }
            return null;
        }

        /// <summary>
        /// najde controlu na daném tabu
        /// </summary>
        /// <param name="inputString">řetězec dle které naleznu objekt</param>
        private TabPage VratControlNaTabuTag(string inputString)
        {
            foreach (TabPage tp in mainTabs.TabPages)
            {
                // Same search as VratControlTabPage, but against the string form of each page's
                // Tag.
                if (tp.Tag.NullSafeToString().ToUpper() == inputString.ToUpper())
                {
                    return tp;
                }
            }
            return null;
        }

        /// <summary>
        /// vrati ustup "D1"
        /// </summary>
        /// <param name="dgv">Nalevo od této gridview vrátí index ustupu</param>
        private double VratUstupGrid(DataGridView dgv)
        {
            // Result is the largest numeric "Ks_20" value plus 10: values 5, 30 and "x" give 40. A
            // grid with no numeric values gives 10, and because the maximum starts at 0, negative
            // values never lower it.
            double ustup = 10;
            double retVal = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if ((dgv["Ks_20", i].FormattedValue.ToString()).IsDouble())
                {
                    double ksVal = double.Parse(dgv["Ks_20", i].Value.ToString());
                    if (ksVal > retVal)
                    {
                        retVal = ksVal;
                    }
                }
            }
            return retVal + ustup;
        }

        /// <summary>
        /// Přesune viditelnou záložku doleva nebo doprava dle parametru true nebo false
        /// </summary>
        /// <param name="zlevaDoprava"></param>
        private void TabControlPosunTabDoleva(bool zlevaDoprava)
        {
            // Without the permission the order is left unchanged.
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.TabSeyrizeni, 10, true))
            {
                return;
            }

            int tabCount2 = mainTabs.TabPages.Count;

            // With exactly three pages, only one page is sortable, so no rebuild is done.
            if(tabCount2 == 3)
            {
                return;
            }

            // The selected page is remembered because clearing the collection below would lose the
            // selection.
            TabPage vstupni = mainTabs.SelectedTab;
            List<TabPage> zaloz = new List<TabPage>();
            // od indexu 2 se nachází polozky
            for (int i = 2; i < tabCount2; i++)
            {
                zaloz.Add(mainTabs.TabPages[i]);
            }

            // false sorts with the ascending comparer and true with the descending one; only pages
            // from index 2 on are sorted.
            if (!zlevaDoprava)
            {
                zaloz.Sort(new TabPageComparerAscending());
            }
            else
            {
                zaloz.Sort(new TabPageComparerDescending());
            }



            //index 1 je header tagy 
            zaloz.Insert(0, mainTabs.TabPages[1]);
            // tagy podkladu
            zaloz.Insert(0, mainTabs.TabPages[0]);
            // The collection is rebuilt in the new order: index 0, then index 1, then the sorted
            // pages.
            mainTabs.TabPages.Clear();
            mainTabs.TabPages.AddRange(zaloz.ToArray());
            mainTabs.SelectedTab = vstupni;
            // Marks the form as changed so the new page order counts as an edit.
            DataChanged = true;

        }

        #region events

        /// <summary>
        /// KLIK - export krycího listu kalkulace
        /// </summary>
        private void Ex5(object sender, EventArgs e)
        {
            #region kontroly přístupu

            // Either check failing ends the handler before the page-selection dialog is shown.
            if (!ValueHelpers.HlaskaONeregModulu(ModuleName))
            {
                return;
            }
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.CustomExportToExcel, 10, true))
            {
                return;
            }
            #endregion

            // Holds one CalculationItem per distinct text key; in per-tab mode it is cleared after
            // each tab's export, otherwise it accumulates over all checked tabs.
            Dictionary<string, CalculationItem> dictVykony = new Dictionary<string, CalculationItem>();

            // Only a Yes result from the selection dialog continues to the export.
            var frm = new PageSelectionForm5(mainTabs);
            var frmResult = frm.ShowDialog();

            if (frmResult != DialogResult.Yes)
            {
                return;
            }



            string nazevProjektu = string.Empty;
            double dejtCenaCelkemN = 0d;
            double dejtCenaCelkemBezUst = 0;

            // Checked means per-tab mode: totals are assigned rather than added, and each tab is
            // exported inside the loop. Unchecked sums over all checked tabs and exports once
            // after the loop.
            bool celyTotalPro_JS = frm.checkBoxOption.Checked;

            var ee = new ExporToOXML();

            ee.Nazev = "rozpocet";
            ee.PrvniSloupecPovolitVypocet = true;


            // Tabs start at index 2, and pagesGrid row ikTotal - 2 belongs to tab ikTotal;
            // bool.Parse needs its formatted column 0 text to read True or False.
            for (int ikTotal = 2; ikTotal < mainTabs.TabCount; ikTotal++)
            {
                bool zaskrtnutyObjek = bool.Parse(frm.pagesGrid[0, ikTotal - 2].FormattedValue.ToString());
                if (zaskrtnutyObjek)
                {
                    var nudKoef = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[ikTotal].Controls.Find("nudKoef", true)) as NumericUpDown;
                    // The tab's coefficient is rounded half away from zero (2.5 → 3) and scales
                    // both the hour counts and the price total.
                    double nudKoefVal = Math.Round((double)nudKoef.Value, MidpointRounding.AwayFromZero);

                    if (celyTotalPro_JS)
                    {
                        // Per-tab mode keeps only this tab's rounded coefficient; otherwise the
                        // coefficients add up, e.g. 2 and 3 give 5.
                        dejtCenaCelkemN = nudKoefVal;
                    }
                    else
                    {
                        dejtCenaCelkemN += nudKoefVal;
                    }


                    var cbo = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[ikTotal].Controls.Find("cboPopis", true)) as ComboBox;

                    var dgv = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[ikTotal].Controls.Find("dgv", true)) as DataGridView;

                    // The project name comes from the first checked tab only.
                    if (nazevProjektu == string.Empty)
                    {
                        var tbProUR = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[ikTotal].Controls.Find("tbProUR", true)) as TextBox;
                        nazevProjektu = tbProUR.Text;
                    }

                    var tbCena = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[ikTotal].Controls.Find(StringResolver.ResolveString(-1194110401), true)) as TextBox;

                    if (celyTotalPro_JS)
                    {
                        // Price text times coefficient; non-numeric text counts as 0, e.g. "1500"
                        // with coefficient 2 gives 3000.
                        dejtCenaCelkemBezUst = ValueHelpers.IsDouble2(tbCena.Text, 0d) * nudKoefVal;
                    }
                    else
                    {
                        dejtCenaCelkemBezUst += ValueHelpers.IsDouble2(tbCena.Text, 0d) * nudKoefVal;
                    }

                    int delitel = 1;
                    if (cbo.SelectedIndex == 0)
                    {
                        delitel = 60;
                    }

                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        // Only rows with Bool_table set and a Typ other than "EL" are aggregated.
                        if (ValueHelpers.ReturnBoolean(dgv["Bool_table", j].Value, false))
                        {
                            string dbTyp = dgv["Typ", j].Value.NullSafeToString();
                            if (dbTyp != "EL")
                            {
                                int dbId = ValueHelpers.IsInteger2(dgv["SID", j].Value, -1, true);
                                string dbDVs = dgv[StringResolver.ResolveString(-1194123104), j].FormattedValue.ToString();
                                double dbHodnotaMj = ValueHelpers.IsDouble2(dgv[StringResolver.ResolveString(-1194121389), j].Value, 0d, false);
                                double dbCenaNH = ValueHelpers.IsDouble2(dgv["CenaNaMj", j].Value, 0d, false);
                                // PočetNh is parsed from its formatted text with double.Parse and
                                // then multiplied by the tab coefficient.
                                double dbPocetNh = double.Parse(dgv["PočetNh", j].FormattedValue.ToString());
                                dbPocetNh *= nudKoefVal;
                                // The unit price defaults to 1 when the cell is not a number.
                                double dbCenaJedn = ValueHelpers.IsDouble2(dgv[StringResolver.ResolveString(-1194121372), j].Value, 1d, false);
                                string dbPoznamka = dgv["Comment", j].FormattedValue.ToString();
                                double dbMnozstvi = 0d;

                                if (dbTyp == StringResolver.ResolveString(-1194244866))
                                {
                                    // With dbPocetNh 6, dbHodnotaMj 120, dbCenaNH 30 and delitel
                                    // 60 this gives 6 × 2 + 0.5 = 12.5; the other branch would
                                    // give 6 × 120 = 720.
                                    dbMnozstvi = dbPocetNh * (dbHodnotaMj / delitel) + dbCenaNH / delitel;
                                }
                                else
                                {
                                    dbMnozstvi = dbPocetNh * dbHodnotaMj;
                                }

                                // Rows whose SID is not positive (or not an integer, giving -1)
                                // are keyed by text. If the checked column holds an integer, the
                                // lines after the first are joined; otherwise the whole text is
                                // used.
                                if (dbId <= 0)
                                {
                                    bool jeCislo = ValueHelpers.IsInteger(dgv[StringResolver.ResolveString(-1193986737), j].FormattedValue.ToString());
                                    string textPolozky = dgv[StringResolver.ResolveString(-1193986593), j].FormattedValue.ToString();
                                    if (jeCislo)
                                    {
                                        string[] radky = textPolozky.Split('\n');
                                        if (radky.Length >= 2)
                                        {
                                            textPolozky = string.Empty;
                                            for (int r = 1; r < radky.Length; r++)
                                            {
                                                textPolozky = textPolozky + radky[r] + StringResolver.ResolveString(-1194208542);
                                            }
                                            // The last character of the joined text is dropped
                                            // before it becomes the key.
                                            textPolozky = textPolozky.Substring(0, textPolozky.Length - 1);
                                            dbDVs = textPolozky;
                                        }
                                    }
                                    else
                                    {
                                        dbDVs = textPolozky;
                                    }
                                }

                                // An existing key adds the quantity to Nh and KsCelk and unit
                                // price × quantity to CenaCelk; Typ, Id, Cena and Jedn stay as set
                                // by the first row with that key.
                                int findDvs = ValueHelpers.IndexOf(dictVykony, dbDVs);

                                if (findDvs != -1)
                                {
                                    dictVykony[dbDVs].Nh += dbMnozstvi;
                                    dictVykony[dbDVs].CenaCelk += dbCenaJedn * dbMnozstvi;
                                    dictVykony[dbDVs].KsCelk += dbMnozstvi;
                                    if (!string.IsNullOrEmpty(dbPoznamka))
                                    {
                                        // Comments from all rows sharing a key are appended, each
                                        // followed by "|".
                                        dictVykony[dbDVs].Poznamka += dbPoznamka + "|";
                                    }
                                }
                                else
                                {
                                    // nový objekt
                                    CalculationItem vykony = new CalculationItem();
                                    vykony.Typ = dbTyp;
                                    vykony.Id = dbId;
                                    vykony.DV = dbDVs;
                                    vykony.Cena = dbCenaJedn;
                                    vykony.Nh = dbMnozstvi;
                                    vykony.Jedn = dgv["Jedn", j].FormattedValue.ToString();
                                    vykony.CenaCelk = dbCenaJedn * dbMnozstvi;
                                    vykony.KsCelk = dbMnozstvi;

                                    if (!string.IsNullOrEmpty(dbPoznamka))
                                    {
                                        vykony.Poznamka = dbPoznamka + "|";
                                    }

                                    // Rezie is read from the SQLite table vykony by Tipl = key
                                    // once per new key; a missing or non-numeric value becomes 0.
                                    AdoSQLite fceSetw = new AdoSQLite();
                                    fceSetw.SetQuery = "Select Rezie from vykony where Tipl = @Tipl";

                                    fceSetw.AddParameter("@Tipl", dbDVs);

                                    vykony.Rezie = ValueHelpers.IsDouble2(fceSetw.ReturnOneValue(), 0d);

                                    dictVykony.Add(dbDVs, vykony);
                                }
                            }
                        }
                    }

                    // Per-tab mode exports this tab right away, passing ikTotal, and then empties
                    // the dictionary so the next tab starts fresh.
                    if (celyTotalPro_JS)
                    {
                        string cesta = frm.radioButtonNoFile.Checked ? string.Empty : frm.textBoxFilePath.Text;

                        // Once the exporter object holds a non-empty SouborProVlozeni, that path
                        // replaces the dialog's choice for later tabs.
                        if (!string.IsNullOrEmpty(ee.SouborProVlozeni))
                        {
                            cesta = ee.SouborProVlozeni;
                        }

                        if (frm.radioButtonRight.Checked)
                        {
                            ee.ExportDoKrycihoListuKalkulace18_12(mainTabs, dictVykony, dejtCenaCelkemN, dejtCenaCelkemBezUst, nazevProjektu, NameComboBox.Text, cesta, celyTotalPro_JS, ikTotal);
                        }
                        else
                        {
                            ee.ExportDoKrycihoListuKalkulace20_05(mainTabs, dictVykony, dejtCenaCelkemN, dejtCenaCelkemBezUst, nazevProjektu, NameComboBox.Text, cesta, celyTotalPro_JS, ikTotal);
                        }
                        dictVykony.Clear();
                    }
                }
            }

            if (celyTotalPro_JS)
            {
                // After per-tab exports, one Yes/No prompt shows SouborProVlozeni, and Yes opens
                // it with Process.Start.
                var va = MessageBox.Show(string.Format(Translate.LngM(StringResolver.ResolveString(-1194266507), StringResolver.ResolveString(-1194266526)), ee.SouborProVlozeni), "Kalkulace", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (va == DialogResult.Yes)
                {
                    Process.Start(ee.SouborProVlozeni);
                }
            }
            else
            {
                if (frm.radioButtonRight.Checked)
                {
                    // Summed mode makes a single export after the loop, passing false and -1
                    // instead of a tab index.
                    ee.ExportDoKrycihoListuKalkulace18_12(mainTabs, dictVykony, dejtCenaCelkemN, dejtCenaCelkemBezUst, nazevProjektu, NameComboBox.Text, frm.radioButtonNoFile.Checked ? string.Empty : frm.textBoxFilePath.Text, false, -1);
                }
                else
                {
                    ee.ExportDoKrycihoListuKalkulace20_05(mainTabs, dictVykony, dejtCenaCelkemN, dejtCenaCelkemBezUst, nazevProjektu, NameComboBox.Text, frm.radioButtonNoFile.Checked ? string.Empty : frm.textBoxFilePath.Text, false, -1);
                }
            }
        }

        /// <summary>
        /// KLIK - užíván pro rychlé posouzení kalkulace
        /// </summary>
        private void B2_Click(object sender, EventArgs e)
        {
            ModuleDetailForm f2 = new ModuleDetailForm(Translate.LngM("Kalkulace - chybějící jednotlivé položky v EXCELu", "Kalkulace") + StringResolver.ResolveString(-1193943581), CalcContext, CalculationDate, mainTabs, NumberFormat);
            f2.StartPosition = FormStartPosition.CenterParent;

            f2.extraColumn.Visible = true;

            f2.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            for (int i = 0; i < f2.dataGridView1.Columns.Count; i++)
            {
                Console.WriteLine(f2.dataGridView1.Columns[i].AutoSizeMode.ToString());
                f2.dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            }


            // Ensures column layout is copied only from the first qualifying tab's grid.
            bool firstColWidth = false;
            // načtení dat z gridu s daty odeslanými z rekonstrukce kalkulace
            for (int i = 2; i < mainTabs.TabCount; i++)
            {
                bool vKombBoxurgent = false;
                // A tab is included only if a cell of row idxurgent in dataGrid, from column 5 on,
                // matches its caption case-insensitively.
                int idxurgent = FindRowIndex(StringResolver.ResolveString(-1193996037), null);
                for (int col13 = 5; col13 < dataGrid.Columns.Count; col13++)
                {
                    string ComboTN = dataGrid[col13, idxurgent].FormattedValue.ToString().ToUpper();
                    if (ComboTN == mainTabs.TabPages[i].Text.ToUpper())
                    {
                        vKombBoxurgent = true;
                        break;
                    }
                }

                if (vKombBoxurgent)
                {
                    var celeNumericUpDown = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[i].Controls.Find("nudKoef", true)) as NumericUpDown;
                    double celeNumeric = Math.Round((double)celeNumericUpDown.Value, MidpointRounding.AwayFromZero);

                    var tbCena = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[i].Controls.Find("tbNazev", true)) as TextBox;
                    string tbCenaText = tbCena.Text;

                    tbCena = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[i].Controls.Find("tbAdres", true)) as TextBox;
                    string tbCenaText1 = tbCena.Text;

                    tbCena = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[i].Controls.Find("tbProUR", true)) as TextBox;
                    string tbCenaText2 = tbCena.Text;
                    var dateTime = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[i].Controls.Find("dateTimePicker1", true)) as DateTimePicker;
                    string deTi = dateTime.Value.ToShortDateString();

                    var dgv = System.Linq.Enumerable.FirstOrDefault<Control>(mainTabs.TabPages[i].Controls.Find("dgv", true)) as DataGridView;


                    if (!firstColWidth)
                    {
                        for (int j = 0; j < dgv.Columns.Count; j++)
                        {
                            string colName = dgv.Columns[j].Name;
                            if (f2.dataGridView1.Columns.Contains(colName))
                            {
                                f2.dataGridView1.Columns[colName].Width = dgv.Columns[j].Width;
                                f2.dataGridView1.Columns[colName].MinimumWidth = dgv.Columns[j].MinimumWidth;
                                f2.dataGridView1.Columns[colName].FillWeight = dgv.Columns[j].FillWeight;
                                f2.dataGridView1.Columns[colName].AutoSizeMode = dgv.Columns[j].AutoSizeMode;
                                f2.dataGridView1.Columns[colName].Visible = dgv.Columns[j].Visible;
                            }
                        }
                        firstColWidth = true;
                    }

                    // The integer cast truncates (2.7 → 2); the copy in et_ZalozkaSirkaVRT_
                    // restores this value for each row.
                    int et_ZalozkaSirkaVRT = (int)celeNumericUpDown.Value;

                    int et_ZalozkaSirkaVRT_ = et_ZalozkaSirkaVRT;

                    for (int dgvR = 0; dgvR < dgv.Rows.Count; dgvR++)
                    {
                        if (ValueHelpers.ReturnBoolean(dgv["Bool_table", dgvR].Value, false) && dgv["Typ", dgvR].Value.NullSafeToString() != "EL")
                        {
                            // Reset per row because a row flagged etpZalozkaOdstra sets the
                            // multiplier to 1 for that row only.
                            et_ZalozkaSirkaVRT = et_ZalozkaSirkaVRT_;

                            string TypRadkuOBJ = dgv["Typ", dgvR].Value.NullSafeToString().ToUpper();

                            // Rows of this type get their type text from VLoperaceNaTyp using SID
                            // and a second column.
                            if (TypRadkuOBJ == StringResolver.ResolveString(-1194121432))
                            {
                                TypRadkuOBJ = ValueHelpers.VLoperaceNaTyp(dgv["SID", dgvR].Value, dgv[StringResolver.ResolveString(-1194123104), dgvR].Value, false);
                            }

                            // Only rows with a non-empty value in this column produce an output
                            // row.
                            if (dgv[StringResolver.ResolveString(-1194111765), dgvR].Value.NullSafeToString() != string.Empty)
                            {
                                f2.dataGridView1.Rows.Add();
                                int y = f2.dataGridView1.Rows.Count - 1;

                                bool et_ZalozkaOdstraTmp = ValueHelpers.ReturnBoolean(dgv["etpZalozkaOdstra", dgvR].Value, false);

                                if (et_ZalozkaOdstraTmp)
                                {
                                    et_ZalozkaSirkaVRT = 1;
                                }

                                f2.dataGridView1[StringResolver.ResolveString(-1193945189), y].Value = mainTabs.TabPages[i].Text;
                                f2.dataGridView1[StringResolver.ResolveString(-1193945206), y].Value = dgvR.ToString();
                                f2.dataGridView1[StringResolver.ResolveString(-1194202724), y].Value = tbCenaText;
                                f2.dataGridView1[StringResolver.ResolveString(-1194239964), y].Value = tbCenaText1;
                                f2.dataGridView1[StringResolver.ResolveString(-1194111919), y].Value = tbCenaText2;
                                f2.dataGridView1[StringResolver.ResolveString(-1193945158), y].Value = et_ZalozkaSirkaVRT;
                                f2.dataGridView1["Kod", y].Value = dgv["Kod", dgvR].FormattedValue.ToString();
                                f2.dataGridView1["Ks_20", y].Value = dgv["Ks_20", dgvR].FormattedValue.ToString();
                                f2.dataGridView1["PočetNh", y].Value = dgv["PočetNh", dgvR].Value.NullSafeToString();
                                f2.dataGridView1["Typ", y].Value = dgv["Typ", dgvR].FormattedValue.ToString();
                                f2.dataGridView1[StringResolver.ResolveString(-1194123104), y].Value = dgv[StringResolver.ResolveString(-1194123104), dgvR].FormattedValue.ToString();
                                f2.dataGridView1[StringResolver.ResolveString(-1193986593), y].Value = dgv[StringResolver.ResolveString(-1193986593), dgvR].FormattedValue.ToString();
                                f2.dataGridView1[StringResolver.ResolveString(-1193986811), y].Value = ValueHelpers.IsDouble2(dgv[StringResolver.ResolveString(-1193986811), dgvR].Value.NullSafeToString(), 0d).ToString(NumberFormat);
                                f2.dataGridView1["Jedn", y].Value = dgv["Jedn", dgvR].FormattedValue.ToString();
                                f2.dataGridView1[StringResolver.ResolveString(-1193985308), y].Value = dgv[StringResolver.ResolveString(-1193985308), dgvR].Value.NullSafeToString();
                                f2.dataGridView1["Comment", y].Value = dgv["Comment", dgvR].FormattedValue.ToString();
                                // Two derived values: multiplier × PočetNh × a price column, and
                                // that product × a further column (default 1). With 2, 3, 1.5 and
                                // 1.2 they are 9 and 10.8, formatted with NumberFormat.
                                f2.dataGridView1[StringResolver.ResolveString(-1193945175), y].Value = (et_ZalozkaSirkaVRT * ValueHelpers.IsDouble2(dgv["PočetNh", dgvR].Value, 0d, false) * ValueHelpers.IsDouble2(dgv[StringResolver.ResolveString(-1193986811), dgvR].Value, 0d, false)).ToString(NumberFormat);
                                f2.dataGridView1[StringResolver.ResolveString(-1193945508), y].Value = (et_ZalozkaSirkaVRT * ValueHelpers.IsDouble2(dgv["PočetNh", dgvR].Value, 0d, false) * ValueHelpers.IsDouble2(dgv[StringResolver.ResolveString(-1193986811), dgvR].Value, 0d, false) * ValueHelpers.IsDouble2(dgv[StringResolver.ResolveString(-1193985308), dgvR].Value, 1d, false)).ToString(NumberFormat);
                                f2.dataGridView1[StringResolver.ResolveString(-1193943680), y].Value = dgv[StringResolver.ResolveString(-1194111765), dgvR].FormattedValue.ToString();
                            }
                        }
                    }
                }
            }


            // An empty result shows a warning and returns before the grid is converted or the form
            // is shown.
            if (f2.dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show(string.Format(Translate.LngM("Nemám {0} k dispozici pro zobrazení.", "Žádná"), "data"), "Kalkulace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The filled grid is converted to a DataTable named "Tabulka2"; the header texts are
            // changed afterwards, and the table is then handed to the form.
            DataTable sa = f2.dataGridView1.DataGridViewToDataTableToDataPropertyName("Tabulka2", false);

            f2.dataGridView1.Columns[StringResolver.ResolveString(-1193985308)].HeaderText = Translate.LngM("Kalkulovaná cena viz.", "Položková") + " " + NameComboBox.Text;
            f2.dataGridView1.Columns[StringResolver.ResolveString(-1193945508)].HeaderText = string.Format(Translate.LngM("Koeficient {0}", "Utvar"), NameComboBox.Text);

            f2.Table = sa;

            // Setting 1 calls setColumnsWidth, setting 2 sizes by displayed cells, and any other
            // value keeps the widths copied from the source grid.
            if (AppSettings.App_AutoWidthColCalc == 1)
            {
                f2.dataGridView1.setColumnsWidth(true, 30, true, false);
            }
            else if (AppSettings.App_AutoWidthColCalc == 2)
            {
                f2.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            }

            f2.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;


            f2.ShowDialog();
        }

        private void pb1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The hint is drawn only while no image is loaded, in gray at (3, 41), and the
                // font is disposed by the using block.
                if (ImageBox.Image == null)
                {
                    var testFont = new Font("Times New Roman", 10);
                    using (testFont)
                    {
                        e.Graphics.DrawString(Translate.LngM("Dvojklikem na náhled otevřete soubor", "Kalkulace"), testFont, Brushes.Gray, new Point(3, 41));
                        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    }
                }
            }
            catch (Exception exc)
            {
                // Paint errors are logged through ErrToLog instead of escaping from the paint
                // handler.
                new ErrToLog(StringResolver.ResolveString(-1193943989), exc, true, "Kalkulace");
            }
        }
        #endregion
    }
}
