/*
 * Part of the calculation form that gathers item rows from the calculation tabs into a filtered
 * report, and also holds a few menu handlers and tab-ordering comparers. CalculateClick reads
 * filter text from an entry dialog and walks every tab from index 2 onward. From each tab it reads
 * the count, three dimension boxes and the item grid, and copies each matching row, with derived
 * quantity and price, into a detail form's grid. That grid is then turned into a DataTable, given
 * translated headers and a width layout taken from the app settings, and shown modally. The other
 * handlers open the templates form and copy a right-clicked grid to the clipboard, and the two
 * comparers sort tab pages by caption in either direction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using tpv;
using TpvControls;

namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form
    {
        /// <summary>
        /// Builds and shows the report only when the entry dialog returns OK. If no row passes the
        /// filters, it shows a warning instead and the detail form is never opened.
        /// </summary>
        private void CalculateClick(object sender, EventArgs e)
        {
            EntryDialog dialog = new EntryDialog();
            DialogResult result = dialog.ShowDialog();
            if (result != DialogResult.OK) { return; }
            // The detail form gets the translated title, calculation context, date, tab control
            // and number format. Its grid cells are set by column name below, so it must define
            // every column named there.
            ModuleDetailForm dlg = new ModuleDetailForm(Translate.LngM("prehledOtplneniObjednavek", "+pbozIP"), CalcContext, CalculationDate, mainTabs, NumberFormat);
            dlg.StartPosition = FormStartPosition.CenterParent;
            // Row autosizing stays off while rows are added and is switched on only just before
            // the form is shown.
            dlg.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            for (int i = 0; i < dlg.dataGridView1.Columns.Count; i++)
            {
                Console.WriteLine(dlg.dataGridView1.Columns[i].AutoSizeMode.ToString());
                dlg.dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            }
            bool first_col = false;
            // Tabs 0 and 1 are skipped. Every tab from index 2 is treated as one calculation
            // record and must hold controls named pocet, rozm_A, rozm_B, rozm_C and dgvData, which
            // are searched for through all nested controls.
            for (int bi = 2; bi < mainTabs.TabCount; bi++)
            {
                bool rozmery = true;
                if (rozmery)
                {
                    NumericUpDown pocet = (mainTabs.TabPages[bi].Controls.Find("pocet", true).FirstOrDefault() as NumericUpDown);
                    TextBox rozm_a = (mainTabs.TabPages[bi].Controls.Find("rozm_A", true).FirstOrDefault() as TextBox);
                    string rozm1 = rozm_a.Text;
                    rozm_a = (mainTabs.TabPages[bi].Controls.Find("rozm_B", true).FirstOrDefault() as TextBox);
                    string rozm2 = rozm_a.Text;
                    rozm_a = (mainTabs.TabPages[bi].Controls.Find("rozm_C", true).FirstOrDefault() as TextBox);
                    string rozm3 = rozm_a.Text;
                    DataGridView data = (mainTabs.TabPages[bi].Controls.Find("dgvData", true).FirstOrDefault() as DataGridView);
                    // Width, minimum width, fill weight, autosize mode and visibility are copied
                    // only from the first processed tab's grid. They are copied only for columns
                    // the report grid also has under the same name.
                    if (!first_col)
                    {
                        for (int i = 0; i < data.Columns.Count; i++)
                        {
                            string column = data.Columns[i].Name;
                            if (dlg.dataGridView1.Columns.Contains(column))
                            {
                                dlg.dataGridView1.Columns[column].Width = data.Columns[i].Width;
                                dlg.dataGridView1.Columns[column].MinimumWidth = data.Columns[i].MinimumWidth;
                                dlg.dataGridView1.Columns[column].FillWeight = data.Columns[i].FillWeight;
                                dlg.dataGridView1.Columns[column].AutoSizeMode = data.Columns[i].AutoSizeMode;
                                dlg.dataGridView1.Columns[column].Visible = data.Columns[i].Visible;
                            }
                        }
                        first_col = true;
                    }
                    // The tab's count is kept in mnoztadj so each row starts from it again.
                    // Without the reset at the top of the loop, a production row's forced 1 would
                    // carry over to the rows after it.
                    int mnozstvi = (int)pocet.Value;
                    int mnoztadj = mnozstvi;
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        mnozstvi = mnoztadj;
                        string sklad_col = ValueHelpers.NullSafeToString(data["skladCeKod", i].Value).ToUpper();
                        if (sklad_col == "VL")
                        {
                            sklad_col = ValueHelpers.VLoperaceNaTyp(data["operaceKod", i].Value, data["nazev", i].Value, false); //prohozeni kodu skladu z VL na jeho skutecny kod
                        }
                        bool idx = false;
                        bool mismatch = false;
                        // s0, s1 and s2 hold the sXkod, nazev and sXnazev texts that the three
                        // filter boxes are matched against, and null values read as empty text.
                        string s0 = ValueHelpers.NullSafeToString(data["sXkod", i].Value);
                        string s1 = ValueHelpers.NullSafeToString(data["nazev", i].Value);
                        string s2 = ValueHelpers.NullSafeToString(data["sXnazev", i].Value);
                        // Every non-empty filter box (title, summary, notes) must match for the
                        // row to be included. When all three
                        // boxes are empty, idx stays false and no row from any tab is added.
                        if (dialog.titleBox.Text.Trim().Length > 0)
                        {
                            if (s1.ToUpper().Contains(dialog.titleBox.Text.Trim().ToUpper())) { idx = true; }
                            else { idx = false; mismatch = true; }
                        }
                        if (dialog.summaryBox.Text.Trim().Length > 0)
                        {
                            if (s0.ToUpper().Contains(dialog.summaryBox.Text.Trim().ToUpper())) { idx = true; }
                            else { idx = false; mismatch = true; }
                        }
                        if (dialog.notesBox.Text.Trim().Length > 0)
                        {
                            if (s2.ToUpper().Contains(dialog.notesBox.Text.Trim().ToUpper())) { idx = true; }
                            else { idx = false; mismatch = true; }
                        }
                        if (idx && !mismatch)//skupina filtru
                        {
                            dlg.dataGridView1.Rows.Add();
                            int _rowIndex = dlg.dataGridView1.Rows.Count - 1;
                            // A production row (perefJeVyrob true, and false when unreadable)
                            // counts as a single piece instead of the tab's count.
                            bool vyrobni = ValueHelpers.ReturnBoolean(data["perefJeVyrob", i].Value, false);
                            if (vyrobni) { mnozstvi = 1; }
                            // cislaBodu holds the zero-based row index within the source tab's
                            // grid, and zaznam holds the caption of the tab the row came from.
                            dlg.dataGridView1["cislaBodu", _rowIndex].Value = i.ToString();
                            dlg.dataGridView1["zaznam", _rowIndex].Value = mainTabs.TabPages[bi].Text;
                            dlg.dataGridView1["rozm1", _rowIndex].Value = rozm1;
                            dlg.dataGridView1["rozm2", _rowIndex].Value = rozm2;
                            dlg.dataGridView1["rozm3", _rowIndex].Value = rozm3;
                            dlg.dataGridView1["pocet", _rowIndex].Value = mnozstvi;
                            dlg.dataGridView1["dostkod", _rowIndex].Value = data["dostkod", i].FormattedValue.ToString();
                            dlg.dataGridView1["dostnazev", _rowIndex].Value = data["dostnazev", i].FormattedValue.ToString();
                            dlg.dataGridView1["skladCeKod", _rowIndex].Value = data["skladCeKod", i].FormattedValue.ToString();
                            dlg.dataGridView1["zbozi", _rowIndex].Value = ValueHelpers.NullSafeToString(data["zbozi", i].Value);
                            dlg.dataGridView1["sXkod", _rowIndex].Value = data["sXkod", i].FormattedValue.ToString();
                            // mnozO is parsed as a double, falling back to 0, and written out
                            // again in NumberFormat.
                            dlg.dataGridView1["mnozO", _rowIndex].Value = ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(data["mnozO", i].Value), 0d).ToString(NumberFormat);
                            dlg.dataGridView1["sXnazev", _rowIndex].Value = data["sXnazev", i].FormattedValue.ToString();
                            dlg.dataGridView1["lhutaDod", _rowIndex].Value = data["lhutaDod", i].FormattedValue.ToString();
                            dlg.dataGridView1["dostcena", _rowIndex].Value = ValueHelpers.NullSafeToString(data["dostcena", i].Value);
                            dlg.dataGridView1["nazev", _rowIndex].Value = data["nazev", i].FormattedValue.ToString();
                            // Total quantity is count × zbozi × mnozO, with unreadable factors
                            // counting as 0. A tab count of 3 with zbozi 2 and mnozO 1.5 gives 9,
                            // but a production row gives 1 × 2 × 1.5 = 3.
                            dlg.dataGridView1["mnozstvi", _rowIndex].Value = (mnozstvi * ValueHelpers.IsDouble2(data["zbozi", i].Value, 0d, false) * ValueHelpers.IsDouble2(data["mnozO", i].Value, 0d, false)).ToString(NumberFormat);
                            // The price is the total quantity times dostcena, for example 9 × 10
                            // gives 90. A missing price counts as 0, so cenaC is then 0.
                            dlg.dataGridView1["cenaC", _rowIndex].Value = (mnozstvi * ValueHelpers.IsDouble2(data["zbozi", i].Value, 0d, false) * ValueHelpers.IsDouble2(data["mnozO", i].Value, 0d, false) * ValueHelpers.IsDouble2(data["dostcena", i].Value, 0d, false)).ToString(NumberFormat);
                            dlg.dataGridView1["datZneM", _rowIndex].Value = data["datZne", i].FormattedValue.ToString();
                        }
                    }
                }
            }
            if (dlg.dataGridView1.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Translate.LngM("tentoReportObsahujeVsechnyKalkulaceKteremaZakazkaNemaLzeJejTimtoZpusobemVyhrana", "prehl83++"), "Zakázky"), "Nenalezeno", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // The table is built from the filled grid before the two headers below are renamed.
            DataTable dt = tpv.ValueHelpers.DataGridViewToDataTableToDataPropertyName(dlg.dataGridView1, "sXkod,nazev,mnozstvi,cenaE,cenaC,dostCena,perefJeVyrob", false);
            // Both price headers show the text currently selected in NameComboBox.
            dlg.dataGridView1.Columns["dostcena"].HeaderText = Translate.LngM("nazev", "prehl5") + " / " + NameComboBox.Text;
            dlg.dataGridView1.Columns["cenaC"].HeaderText = string.Format(Translate.LngM("cenaDodKcBez", "prehl84++"), NameComboBox.Text);
            dlg.Table = dt;
            // An App_AutoWidthColCalc of 1 lets the helper size the columns and 2 sizes them to
            // the displayed cells. Any other value keeps the widths set earlier.
            if (AppSettings.App_AutoWidthColCalc == 1)
            {
                tpv.ValueHelpers.setColumnsWidth(dlg.dataGridView1, true, 30, true, false);
            }
            else if (AppSettings.App_AutoWidthColCalc == 2)
            {
                dlg.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            }
            for (int i = 0; i < dlg.dataGridView1.Columns.Count; i++)
            {
                // Setting each FillWeight to the column's current width makes any fill-mode column
                // keep the same proportions as the widths just computed.
                dlg.dataGridView1.Columns[i].FillWeight = dlg.dataGridView1.Columns[i].Width;
            }
            dlg.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dlg.ShowDialog();
        }

        private void OpenTemplatesClick(object sender, EventArgs e)
        {
            // The templates form is shown modally, so this handler returns only after it closes.
            frmSablony dlg = new frmSablony(10, -1);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }

        private void CopyGridClick(object sender, EventArgs e)
        {
            try
            {
                // The clicked item's owning context menu supplies SourceControl, the control the
                // menu was opened on. That control must be a MyDataGridView, or the cast throws.
                Control _controlSource = (Control)(((ToolStripMenuItem)sender).Owner as ContextMenuStrip).SourceControl;

                string _select_string = tpv.ValueHelpers.CopyDgvToString((System.Windows.Forms.DataGridView)(TpvControls.MyDataGridView)_controlSource, false, true, true);

                // The grid's text replaces whatever the clipboard held before.
                Clipboard.SetText(_select_string);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Orders tab pages by caption using string.Compare, which applies current-culture,
        /// case-sensitive rules.
        /// </summary>
        private sealed class TabPageComparerAscending : IComparer<TabPage>
        {
            public int Compare(TabPage first, TabPage second)
            {
                return string.Compare(first.Text, second.Text);
            }
        }

        /// <summary>
        /// Reverses the ascending order by swapping the arguments, so equal captions still compare
        /// as 0.
        /// </summary>
        private sealed class TabPageComparerDescending : IComparer<TabPage>
        {
            public int Compare(TabPage first, TabPage second)
            {
                return string.Compare(second.Text, first.Text);
            }
        }
    }
}
