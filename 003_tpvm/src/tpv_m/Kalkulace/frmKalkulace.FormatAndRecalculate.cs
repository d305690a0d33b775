/*
 * Drives a calculation form that spreads one grid and several position tabs across its methods.
 * Every tab from index 2 on holds a ucPostup editor, a grid, a piece-count box and a unit combo,
 * and FindTabPage maps a tree node's Tag to its tab. ApplyTreeQuantities first zeroes each tab's
 * PocKsProKusovnik, then walks the tree with AccumulateNodeQuantities so every tab sums the
 * quantity products of its paths. RecalculateButtonClick loads a rate table for the selected name
 * and reprices each tab's operation rows from it. It can also edit, save and lock each process,
 * while a splash screen runs on a background thread until it is closed.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using TpvControls;

namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form
    {
        #region ToolHeslaVstupuDoCen

        private string BuildLabel(string sText, string sAkcniCena, bool bAkcniCenaNahrazovat, string sMLup)
        {
            string sTextNew = sText;
            int iPosOdd;

            iPosOdd = sText.LastIndexOf('\u00A0');

            if (!bAkcniCenaNahrazovat)
            {
                if (iPosOdd > 0)
                {
                    sTextNew = sText.Substring(0, iPosOdd).Trim() + '\u00A0' + StringResolver.ResolveString(-1194170657) + sAkcniCena + StringResolver.ResolveString(-1194236658);
                }
                else
                {
                    iPosOdd = sText.LastIndexOf('(');
                    if (iPosOdd > 0)
                    {
                        sTextNew = sText.Substring(0, iPosOdd).Trim() + '\u00A0' + StringResolver.ResolveString(-1194170657) + sAkcniCena + StringResolver.ResolveString(-1194236658);
                    }
                    else
                        sTextNew = sText.Trim() + '\u00A0' + StringResolver.ResolveString(-1194170657) + sAkcniCena + StringResolver.ResolveString(-1194236658);
                }
            }
            else
            {
                // Same cut rules as the branch above, but sMLup and a different resolved separator
                // go before the price. In the last fallback sText is used untrimmed, whereas the
                // other branch trims it.
                if (iPosOdd > 0)
                    sTextNew = sText.Substring(0, iPosOdd).Trim() + '\u00A0' + sMLup + StringResolver.ResolveString(-1193994835) + sAkcniCena + StringResolver.ResolveString(-1194236658);
                else
                {
                    iPosOdd = sText.LastIndexOf('(');
                    if (iPosOdd > 0)
                        sTextNew = sText.Substring(0, iPosOdd).Trim() + '\u00A0' + sMLup + StringResolver.ResolveString(-1193994835) + sAkcniCena + StringResolver.ResolveString(-1194236658);
                    else
                        sTextNew = sText + '\u00A0' + sMLup + StringResolver.ResolveString(-1193994835) + sAkcniCena + StringResolver.ResolveString(-1194236658);
                }
            }
            return sTextNew;
        }

        /// <summary>
        /// A null grid falls back to dataGrid. Only rows above the index FindRowIndex returns for
        /// the resolved key are zebra-striped and given bold or regular fonts. Any exception,
        /// including out-of-range row or column indexes, is caught and logged, which also skips the
        /// freezing at the end.
        /// </summary>
        private void FormatGrid(bool bCelySeznam, MyDataGridView dgvVstupy, bool bKastomizovaneNasobice)
        {
            try
            {
                if (dgvVstupy == null) dgvVstupy = dataGrid;
                string sPomTyp = string.Empty;
                int iColorCount = 0;
                // The loop bound is a row index, so the row found and everything below it keep
                // their existing styles.
                int iPocet = FindRowIndex(StringResolver.ResolveString(-1193984257), dgvVstupy);
                for (int i = 0; i < iPocet; i++)
                {
                    string sTyp = tpv.ValueHelpers.NullSafeToString(dgvVstupy[1, i].Value);
                    string sFiltrKey = tpv.ValueHelpers.NullSafeToString(dgvVstupy[0, i].Value);

                    //strana zebry
                    if (sPomTyp != sTyp)
                    {
                        // The counter rises whenever column 1 changes from the previous row, so
                        // consecutive rows of one type share a band. Example: types A, A, B, C
                        // give counts 1, 1, 2, 3, which are White, White, WhiteSmoke, White. If
                        // the first row's type is empty, the count stays 0 and that band is
                        // WhiteSmoke.
                        iColorCount += 1;
                        sPomTyp = sTyp;
                    }

                    // The font is rebuilt from the cell's inherited font each time, so only the
                    // style flips between bold and regular while family and size stay.
                    if (boldItemNames.Contains(sFiltrKey))
                    { dgvVstupy.Rows[i].DefaultCellStyle.Font = new Font(dgvVstupy[0, i].InheritedStyle.Font, FontStyle.Bold); }
                    else
                    { dgvVstupy.Rows[i].DefaultCellStyle.Font = new Font(dgvVstupy[0, i].InheritedStyle.Font, FontStyle.Regular); }

                    //prebarveni kazdze druhe sady
                    if (iColorCount % 2 == 1)
                    {
                        dgvVstupy.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dgvVstupy.Rows[i].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }

                }

                // In the full list, the last row is bolded only when its item cell equals the
                // translated text. With zero rows the index becomes -1 and the exception is
                // logged.
                if (bCelySeznam && tpv.ValueHelpers.NullSafeToString(dgvVstupy[itemColumn.Index, dgvVstupy.Rows.Count - 1].Value) == tpv.Translate.LngM(StringResolver.ResolveString(-1193994363), StringResolver.ResolveString(-1193994318)))
                {
                    dgvVstupy.Rows[dgvVstupy.Rows.Count - 1].DefaultCellStyle.Font = new Font(dgvVstupy[0, dgvVstupy.Rows.Count - 1].InheritedStyle.Font, FontStyle.Bold);
                }

                if (bKastomizovaneNasobice) ConvertColumnsToLinks(dgvVstupy);

                // These freezes always target dataGrid, even when another grid was passed in. They
                // need at least five columns and nine rows, or they throw into the catch below.
                dataGrid.Columns[4].Frozen = true;
                dataGrid.Rows[8].Frozen = true;
            }
            catch (Exception er)
            {
                new tpv.ErrToLog(StringResolver.ResolveString(-1193995173), er, this.Name, true, StringResolver.ResolveString(-1194234587));
            }
        }

        /// <summary>
        /// Replaces every cell from column 5 rightward in the row found by FindRowIndex with a link
        /// cell holding the same value. Columns 0–4 of that row stay plain cells. There is no catch
        /// here, so a bad row index surfaces to the caller.
        /// </summary>
        private void ConvertColumnsToLinks(MyDataGridView dgvVstupy)
        {
            if (dgvVstupy == null) dgvVstupy = dataGrid;
            int i = FindRowIndex(StringResolver.ResolveString(-1193996037), null);
            for (int j = 5; j < dgvVstupy.Columns.Count; j++)
            {
                DataGridViewLinkCell linkCell = new DataGridViewLinkCell();
                linkCell.Value = dgvVstupy[j, i].Value;
                dgvVstupy[j, i] = linkCell;
            }
        }

        #endregion ToolHeslaVstupuDoCen

        /// <summary>
        /// Must reset every tab before summing, because both this method and
        /// AccumulateNodeQuantities only add. Without the reset, a second call would double the
        /// totals. Root nodes add their own rounded piece count, and deeper nodes receive the
        /// product of all counts along their path.
        /// </summary>
        private void ApplyTreeQuantities(TreeEditorControl ctrlStrom)
        {
            for (int i = 2; i < mainTabs.TabPages.Count; i++)
            {
                ucPostup ucPo = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194221858), true).FirstOrDefault() as ucPostup;
                // Assumes every tab from index 2 contains the editor control; a tab without one
                // yields null and this line throws.
                ucPo.PocKsProKusovnik = 0d;
            }

            foreach (TreeNode uzel in ctrlStrom.nodeTree.Nodes)
            {
                // A node whose Tag matches no tab makes FindTabPage return null, and the Controls
                // lookup on the next line then throws.
                TabPage tabPoz = FindTabPage(tpv.ValueHelpers.NullSafeToString(uzel.Tag));
                NumericUpDown numKs = tabPoz.Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
                // Counts are rounded half away from zero, so 2.5 pieces count as 3 and 2.4 as 2.
                double dKs = Math.Round((double)numKs.Value, MidpointRounding.AwayFromZero);
                ucPostup ucPo = tabPoz.Controls.Find(StringResolver.ResolveString(-1194221858), true).FirstOrDefault() as ucPostup;
                ucPo.PocKsProKusovnik += dKs;
                // This node's own quantity is passed down as the parent factor, so a tab that
                // appears twice multiplies its children by each path's product, not the total.
                AccumulateNodeQuantities(uzel, dKs);
            }
        }

        /// <summary>
        /// Each child adds parent factor × its own rounded count to its tab and passes that product
        /// to its own children. Example: root 2, child 3, grandchild 4 add 2, 6 and 24 to their
        /// respective tabs.
        /// </summary>
        public void AccumulateNodeQuantities(TreeNode uzelRodic, double dKsRodic)
        {
            foreach (TreeNode uzel in uzelRodic.Nodes)
            {
                TabPage tabPoz = FindTabPage(tpv.ValueHelpers.NullSafeToString(uzel.Tag));
                NumericUpDown numKs = tabPoz.Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
                double dKs = Math.Round((double)numKs.Value, MidpointRounding.AwayFromZero);
                ucPostup ucPo = tabPoz.Controls.Find(StringResolver.ResolveString(-1194221858), true).FirstOrDefault() as ucPostup;
                ucPo.PocKsProKusovnik += dKsRodic * dKs;
                AccumulateNodeQuantities(uzel, dKsRodic * dKs);
            }
        }

        /// <summary>
        /// Treats sHranice as ascending comma-separated thresholds paired by position with
        /// sHodnoty. It returns the value of the last threshold not above dMnozstvi. Example:
        /// thresholds "0,10,50", values "5,4,3" and quantity 20 give 4, because the loop stops at
        /// 50. It returns -1 when either list is empty or the quantity is below the first
        /// threshold.
        /// </summary>
        public double CalculateWeightedValue(string sHranice, string sHodnoty, double dMnozstvi)
        {
            double dRet = -1d;
            try
            {
                if (string.IsNullOrEmpty(sHranice) || string.IsNullOrEmpty(sHodnoty))
                    return dRet;

                string[] aHranice = sHranice.Split(',');
                string[] aHodnoty = sHodnoty.Split(',');
                for (int i = 0; i < aHranice.Length; i++)
                {
                    double dHranice = double.Parse(tpv.ValueHelpers.IsDoubleCurrentNumber(aHranice[i]));
                    // The early return assumes ascending order; an unsorted list stops at the
                    // first threshold above the quantity.
                    if (dMnozstvi >= dHranice)
                        dRet = tpv.ValueHelpers.IsDouble2(tpv.ValueHelpers.IsDoubleCurrentNumber(aHodnoty[i]), -1d);
                    else
                        return dRet;
                }
                return dRet;
            }
            catch
            {
                // On a parse error, or when there are fewer values than thresholds, the last value
                // already taken is returned, not necessarily -1.
                return dRet;
            }
        }

        /// <summary>
        /// Linear scan from tab 2, matching the tab range used everywhere in this class. The first
        /// tab whose Tag string equals sTag wins, and null means no match.
        /// </summary>
        private TabPage FindTabPage(string sTag)
        {
            for (int i = 2; i < mainTabs.TabPages.Count; i++)
            {
                if (tpv.ValueHelpers.NullSafeToString(mainTabs.TabPages[i].Tag) == sTag)
                    return mainTabs.TabPages[i];
            }
            return null;
        }

        /// <summary>
        /// Appends the node and then its subtrees depth-first in pre-order to the flatNodes field.
        /// The list is never cleared here, so callers must empty it first to avoid duplicates.
        /// </summary>
        public void FlattenNodes(TreeNode uzel)
        {
            flatNodes.Add(uzel);
            foreach (TreeNode podUzel in uzel.Nodes)
            {
                FlattenNodes(podUzel);
            }
        }

        /// <summary>
        /// Seeds the dialog with the combo text and the nine checkbox states. Only when the user
        /// accepts are the results copied back and applied as column visibility on every position
        /// grid. Cancel leaves all of them unchanged.
        /// </summary>
        private void SettingsButtonClick(object sender, EventArgs e)
        {
            OptionsDialog2 o = new OptionsDialog2(NameComboBox.Text,
                                        ShowFirstColumnBox.Checked, ShowSecondColumnBox.Checked,
                                        ShowThirdColumnBox.Checked, ShowFourthColumnBox.Checked, ShowFifthColumnBox.Checked,
                                        ShowSixthColumnBox.Checked, ShowSeventhColumnBox.Checked,
                                        ShowEighthColumnBox.Checked, ShowNinthColumnBox.Checked);
            o.StartPosition = FormStartPosition.CenterParent;
            var localization = new tpv.Localization(o, hintTip);

            DialogResult result = o.ShowDialog();

            if (result != DialogResult.OK) return;

            ShowFirstColumnBox.Checked = o.Option1.Checked;
            ShowSecondColumnBox.Checked = o.Option2.Checked;
            ShowThirdColumnBox.Checked = o.Option3.Checked;
            ShowFourthColumnBox.Checked = o.Option4.Checked;
            ShowFifthColumnBox.Checked = o.Option5.Checked;

            ShowSixthColumnBox.Checked = o.Option6.Checked;
            ShowSeventhColumnBox.Checked = o.Option7.Checked;
            ShowEighthColumnBox.Checked = o.Option8.Checked;
            ShowNinthColumnBox.Checked = o.Option9.Checked;

            NameComboBox.Text = o.valueComboBox.Text;

            for (int i = 2; i < mainTabs.TabPages.Count; i++)
            {
                DataGridView dgvPoz = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;
                // Row auto-sizing is switched off while the nine columns toggle and restored to
                // AllCells afterwards, so rows are measured once instead of after each change.
                dgvPoz.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvPoz.Columns[StringResolver.ResolveString(-1193985296)].Visible = ShowFirstColumnBox.Checked;
                dgvPoz.Columns[StringResolver.ResolveString(-1193985308)].Visible = ShowSecondColumnBox.Checked;
                dgvPoz.Columns[StringResolver.ResolveString(-1194234918)].Visible = ShowThirdColumnBox.Checked;
                dgvPoz.Columns[StringResolver.ResolveString(-1194251488)].Visible = ShowFourthColumnBox.Checked;
                dgvPoz.Columns[StringResolver.ResolveString(-1193985388)].Visible = ShowFifthColumnBox.Checked;

                dgvPoz.Columns[StringResolver.ResolveString(-1193986805)].Visible = ShowSixthColumnBox.Checked;
                dgvPoz.Columns[StringResolver.ResolveString(-1194121452)].Visible = ShowSeventhColumnBox.Checked;
                dgvPoz.Columns[StringResolver.ResolveString(-1194111772)].Visible = ShowEighthColumnBox.Checked;
                dgvPoz.Columns[StringResolver.ResolveString(-1194111870)].Visible = ShowNinthColumnBox.Checked;

                // Set on each tab pass to the same value, so its final state simply mirrors the
                // first-column option.
                syncRowsCheck.Checked = ShowFirstColumnBox.Checked;
                dgvPoz.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
        }

        private void NoOpClick(object sender, EventArgs e)
        {
        }

        #region debug
        /// <summary>
        /// Each click builds and shows a new modeless instance; no reference is kept, so repeated
        /// clicks open more windows.
        /// </summary>
        private void DontShowAgainClick(object sender, EventArgs e)
        {
            TpvControls.DontShowAgainCheckBox DsACbx = new TpvControls.DontShowAgainCheckBox();
            DsACbx.Show();
        }
        #endregion debug

        #region helpAndLogfiles

        /// <summary>
        /// Checks for the help file under the application base directory and shows a translated
        /// warning instead of calling ShowHelp when it is absent. ShowHelp opens its own path
        /// argument at a fixed topic id.
        /// </summary>
        private void HelpButtonClick(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + StringResolver.ResolveString(-1194168428)))
            {
                MessageBox.Show(tpv.Translate.LngM(
                      StringResolver.ResolveString(-1194168443),
                      StringResolver.ResolveString(-1194168398)),
                      StringResolver.ResolveString(-1194234587),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Help.ShowHelp(null, StringResolver.ResolveString(-1194168733),
                HelpNavigator.TopicId, StringResolver.ResolveString(-1193995224));
        }

        #endregion helpAndLogfiles

        /// <summary>
        /// The options dialog decides three things: radioSecond enables editing of operations,
        /// checkBoxSecond copies the surcharge from the rate table, and checkBoxFirst reloads and
        /// then saves each stored process. Cancel returns before any state changes.
        /// </summary>
        private void RecalculateButtonClick(object sender, EventArgs e)
        {
            OptionsForm dlgVolby = new OptionsForm();
            new tpv.Localization(dlgVolby, hintTip);
            DialogResult result = dlgVolby.ShowDialog();
            if (result != DialogResult.OK) return;

            bool bUpravitOperace = dlgVolby.radioSecond.Checked;
            bool bPrevzitPrirazku = dlgVolby.checkBoxSecond.Checked;
            bool bUlozitPostup = dlgVolby.checkBoxFirst.Checked;
            new tpv.SplashScreenFormTPV();
            try
            {
                CalculationDate = DateTime.Now;
                // The splash runs on a background thread, so it cannot keep the process alive. It
                // must be closed explicitly on both the success and the error path.
                Thread thSplash = new Thread(new ThreadStart(tpv.SplashScreenTPV.ShowSplashScreen));
                thSplash.IsBackground = true;
                thSplash.Start();
                Thread.Sleep(1);
                tpv.SplashScreenTPV.UdpateStatusText(tpv.Translate.LngM(StringResolver.ResolveString(-1193995226), StringResolver.ResolveString(-1193995053)));
                Thread.Sleep(1);
                tpv.SplashScreenTPV.UdpateStatusText(tpv.Translate.LngM(StringResolver.ResolveString(-1193995226), StringResolver.ResolveString(-1193995053)));

                tpv.AdoSQLite ado = new tpv.AdoSQLite();
                ado.SetQuery = StringResolver.ResolveString(-1193995026);
                string sDotaz = string.Empty;
                // With the profile setting on, the rate query is assembled from five parts;
                // otherwise a single query is used. Either way it is bound to the name in
                // NameComboBox.
                bool bProfily = tpv.AppSettings.App_ProfilyVKalk;
                if (bProfily)
                {
                    sDotaz = StringResolver.ResolveString(-1193993341);
                    sDotaz += StringResolver.ResolveString(-1193993567);
                    sDotaz += StringResolver.ResolveString(-1193993862);
                    sDotaz += StringResolver.ResolveString(-1193992335);
                    sDotaz += StringResolver.ResolveString(-1193996449);
                }
                else
                {
                    sDotaz = StringResolver.ResolveString(-1193992407);
                }
                ado.SetQuery = sDotaz;
                ado.AddParameter(StringResolver.ResolveString(-1194279764), NameComboBox.Text);
                DataTable dtSazby = ado.ReturnDataTable();

                NumberFormat = tpv.ValueHelpers.GetFormat(true);

                ado = new tpv.AdoSQLite();
                ado.SetQuery = StringResolver.ResolveString(-1193987081);
                DataTable dtNastaveni = ado.ReturnDataTable();
                // CalcContext is updated only when exactly one settings row exists; with none or
                // several, its previous values stay.
                if (dtNastaveni.Rows.Count == 1)
                {
                    CalcContext.SetIsActive(tpv.ValueHelpers.ReturnBoolean(dtNastaveni.Rows[0][StringResolver.ResolveString(-1193987163)].ToString(), false));
                    CalcContext.SetLine1(dtNastaveni.Rows[0][StringResolver.ResolveString(-1193987498)].ToString());
                    CalcContext.SetLine2(dtNastaveni.Rows[0][StringResolver.ResolveString(-1193987517)].ToString());
                    CalcContext.SetLine3(dtNastaveni.Rows[0][StringResolver.ResolveString(-1193987464)].ToString());
                    CalcContext.SetLine4(dtNastaveni.Rows[0][StringResolver.ResolveString(-1193987467)].ToString());
                    CalcContext.SetLine5(dtNastaveni.Rows[0][StringResolver.ResolveString(-1193987486)].ToString());
                    CalcContext.SetLine6(dtNastaveni.Rows[0][StringResolver.ResolveString(-1193987553)].ToString());
                }

                for (int i = 2; i < mainTabs.TabPages.Count; i++)
                {
                    ucPostup ucPo = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194221858), true).FirstOrDefault() as ucPostup;
                    // Reloading a stored process overwrites the position text and piece count, so
                    // both are captured first and written back after LoadOperation.
                    if (bUlozitPostup && ucPo.GetCurrentId() > 0)
                    {
                        string sPozice = ucPo.txtPozice.Text;
                        decimal dPocKs = ucPo.numPocKs.Value;
                        ucPo.LoadOperation(ucPo.GetCurrentId(), false, -1m, string.Empty);
                        ucPo.numPocKs.Value = dPocKs;
                        ucPo.txtPozice.Text = sPozice;
                    }
                    // The undo state is recorded before any row of this tab is changed.
                    ucPo.PushUndoState(tpv.Translate.LngM(StringResolver.ResolveString(-1193992499), StringResolver.ResolveString(-1193992454)));
                    tpv.SplashScreenTPV.UdpateStatusText(tpv.Translate.LngM(StringResolver.ResolveString(-1193992549), StringResolver.ResolveString(-1193992560)) + StringResolver.ResolveString(-1194234905) + mainTabs.TabPages[i].Text);

                    DataGridView dgvPoz = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;
                    dgvPoz.Columns[StringResolver.ResolveString(-1193986811)].DefaultCellStyle.Format = NumberFormat;
                    dgvPoz.Columns[StringResolver.ResolveString(-1193985296)].DefaultCellStyle.Format = NumberFormat;
                    dgvPoz.Columns[StringResolver.ResolveString(-1193985308)].DefaultCellStyle.Format = NumberFormat;
                    dgvPoz.Columns[StringResolver.ResolveString(-1193985388)].DefaultCellStyle.Format = NumberFormat;

                    ComboBox cbxJednotka = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194110433), true).FirstOrDefault() as ComboBox;
                    int iDelitel = 1;
                    // Unit index 0 divides the time-based price by 60. Example: values 2 and 15
                    // plus 30 give (2×15+30)/60 = 1, times a rate of 120 gives 120. Any other unit
                    // gives 60×120 = 7200.
                    if (cbxJednotka.SelectedIndex == 0) iDelitel = 60;

                    for (int j = 0; j < dgvPoz.Rows.Count; j++)
                    {
                        string sTyp = tpv.ValueHelpers.NullSafeToString(dgvPoz[StringResolver.ResolveString(-1194123082), j].Value).ToUpper();
                        string sKod = tpv.ValueHelpers.NullSafeToString(dgvPoz[StringResolver.ResolveString(-1194230051), j].Value);
                        // By precedence this reads (code non-empty AND one of two types) OR one of
                        // four other types. Rows of those four types are repriced even with an
                        // empty code.
                        if (!string.IsNullOrEmpty(sKod) && (sTyp == StringResolver.ResolveString(-1194244866) || sTyp == StringResolver.ResolveString(-1194200854))
                            || (sTyp == StringResolver.ResolveString(-1194261018) || sTyp == StringResolver.ResolveString(-1194200862) || sTyp == StringResolver.ResolveString(-1194200838) || sTyp == StringResolver.ResolveString(-1194200846)))
                        {
                            // Without profiles, rows whose code is not an integer skip the rate
                            // lookup, because only integer codes can match the rate table.
                            if (bProfily || tpv.ValueHelpers.IsInteger(sKod))
                            {

                            // Single quotes in the code are doubled so the value stays a valid
                            // string literal inside the DataTable filter expression. Only the
                            // first matching rate row is used.
                            DataRow[] aRadky = dtSazby.Select(StringResolver.ResolveString(-1193992513) + sKod.Replace("'", "''") + StringResolver.ResolveString(-1194241133));
                            if (aRadky != null && aRadky.Length > 0)
                            {
                                DataRow drSazba = aRadky[0];
                                string sHodnota = drSazba[StringResolver.ResolveString(-1193996263)].ToString();
                                // When the rate row's type column holds either of two values, the
                                // rate cell is forced to 1. Otherwise one column is copied from
                                // the rate row, and the rate is parsed with 0 for empty or
                                // unparsable text.
                                if (drSazba[StringResolver.ResolveString(-1193996112)].ToString() == StringResolver.ResolveString(-1193994385) || drSazba[StringResolver.ResolveString(-1193996112)].ToString() == StringResolver.ResolveString(-1193994382))
                                {
                                    dgvPoz[StringResolver.ResolveString(-1194121372), j].Value = 1;
                                }
                                else
                                {
                                    dgvPoz[StringResolver.ResolveString(-1194123104), j].Value = drSazba[StringResolver.ResolveString(-1194204813)].ToString();
                                    if (!string.IsNullOrEmpty(sHodnota))
                                        dgvPoz[StringResolver.ResolveString(-1194121372), j].Value = tpv.ValueHelpers.IsDouble2(sHodnota, 0d);
                                    else
                                        dgvPoz[StringResolver.ResolveString(-1194121372), j].Value = 0d;
                                }

                                // Non-integer codes can only reach this point with profiles on,
                                // and they also copy another column, with a resolved default when
                                // it is empty.
                                if (!tpv.ValueHelpers.IsInteger(sKod))
                                {
                                    sHodnota = drSazba[StringResolver.ResolveString(-1193996101)].ToString();
                                    if (!string.IsNullOrEmpty(sHodnota))
                                        dgvPoz[StringResolver.ResolveString(-1194111750), j].Value = tpv.ValueHelpers.IsDouble2(sHodnota, 0d).ToString();
                                    else
                                        dgvPoz[StringResolver.ResolveString(-1194111750), j].Value = StringResolver.ResolveString(-1194251842);
                                }

                                // The surcharge is overwritten only when the option is chosen and
                                // the stored text parses as a number; otherwise the row keeps its
                                // own.
                                if (bPrevzitPrirazku)
                                {
                                    sHodnota = drSazba[StringResolver.ResolveString(-1193992524)].ToString();
                                    if (tpv.ValueHelpers.IsDouble(sHodnota))
                                        dgvPoz[StringResolver.ResolveString(-1194111870), j].Value = tpv.ValueHelpers.IsDouble2(sHodnota, 0d).ToString();
                                }

                                // One type has its price cleared. The first type, or a row whose
                                // type maps to it through VLoperaceNaTyp, uses the time formula
                                // above. All remaining types use the multiplicative formula below.
                                if (sTyp == StringResolver.ResolveString(-1194200934))
                                {
                                    dgvPoz[StringResolver.ResolveString(-1193985388), j].Value = string.Empty;
                                }
                                else if (sTyp == StringResolver.ResolveString(-1194244866)
                                    || sTyp == StringResolver.ResolveString(-1194121432) && tpv.ValueHelpers.VLoperaceNaTyp(dgvPoz[StringResolver.ResolveString(-1194230051), j].Value, dgvPoz[StringResolver.ResolveString(-1194123104), j].Value, false) == StringResolver.ResolveString(-1194244866))
                                {
                                    dgvPoz[StringResolver.ResolveString(-1193985388), j].Value =
                                        (tpv.ValueHelpers.IsDouble2(dgvPoz[StringResolver.ResolveString(-1194121467), j].Value, 0d, false) * tpv.ValueHelpers.IsDouble2(dgvPoz[StringResolver.ResolveString(-1193986811), j].Value, 0d, false)
                                        + tpv.ValueHelpers.IsDouble2(dgvPoz[StringResolver.ResolveString(-1193985296), j].Value, 0d, false)) / iDelitel
                                        * tpv.ValueHelpers.IsDouble2(dgvPoz[StringResolver.ResolveString(-1194121372), j].Value, 0d, false);
                                }
                                else
                                {
                                    double dPrirazka = tpv.ValueHelpers.IsDouble2(dgvPoz[StringResolver.ResolveString(-1194111870), j].Value, 0d, false);
                                    double dCena = tpv.ValueHelpers.IsDouble2(dgvPoz[StringResolver.ResolveString(-1194121467), j].Value, 0d, true)
                                        * tpv.ValueHelpers.IsDouble2(dgvPoz[StringResolver.ResolveString(-1193986811), j].Value, 0d, false)
                                        * tpv.ValueHelpers.IsDouble2(dgvPoz[StringResolver.ResolveString(-1194121372), j].Value, 0d, false);
                                    // The surcharge is a percentage: a product of 2×3×10 = 60 with
                                    // 15 becomes 60 × 1.15 = 69.
                                    dCena *= 1d + dPrirazka / 100d;
                                    dgvPoz[StringResolver.ResolveString(-1193985388), j].Value = dCena;
                                }
                            }
                            }
                        }

                        // This runs for every row, whether or not a rate matched. A status of -1
                        // is edited only for one specific code, after its status is set to 11. Any
                        // other integer status is edited directly, and a non-integer status is
                        // skipped.
                        if (bUpravitOperace)
                        {
                            string sStav = tpv.ValueHelpers.NullSafeToString(dgvPoz[StringResolver.ResolveString(-1193992538), j].Value);
                            if (tpv.ValueHelpers.IsInteger(sStav))
                            {
                                if (int.Parse(sStav) == -1)
                                {
                                    string sKodOperace = tpv.ValueHelpers.NullSafeToString(dgvPoz[StringResolver.ResolveString(-1194230051), j].Value);
                                    if (sKodOperace == StringResolver.ResolveString(-1194262597))
                                    {
                                        dgvPoz[StringResolver.ResolveString(-1193992538), j].Value = 11;
                                        ucPo.EditOperation(j, true);
                                    }
                                }
                                else
                                {
                                    ucPo.EditOperation(j, true);
                                }
                            }
                        }
                    }

                    // Only tabs that have a stored id are saved and then switched to read-only,
                    // and only when the save option was chosen.
                    if (bUlozitPostup && ucPo.GetCurrentId() > 0)
                    {
                        ucPo.SaveProcess(false, false, false, false);
                        ucPo.SetReadOnlyMode();
                    }
                }

                // The splash is closed before the message box so the box is not hidden behind it.
                // Answering Yes calls SetAllChecked; either way the form is then marked as
                // changed.
                tpv.SplashScreenTPV.CloseSplashScreen();
                string sDoba = GetElapsedSeconds();
                if (MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1193992712), StringResolver.ResolveString(-1193992715)),
                        StringResolver.ResolveString(-1193994861) + sDoba + StringResolver.ResolveString(-1193994826),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    SetAllChecked(false, -1, string.Empty, true);
                }
                DataChanged = true;
            }
            catch (Exception er)
            {
                // Tabs processed before the exception keep their changes; nothing here rolls them
                // back.
                tpv.SplashScreenTPV.CloseSplashScreen();
                new tpv.ErrToLog(StringResolver.ResolveString(-1193993210), er, this.Name, true, StringResolver.ResolveString(-1194234587));
            }
        }

        /// <summary>
        /// isLoadingRecord stays true for the whole OpenCalculation(-1) call and is cleared on both
        /// the normal and the exception path, so a failure cannot leave it set.
        /// </summary>
        private void ResetButtonClick(object sender, EventArgs e)
        {
            try
            {
                isLoadingRecord = true;
                OpenCalculation(-1);
                isLoadingRecord = false;
            }
            catch (Exception er)
            {
                isLoadingRecord = false;
                new tpv.ErrToLog(StringResolver.ResolveString(-1193993004), er, true, StringResolver.ResolveString(-1194234587));
            }
        }
    }
}
