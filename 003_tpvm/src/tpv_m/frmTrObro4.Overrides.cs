/*
 * Overrides the base form's time calculation and menu hooks for an operations grid. SumaCasu adds
 * up per-piece time (TAC) from checked rows, builds the setup time from a basis value on k plus
 * each row's Time cell, charges tool setup once per distinct tool key, applies the VKM
 * coefficients, fills the result labels, and then calls VypoctiCenu and NactiStatistiku.
 * RecalculateTimes recalculates each row with VypoctiCas and then calls SumaCasu once.
 * numPocKusuVDavce_ValueChanged refreshes only the batch-dependent labels from the TAC already
 * stored. bDontRunHandler suppresses recalculation, and bZmena is set after every recalculation.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using NCalc;
using tpv;


namespace tpv_m
{
    public sealed partial class frmTrObro4 : frmBaseTABD
    {
        #region SumaCasu()
        /// <summary>
        /// Počítá celkový čas zpracování TA a přičitá čas z nástrojů zařazených v datagridview NV k tomuto času.
        /// </summary>
        protected override void SumaCasu()
        {
            // Returns early while handlers are suppressed, so bulk grid updates do not trigger
            // many partial recalculations.
            if (bDontRunHandler)
            {
                return;
            }
            // Called for its error marker beside the operation-type combo; the totals below are
            // computed whichever value it returns.
            ValidateSelection();
            TAC = 0;
            // The basis time defaults to k.TB. For types HOB and SLO, combo indexes 1 to 4 select
            // TB2 to TB5, and any other index keeps TB.
            double oD8 = k.TB;
            if (k.typ == "HOB" || k.typ == "SLO")
            {
                if (TimeBasisComboBox.SelectedIndex == 1)
                {
                    oD8 = k.TB2;
                }
                else if (TimeBasisComboBox.SelectedIndex == 2)
                {
                    oD8 = k.TB3;
                }
                else if (TimeBasisComboBox.SelectedIndex == 3)
                {
                    oD8 = k.TB4;
                }
                else if (TimeBasisComboBox.SelectedIndex == 4)
                {
                    oD8 = k.TB5;
                }
            }
            double oD9 = 0;//čas nástrojů

            // Holds the tool keys already seen in this pass, so only the first row with a given
            // key carries the tool setup time and exchange cost.
            HashSet<string> uniqueValues = new HashSet<string>();

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if (ValueHelpers.ReturnBoolean(dgvOperace.Rows[i].Cells["Chb"].Value))//Checkbox True
                {
                    // Every checked row adds to TAC, including marker and integer-numbered rows
                    // that are skipped below.
                    TAC += ValueHelpers.IsDouble2(dgvOperace.Rows[i].Cells[TacValueColumn.Name].Value);
                    string fO3 = ValueHelpers.NullSafeToString(dgvOperace[OperationNumberColumn.Index, i].Value);
                    // Rows whose operation number is one of the listed markers, or is an integer,
                    // are not treated as tool rows. Their Time cell is left as it is, but it is
                    // still summed at the end of the loop.
                    if (fO3 != "**" && fO3 != "Comment" && fO3 != "TLC" && fO3 != "!!" && fO3 != "MSge" && !ValueHelpers.IsInteger(fO3) && fO3 != "!!")
                    {
                        double eY2 = ValueHelpers.IsDouble2(dgvOperace.Rows[i].Cells[TimeValueColumn.Name].Value);
                        string eY3 = ValueHelpers.NullSafeToString(dgvOperace.Rows[i].Cells[ToolNameColumn.Name].Value);//nastroje
                        // The key is tool name, then operation, then "#" and the detail; HSS and
                        // Reami rows also append "#" and the extra value. For example, tool "T1",
                        // operation "X" and detail "8" give "T1X#8".
                        eY3 += fO3 + "#" + ValueHelpers.NullSafeToString(dgvOperace.Rows[i].Cells[DetailColumn.Name].Value);
                        if (fO3 == "HSS" || fO3 == "Reami")
                        {
                            eY3 += "#" + ValueHelpers.NullSafeToString(dgvOperace.Rows[i].Cells[ExtraColumn.Name].Value);
                        }
                        if (!string.IsNullOrEmpty(eY3))
                        {
                            // Comparing the count before and after Add tells whether this key
                            // appeared for the first time.
                            int previousCount = uniqueValues.Count;
                            uniqueValues.Add(eY3);
                            if (previousCount < uniqueValues.Count)
                            {
                                // On the first occurrence, Time = NastrojTB × Kc + the row time,
                                // e.g. 5 × 1.2 + 3 = 9, and Calc shows VymNastr × Kc × Kv.
                                dgvOperace.Rows[i].Cells[TimeColumn.Name].Value = k.NastrojTB * k.Kc + eY2;
                                dgvOperace.Rows[i].Cells[CalcColumn.Name].Value = k.VymNastr * k.Kc * k.Kv;
                            }
                            else
                            {
                                // On a repeated key, Calc is blanked and Time shows only the row's
                                // own time, or is blank when that time is zero.
                                dgvOperace.Rows[i].Cells[CalcColumn.Name].Value = string.Empty;
                                if (eY2 == 0) dgvOperace.Rows[i].Cells[TimeColumn.Name].Value = string.Empty;
                                else dgvOperace.Rows[i].Cells[TimeColumn.Name].Value = eY2;
                            }
                        }                    
                    }
                    // Reads the Time cell after it may have been rewritten above, so oD9 includes
                    // the tool setup of first occurrences.
                    oD9 += ValueHelpers.IsDouble2(dgvOperace.Rows[i].Cells[TimeColumn.Name].Value);
                }
            }

            // The exchange cost is the number of distinct keys × VymNastr × Kc × Kv. For example,
            // 3 keys with VymNastr 2, Kc 1 and Kv 1.5 give 9, which matches the Calc cells written
            // in this pass.
            double oD10 = uniqueValues.Count * k.VymNastr * k.Kc * k.Kv;

            // The basis is scaled by Kc before the tool time is added, so Kc does not scale the
            // row times a second time.
            oD8 = oD8 * k.Kc + oD9;
            // Entries are applied in list order. Each one either adds its coefficient or
            // multiplies by it, and a zero multiplier is skipped. Order matters: TAC 10 with +2
            // then ×1.5 gives 18, while ×1.5 then +2 gives 17.
            for (int Sa = 0; Sa < VKM.Count; Sa++)
            {
                if (VKM[Sa].pripocitatTA)
                {
                    TAC += VKM[Sa].koefTA;
                }
                else
                {
                    if (VKM[Sa].koefTA != 0)
                    {
                        TAC = TAC * VKM[Sa].koefTA;
                    }
                }
                if (VKM[Sa].pripocitatTB)
                {
                    oD8 += VKM[Sa].koefTB;
                }
                else
                {
                    if (VKM[Sa].koefTB != 0)
                    {
                        oD8 = oD8 * VKM[Sa].koefTB;
                    }
                }
            }
            // The exchange cost is added after the VKM loop, so no coefficient scales it.
            TAC += oD10;
            lblVysledekTAC.SetValue(TAC, sFormat);
            lblVysledekTBC.SetValue(oD8, sFormat);
            // Batch time = TAC × pieces + setup. The piece count is rounded to a whole number by
            // formatting it with "F0" before parsing.
            lblVysledekTD.SetValue(TAC * double.Parse(numPocKusuVDavce.Value.ToString("F0")) + oD8, sFormat);
            // Per-piece time = TAC + setup / pieces. For example, TAC 2, setup 30 and 10 pieces
            // give 5.
            lblVysledekTD_kus.SetValue(TAC + oD8 / double.Parse(numPocKusuVDavce.Value.ToString("F0")), sFormat);
            ResultLabel.SetValue(oD10, sFormat);
            // Price and statistics are refreshed after the labels, so they see the new totals.
            VypoctiCenu();
            NactiStatistiku();
            bZmena = true;
        }
        #endregion

        #region SumaTAC
        /// <summary>
        /// Celkový čas zpracování dílce
        /// </summary>
        protected override void SumaTAC()
        {
            // Recomputes only the plain sum of TAC over checked rows, without tool exchange cost
            // or VKM coefficients, and leaves the labels untouched.
            TAC = 0;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if (ValueHelpers.ReturnBoolean(dgvOperace.Rows[i].Cells["Chb"].Value))
                {
                    TAC += ValueHelpers.IsDouble2(dgvOperace.Rows[i].Cells[TacValueColumn.Name].Value);//Současny Celkový čas
                }
            }
            bZmena = true;
        }
        #endregion

        #region Kontroly
        /// <summary>
        /// Clears earlier errors and returns false only when the operation-type combo has neither a
        /// selected value nor a selected index. With bErrorForm set, it also shows a warning box.
        /// </summary>
        private bool ValidateSelection(bool bErrorForm = false)
        {
            errorProvider1.Clear();
            if ((OperationTypeComboBox.SelectedValue == null) && (OperationTypeComboBox.SelectedIndex == -1))
            {
                errorProvider1.SetError(OperationTypeComboBox, Translate.LngM("sHKAT", "ErrC12"));
                if (bErrorForm) MessageBox.Show(Translate.LngM("sHKAT", "ErrC12"), "msgInformační", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        #endregion

        #region ComboNastroj
        /// <summary>
        /// Recalculates every row except Comment rows through VypoctiCas, then totals once at the
        /// end instead of once per row.
        /// </summary>
        private void RecalculateTimes(object sender, EventArgs e)
        {
            if (bDontRunHandler) return;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if (ValueHelpers.NullSafeToString(dgvOperace[OperationNumberColumn.Name, i].Value) != "Comment")
                {
                    VypoctiCas(i);
                }
            }
            SumaCasu();
        }
        #endregion

        #region numPocKusuVDavce-->| numEditable | numZdilec |
        /// <summary>
        /// Rebuilds the setup and batch labels for a new piece count from the TAC last stored and
        /// the Time cells of checked rows. It does not repeat the tool-key pass or the VKM loop.
        /// </summary>
        protected override void numPocKusuVDavce_ValueChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler) { return; }
            double oD8 = k.TB;
            double oD10 = 0;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                if (ValueHelpers.ReturnBoolean(dgvOperace.Rows[i].Cells["Chb"].Value))
                {
                    string qO3 = ValueHelpers.NullSafeToString(dgvOperace.Rows[i].Cells[TimeColumn.Index].Value);
                    // Only Time cells that IsDouble accepts are added, so blank cells on repeated
                    // tool keys contribute nothing here.
                    if (ValueHelpers.IsDouble(qO3)) oD10 += double.Parse(qO3, style, culture);
                }
            }
            if (k.typ == "HOB" || k.typ == "SLO")
            {
                if (TimeBasisComboBox.SelectedIndex == 1)
                {
                    oD8 = k.TB2;
                }
                else if (TimeBasisComboBox.SelectedIndex == 2)
                {
                    oD8 = k.TB3;
                }
                else if (TimeBasisComboBox.SelectedIndex == 3)
                {
                    oD8 = k.TB4;
                }
                else if (TimeBasisComboBox.SelectedIndex == 4)
                {
                    oD8 = k.TB5;
                }
            }

            lblVysledekTBC.Text = string.Format("{0:" + sFormat + "}", oD8 * k.Kc + oD10);
            // Batch time = TAC × pieces + (basis × Kc + summed Time cells), using the same
            // whole-number piece count as SumaCasu.
            lblVysledekTD.Text = string.Format("{0:" + sFormat + "}", TAC * double.Parse(numPocKusuVDavce.Value.ToString("F0"), style, culture) + (oD8 * k.Kc + oD10));
            lblVysledekTD_kus.Text = string.Format("{0:" + sFormat + "}", TAC + (oD8 * k.Kc + oD10) / double.Parse(numPocKusuVDavce.Value.ToString("F0")));
            VypoctiCenu();
            bZmena = true;
        }
        #endregion

        #region Obnovit
        /// <summary>
        /// After the base refresh, re-applies sFormat to the two extra columns so they show the
        /// same number format as the labels.
        /// </summary>
        protected override void Obnovit()
        {
            base.Obnovit();
            TimeColumn2.DefaultCellStyle.Format = sFormat;
            TotalColumn.DefaultCellStyle.Format = sFormat;
        }

        #endregion



        #region toolStripMenuItemNapoveda_Click
        /// <summary>
        /// Shows a warning and stops when help._pag is missing next to the executable. Otherwise it
        /// opens a help.chm topic chosen by id_Typ; Mill_3_Axis and Combined_Mill_Turn share one
        /// topic, and unlisted types open nothing.
        /// </summary>
        protected override void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            if (!File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "help._pag"))
            {
                MessageBox.Show(Translate.LngM("section", "sNoHelp"), "msgInformační", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (id_Typ == (int)Gtype.Mill_3_Axis) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "90");
            else if (id_Typ == (int)Gtype.Combined_Mill_Turn) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "90");
            else if (id_Typ == (int)Gtype.CNC_Plasma) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "95");
            else if (id_Typ == (int)Gtype.CNC_Laser) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "97");
            else if (id_Typ == (int)Gtype.Fast_Drill) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "83");
            else if (id_Typ == (int)Gtype.CNC_Knife_Cutter) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "85");
            else if (id_Typ == (int)Gtype.CNC_Wire_Cutter_Spark_Erosion) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "103");
            else if (id_Typ == (int)Gtype.Sink_Erosion) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "105");
            else if (id_Typ == (int)Gtype.Mill_5_Axis) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, "108");
            else if (id_Typ == 48) Help.ShowHelp(null, "help.chm", HelpNavigator.TopicId, StringResolver.ResolveString(-1194168638));
        }
        #endregion


        #region Pomocne metody
        /// <summary>
        /// The first pass sizes each visible non-Fill column to its cell content. The second pass
        /// records that width, switches the mode to NotSet and writes the width back, so the column
        /// keeps the measured size instead of following later content changes.
        /// </summary>
        private void AutoSizeColumns(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvOperace.Columns.Count; i++)
            {
                if (dgvOperace.Columns[i].Visible == true)
                {
                    if (dgvOperace.Columns[i].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        dgvOperace.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                    }
                }
            }
            for (int i = 0; i < dgvOperace.Columns.Count; i++)
            {
                if (dgvOperace.Columns[i].Visible == true)
                {
                    if (dgvOperace.Columns[i].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        int width = dgvOperace.Columns[i].Width;
                        dgvOperace.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        dgvOperace.Columns[i].Width = width;
                    }
                }
            }
        }
        /// <summary>
        /// Opens the calculator, built with argument 2 for the three listed machine types. On OK,
        /// it selects the first ModeComboBox item whose numeric text is strictly greater than the
        /// result. For items 10, 20 and 30 with a result of 20, it selects 30. If no item is
        /// greater, the selection stays unchanged.
        /// </summary>
        private void ShowCalculatorAndSelect(object sender, EventArgs e)
        {
            frmVypocetHm frm;
            if (k.id_Typ == (int)Gtype.Mill_3_Axis || k.id_Typ == (int)Gtype.Combined_Mill_Turn || k.id_Typ == (int)Gtype.CNC_Wire_Cutter_Spark_Erosion)
            {
                frm = new frmVypocetHm(2);
            }
            else
            {
                frm = new frmVypocetHm();
            }
            // Localizes the dialog's texts and tooltips before it is shown.
            Localization Lngx = new Localization(frm, toolTip1);
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                double vysledek = frm.Vysledek;           
                for (int i = 0; i < ModeComboBox.Items.Count; i++)
                {
                    object item = ModeComboBox.Items[i];
                    string itemText = ModeComboBox.GetItemText(item);
                    double itemValue = ValueHelpers.IsDouble2(itemText);

                    if (itemValue > vysledek)
                    {
                        ModeComboBox.SelectedIndex = i; // Vyberte odpovídající řádek
                        break;
                    }
                }
            }
        }
        #endregion

        #region toolStripMenuItem_NacistZeSchranky_Click
        protected override void toolStripMenuItem_NacistZeSchranky_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region toolStripMenuItemNastVych_Click
        /// <summary>
        /// Each of these handlers passes a category code to RecalculateRows, always with true: 0
        /// for the Vse items, 1 for Noze, 2 for Frezy, 3 for Vrt and Vrtak, and 4 for Zav and
        /// Zavitnik. The Vych and NastVych menus use the same codes.
        /// </summary>
        protected override void toolStripMenuItemVychVse_Click(object sender, EventArgs e)
        {
            RecalculateRows(0, true);
        }
        protected override void toolStripMenuItemVychFrezy_Click(object sender, EventArgs e)
        {
            RecalculateRows(2, true);
        }
        protected override void toolStripMenuItemVychNoze_Click(object sender, EventArgs e)
        {
            RecalculateRows(1, true);
        }
        protected override void toolStripMenuItemNastVychNastr_Click(object sender, EventArgs e)
        {
        }
        protected override void toolStripMenuItemNastVychVse_Click(object sender, EventArgs e)
        {
            RecalculateRows(0, true);
        }
        protected override void toolStripMenuItemNastVychFrezy_Click(object sender, EventArgs e)
        {
            RecalculateRows(2, true);
        }
        protected override void toolStripMenuItemNastVychNoze_Click(object sender, EventArgs e)
        {
            RecalculateRows(1, true);
        }
        protected override void toolStripMenuItemNastVychVrt_Click(object sender, EventArgs e)
        {
            RecalculateRows(3, true);
        }
        protected override void toolStripMenuItemNastVychZav_Click(object sender, EventArgs e)
        {
            RecalculateRows(4, true);
        }
        protected override void toolStripMenuItemNastVychNastroje_Click(object sender, EventArgs e)
        {
        }
        protected override void toolStripMenuItemVychVrtak_Click(object sender, EventArgs e)
        {
            RecalculateRows(3, true);
        }
        protected override void toolStripMenuItemVychZavitnik_Click(object sender, EventArgs e)
        {
            RecalculateRows(4, true);
        }
        #endregion
    }
}
