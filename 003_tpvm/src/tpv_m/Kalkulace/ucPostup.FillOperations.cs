/*
 * Copies rows picked in a source grid into the operations grid dgvOperace, and the text of the
 * source grid's Tag picks one of three paths. When bZkopiruj is true and the source grid has rows,
 * a CopyOptionsForm dialog sets the copy mode typVyk (1, 2 or 3), the description format fmDesc,
 * the flags bP and bPvtep4 and, on the first two paths, UserSettings options; cancelling it
 * returns before anything is changed. The first two paths run one SQLite query whose last table
 * yields the factor CM. They then hand each chosen row to RefreshOperationRows or
 * PopulateOperationRows, which share a dictionary of SampleRecord by ref, and in mode 2 write each
 * record that has text as a new grid row with a computed total. The third path loads a clsUkony
 * object and writes rows itself through UpdateOperationRow and AddOperationRow. Each path that
 * gets past the dialog stores fmDesc in AppSettings.App_ShortDescription and calls PushUndoState
 * before it edits the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using tpv;
using TpvControls;

namespace tpv_m.Kalkulace
{
    public sealed partial class ucPostup : UserControl
    {

  #region "Private Subs"


        /// <summary>
        /// Takes drvAdr, a row of the source grid, and k, the target row index in dgvOperace, where
        /// -1 means append at the end; bZkopiruj decides whether the options dialog is shown. The
        /// source grid must carry a Tag, since its text is compared against fixed lookup strings to
        /// pick the path.
        /// </summary>
        public void FillOperations(DataGridViewRow drvAdr, int k, bool bZkopiruj)
        {
            // F starts null and is set from FindForm on every path before it is used; it is later
            // cast to frmBase, so the hosting form must be one.
            Form F = default(Form);
            string Tagg = drvAdr.DataGridView.Tag.ToString();
            // These defaults hold whenever the dialog is not shown: typVyk 3 copies each checked
            // row, fmDesc 1 is the first description format, bP starts true and bPvtep4 false.
            int typVyk = 3;
            int fmDesc = 1;
            bool bP = true;
            bool bPvtep4 = false;
            // Automat is created only on the first two paths and filled from the dialog's check
            // boxes; it is passed unchanged to every helper call.
            UserSettings Automat;

            // First path: a single Tag value, with operations refreshed from the query result
            // through RefreshOperationRows.
            if (Tagg== StringLookup.ResolveString(-1194280472))  
            {
                Automat = new UserSettings();
                F = drvAdr.DataGridView.FindForm();
                // Control searches here and below recurse through all child controls and yield
                // null through FirstOrDefault when no control has the name.
                TpvControls.MyComboBox cT = (TpvControls.MyComboBox)F.Controls.Find(StringLookup.ResolveString(-1194285796), true).FirstOrDefault();

                // cDV starts as a fresh combo box and is replaced by the dialog's lookup combo
                // when the dialog runs, so without the dialog the query branch below depends only
                // on this new control.
                TpvControls.MyComboBox cDV = new TpvControls.MyComboBox();
                if (bZkopiruj)
                {
                    DataGridView dgv5 = drvAdr.DataGridView;
                    // The dialog is shown only when the source grid has at least one row; with an
                    // empty grid the defaults above stay in force.
                    if (dgv5.Rows.Count >= 1)
                    {
                        CopyOptionsForm uP = new CopyOptionsForm(Tagg, sMena, cT);
                        // The dialog receives the total row count and the selected row count so it
                        // can set its own source mode and level.
                        uP.SetSourceMode(dgv5.Rows.Count);
                        uP.SetDialogLevel(dgv5.SelectedRows.Count);
                        new Localization(uP, toolTip1);
                        uP.StartPosition = FormStartPosition.CenterParent;
                        // Any result other than OK leaves before PushUndoState, so a cancelled
                        // copy leaves no undo entry and no grid change.
                        if (uP.ShowDialog() != DialogResult.OK)
                            return;

                        bP = uP.rememberChoiceCheckBox.Checked;
                        cDV = uP.lookupComboBox;
                        // After the assignment above cDV and uP.lookupComboBox are the same
                        // object; an integer selected value is looked up and set again through
                        // LookupAndSetValue, anything else keeps the typed text.
                        if (ValueHelpers.IsInteger(ValueHelpers.NullSafeToString(uP.lookupComboBox.SelectedValue)))
                        {
                            ValueHelpers.LookupAndSetValue(cDV, ValueHelpers.NullSafeToString(uP.lookupComboBox.SelectedValue));
                        }
                        else
                        {
                            cDV.Text = uP.lookupComboBox.Text;
                        }

                        // Three radio buttons map to typVyk 1, 2 and 3; the last is the fallback
                        // when neither of the first two is checked.
                        if (uP.defaultCopyRadio.Checked)
                        {
                            typVyk = 1;
                        }
                        else if (uP.firstCopyRadio.Checked)
                        {
                            typVyk = 2;
                        }
                        else
                        {
                            typVyk = 3;
                        }

                        // The description radio buttons map to fmDesc 1, 2 or 3 the same way, with
                        // 1 as the fallback.
                        if (uP.shortDescriptionSecondRadio.Checked)
                        {
                            fmDesc = 2;
                        }
                        else if (uP.shortDescriptionThirdRadio.Checked)
                        {
                            fmDesc = 3;
                        }
                        else
                        {
                            fmDesc = 1;
                        }

                        // When IsTextReplaced returns true, modes 2 and 3 below take a row only if
                        // it is both checked and selected.
                        bPvtep4 = uP.IsTextReplaced();

                        // The five first-type check boxes are copied into Automat; OptionThree is
                        // set only on this path.
                        Automat.OptionOne = uP.firstTypeOption1.Checked;
                        Automat.OptionThree = uP.firstTypeOption3.Checked;
                        Automat.OptionTwo = uP.firstTypeOption2.Checked;
                        Automat.OptionFour = uP.firstTypeOption4.Checked;
                        Automat.OptionFive = uP.firstTypeOption5.Checked;
                    }
                }

                // The chosen format is stored globally before any helper runs, so the helpers read
                // this run's choice.
                AppSettings.App_ShortDescription = fmDesc;
                // Records an undo snapshot before any row of dgvOperace is touched.
                PushUndoState(Translate.LngM(StringLookup.ResolveString(-1194044684), StringLookup.ResolveString(-1194044704)));
                var dgvR = drvAdr.Clone() as DataGridViewRow;
                dgvR.MinimumHeight = 22;
                // hod is 60 when the second entry of PerformanceUnitBox is selected and 1
                // otherwise; it is only passed on to the helpers.
                int hod = PerformanceUnitBox.SelectedIndex == 1 ? 60 : 1;
                double CM = 0;
                ComboBox cE5 = (ComboBox)F.Controls.Find(StringLookup.ResolveString(-1194281897), true).FirstOrDefault();
                // The selected value holds fields separated by '|'; only the first is used and
                // int.Parse throws if it is not an integer, e.g. "7|abc" gives nasl 7.
                string [] dataE5 = cE5.SelectedValue.ToString().Split('|');
                int nasl = int.Parse(dataE5[0]);

                // Log collects the query text and its parameters and runs them through
                // ReturnDataSet.
                AdoSQLite Log = new AdoSQLite();

                string sql = StringLookup.ResolveString(-1194044737);
                // IsDouble2 turns the selected value into a number; a positive value, e.g. a
                // selected id of 12, picks the first fragment, while no positive selection adds
                // the other fragment with translated text and a parameter parsed from cDV.Text
                // with -1 as fallback.
                if (ValueHelpers.IsDouble2(cDV.SelectedValue) > 0)
                {
                    sql += StringLookup.ResolveString(-1194045288);
                }
                else
                {
                    sql += StringLookup.ResolveString(-1194043837) + Translate.LngM(StringLookup.ResolveString(-1193961226), StringLookup.ResolveString(-1193961245)) + StringLookup.ResolveString(-1194043799);
                    Log.AddParameter((StringLookup.ResolveString(-1194234640)), (ValueHelpers.IsDouble2(cDV.Text, -1)));
                }
                // Both trailing fragments are appended in every case, after the conditional part.
                sql += StringLookup.ResolveString(-1194043709);
                sql += StringLookup.ResolveString(-1194043720);

                Log.SetQuery = sql;
                // Parameters are bound by name; nasl comes from the combo split above and sMena
                // from the control's field.
                Log.AddParameter((StringLookup.ResolveString(-1194044048)), (nasl));
                Log.AddParameter((StringLookup.ResolveString(-1194044052)), (StringLookup.ResolveString(-1194230907)));
                Log.AddParameter((StringLookup.ResolveString(-1194044134)), (StringLookup.ResolveString(-1194301838)));
                Log.AddParameter((StringLookup.ResolveString(-1194044144)), (StringLookup.ResolveString(-1194261018)));
                Log.AddParameter((StringLookup.ResolveString(-1194044146)), (StringLookup.ResolveString(-1194108275)));
                Log.AddParameter((StringLookup.ResolveString(-1194279764)), (sMena));
                Log.AddParameter((StringLookup.ResolveString(-1194235842)), (cDV.SelectedValue));

                DataSet ds = Log.ReturnDataSet();
                // CM is the product of two named columns from the first row of the last returned
                // table, with fallbacks 0 and 1; e.g. 25 and 1.2 give 30, and a non-numeric first
                // column gives 0. The last table must have at least one row.
                CM = ValueHelpers.IsDouble2(ds.Tables[ds.Tables.Count - 1].Rows[0][StringLookup.ResolveString(-1194215813)].ToString(), 0) * ValueHelpers.IsDouble2(ds.Tables[ds.Tables.Count - 1].Rows[0][StringLookup.ResolveString(-1194215860)].ToString(), 1);
                // These lists are replaced before the helpers run, so each call of this method
                // starts them empty.
                TlPlechu = new List<double>();
                TlPlechuBROU = new List<double>();
                TlPlechuTRY = new List<double>();


                // cls is passed by ref to every helper call, so records gathered for one source
                // row stay visible for the next.
                Dictionary<int, SampleRecord > cls = new Dictionary<int, SampleRecord>();

                // Mode 1 takes every selected source row, passes its own index i and -1 as the
                // record counter.
                if (typVyk == 1)
                {
                    DataGridView dgv = drvAdr.DataGridView;

                    for (int i = 0; i < dgv.Rows.Count; i += 1)
                    {
                        if (dgv.Rows[i].Selected)
                        {
                            DataGridViewRow drvAd = dgv.Rows[i];

                            RefreshOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, -1, Automat);
                        }
                    }

                }
                else if (typVyk == 2)
                {
                    DataGridView dgv = drvAdr.DataGridView;
                    // Mode 2 seeds records under keys 0 to 4 so the helpers find them in place;
                    // only records that end up with a non-empty TextThree become grid rows below.
                    SampleRecord clsInsert12 = new SampleRecord();
                    cls.Add(0, clsInsert12);
                    clsInsert12 = new SampleRecord();
                    cls.Add(1, clsInsert12);
                    clsInsert12 = new SampleRecord();
                    cls.Add(2, clsInsert12);
                    clsInsert12 = new SampleRecord();
                    cls.Add(3, clsInsert12);
                    clsInsert12 = new SampleRecord();
                    cls.Add(4, clsInsert12);
                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.None);
                    // endpr starts at 1 and rises only for rows that are actually passed, so the
                    // helpers get 1, 2, 3 and so on without gaps.
                    int endpr = 1;
                    for (int i = 0; i < dgv.Rows.Count; i += 1)
                    {

                        // The check column is read through its FormattedValue; bool.Parse needs
                        // the text "True" or "False" and throws on anything else.
                        DataGridViewCell chc = dgv.Rows[i].Cells[StringLookup.ResolveString(-1194251488)];

                        if (bool.Parse(chc.FormattedValue.ToString()))
                        {
                            // With bPvtep4 a checked row must also be selected; otherwise every
                            // checked row is taken.
                            if (bPvtep4)
                            {
                                if (dgv.Rows[i].Selected)
                                {
                                    DataGridViewRow drvAd = dgv.Rows[i];
                                    RefreshOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, endpr++, Automat);
                                }
                            }
                            else
                            {
                                DataGridViewRow drvAd = dgv.Rows[i];
                                RefreshOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, endpr++, Automat);
                            }
                        }
                    }
                    // Each gathered record with text becomes one new row of dgvOperace.
                    foreach (KeyValuePair<int, SampleRecord> Adh in cls)
                    {
                        if (!string.IsNullOrEmpty(Adh.Value.TextThree))
                        {
                            // With k at -1 or the global bCopyToEnd set, the row is appended and k
                            // moves to it, so later records are appended as well.
                            if (k == -1 || tpv.App.bCopyToEnd)
                            {
                                ((DataGridView)dgvOperace).Rows.Add();
                                HasChanges = true;
                                k = ((DataGridView)dgvOperace).Rows.Count - 1;
                            }
                            else
                            {
                                ((DataGridView)dgvOperace).Rows.Insert(k);
                                HasChanges = true;
                            }

                            ((DataGridView)dgvOperace)[col_cOp.Name, k].Value = (GetNextOperationNumberUpToRow(k).ToString());
                            ((DataGridView)dgvOperace)[col_textOp.Name, k].Value = (ValueHelpers.RemoveLastString(Adh.Value.TextThree, StringLookup.ResolveString(-1194241796)));
                            ((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value = (Adh.Value.ValueOne);
                            // TBC is written only when the record's type equals one fixed code;
                            // other types leave the column empty.
                            if (Adh.Value.TextOne == StringLookup.ResolveString(-1194244866))
                            {

                                ((DataGridView)dgvOperace)[col_VykonyTBC.Name, k].Value = (Adh.Value.ValueTwo);
                            }
                            ((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value = (Adh.Value.CountValue);

                            ((DataGridView)dgvOperace)[col_Typ.Name, k].Value = (Adh.Value.TextOne);
                            ((DataGridView)dgvOperace)[col_Id.Name, k].Value = (Adh.Value.TextTwo);
                            ((DataGridView)dgvOperace)[col_sazba.Name, k].Value = (Adh.Value.ValueThree);

                            ((DataGridView)dgvOperace)[col_Jedn.Name, k].Value = (Adh.Value.TextFive);
                            ((DataGridView)dgvOperace)[col_DV.Name, k].Value = (Adh.Value.TextFour);
                            ((DataGridView)dgvOperace)[col_Rozp.Name, k].Value = (false);
                            // For that code, or another code that VLoperaceNaTyp maps to it, total
                            // = (ks * TAC + TBC) / d * sazba, with d 60 when the first unit entry
                            // is selected, else 1; e.g. ks 10, TAC 3, TBC 30, d 60, sazba 600
                            // gives (30 + 30) / 60 * 600 = 600.
                            if (Adh.Value.TextOne == StringLookup.ResolveString(-1194244866) || (Adh.Value.TextOne == StringLookup.ResolveString(-1194121432) && ValueHelpers.VLoperaceNaTyp(((DataGridView)dgvOperace)[col_Id.Name, k].Value, ((DataGridView)dgvOperace)[col_DV.Name, k].Value) == StringLookup.ResolveString(-1194244866)))
                            {
                                ((DataGridView)dgvOperace)[col_Celkem.Name, k].Value = (((ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value)) + ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTBC.Name, k].Value)) / (PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_sazba.Name, k].Value));
                            }
                            else
                            {
                                // Other types use ks * TAC * sazba raised by the percentage in
                                // col_Pom4 of the same row; e.g. 4 * 2.5 * 100 = 1000, and with 10
                                // in Pom4 the total becomes 1100.
                                double dPlech = ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_Pom4.Name, k].Value);


                                double MF = ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_sazba.Name, k].Value);
                                MF *= 1 + dPlech / 100;
                                ((DataGridView)dgvOperace)[col_Celkem.Name, k].Value = (MF);
                            }
                        }
                    }

                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.DisplayedCells);
                }
                else if (typVyk == 3)
                {
                    // Mode 3 passes each checked row, subject to the same selection rule, with its
                    // index and -1 as counter, and writes nothing here itself.
                    DataGridView dgv = drvAdr.DataGridView;
                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.None);
                    for (int i = 0; i < dgv.Rows.Count; i += 1)
                    {
                        DataGridViewCell chc = dgv.Rows[i].Cells[StringLookup.ResolveString(-1194251488)];

                        if (bool.Parse(chc.FormattedValue.ToString()))
                        {
                            if (bPvtep4)
                            {
                                if (dgv.Rows[i].Selected)
                                {
                                    DataGridViewRow drvAd = dgv.Rows[i];
                                    RefreshOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, -1, Automat);
                                }
                            }
                            else
                            {
                                DataGridViewRow drvAd = dgv.Rows[i];
                                RefreshOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, -1, Automat);
                            }
                        }

                    }
                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.DisplayedCells);
                }
                // The row at the final k is selected once all modes are done.
                SelectRow(k);

                // Columns are auto-sized only when the setting is positive and not 3, e.g. 1, 2 or
                // 4; 0, negative values and 3 leave widths as they are.
                if (AppSettings.App_AutoWidthColCalc != 3 && AppSettings.App_AutoWidthColCalc > 0)
                {
                    ((DataGridView)dgvOperace).AutoResizeColumns();
                }
            }

            else if (Tagg == StringLookup.ResolveString(-1194263240) || Tagg == StringLookup.ResolveString(-1194103337))
            {
                Automat = new UserSettings();
                F = (drvAdr.DataGridView).FindForm();
                // cT is located here as well; besides the dialog it supplies the last query
                // parameter when cDV has no text.
                TpvControls.MyComboBox cT = (TpvControls.MyComboBox)F.Controls.Find(StringLookup.ResolveString(-1194285796), true).FirstOrDefault();
                TpvControls.MyComboBox cDV = new TpvControls.MyComboBox();

                if (bZkopiruj)
                {
                    DataGridView dgv5 = drvAdr.DataGridView;
                    if (dgv5.Rows.Count >= 1)
                    {
                        CopyOptionsForm uP = new CopyOptionsForm(Tagg, sMena, cT);
                        uP.SetSourceMode(dgv5.Rows.Count);
                        uP.SetDialogLevel(dgv5.SelectedRows.Count);
                        new Localization(uP, toolTip1);
                        uP.StartPosition = FormStartPosition.CenterParent;
                        if (uP.ShowDialog() != DialogResult.OK)
                            return;
                        // The same lookup-combo handling as on the first path; cDV and the
                        // dialog's combo are one object from here on.
                        cDV = uP.lookupComboBox;
                        if (ValueHelpers.IsInteger(ValueHelpers.NullSafeToString(uP.lookupComboBox.SelectedValue)))
                        {
                            ValueHelpers.LookupAndSetValue(cDV, ValueHelpers.NullSafeToString(uP.lookupComboBox.SelectedValue));
                        }
                        else
                        {
                            cDV.Text = uP.lookupComboBox.Text;
                        }


                        bP = uP.rememberChoiceCheckBox.Checked;
                        if (uP.defaultCopyRadio.Checked)
                        {
                            typVyk = 1;
                        }
                        else if (uP.firstCopyRadio.Checked)
                        {
                            typVyk = 2;
                        }
                        else
                        {
                            typVyk = 3;
                        }
                        if (uP.shortDescriptionSecondRadio.Checked)
                        {
                            fmDesc = 2;
                        }
                        else if (uP.shortDescriptionThirdRadio.Checked)
                        {
                            fmDesc = 3;
                        }
                        else
                        {
                            fmDesc = 1;
                        }

                        bPvtep4 = uP.IsTextReplaced();


                        // On this path the second-type check boxes fill a different set of Automat
                        // options, and Description takes the caption text of the first one.
                        Automat.OptionSix = uP.secondTypeOption1.Checked;
                        Automat.OptionTwo = uP.secondTypeOption2.Checked;
                        Automat.OptionFour = uP.secondTypeOption3.Checked;
                        Automat.OptionFive = uP.secondTypeOption4.Checked;
                        Automat.Description = uP.secondTypeOption1.Text;

                    }
                    else
                    {
                        // With an empty source grid the dialog is skipped and the defaults are set
                        // again explicitly: fmDesc 1 and typVyk 3.
                        fmDesc = 1;
                        typVyk = 3;
                    }
                }

                AppSettings.App_ShortDescription = fmDesc;

                PushUndoState(Translate.LngM(StringLookup.ResolveString(-1194044684), StringLookup.ResolveString(-1194044704)));


                var dgvR = drvAdr.Clone() as DataGridViewRow;
                dgvR.MinimumHeight = 22;
                // hod follows the same rule as on the first path: 60 for the second unit entry,
                // else 1.
                int hod = PerformanceUnitBox.SelectedIndex == 1 ? 60 : 1;

                double CM = 0;
                ComboBox cNasl = (ComboBox)F.Controls.Find(StringLookup.ResolveString(-1194263261), true).FirstOrDefault();
                // Here the whole selected value must parse as an integer; it is not split on '|'.
                int nasl = int.Parse(cNasl.SelectedValue.ToString());

                AdoSQLite Log = new AdoSQLite();

                // The query is assembled like the first path's but from different fragments; the
                // same positive-value test on cDV decides the middle part.
                string sql  =  StringLookup.ResolveString( -1194044229);
                if (ValueHelpers.IsDouble2(cDV.SelectedValue) > 0)
                {
                    sql  +=  StringLookup.ResolveString( -1194042667);
                }
                else
                {
                    sql += StringLookup.ResolveString(-1194043837) + Translate.LngM(StringLookup.ResolveString(-1193961226), StringLookup.ResolveString(-1193961245)) + StringLookup.ResolveString(-1194042952);

                    Log.AddParameter((StringLookup.ResolveString(-1194234640)), (ValueHelpers.IsDouble2(cDV.Text, -1)));
                }
                sql  +=  StringLookup.ResolveString( -1194043374);
                sql  +=  StringLookup.ResolveString( -1194043181);

                Log.SetQuery = (sql);
                // nasl is bound under a different parameter name from the first path, and one
                // parameter bound there is not added here.
                Log.AddParameter((StringLookup.ResolveString(-1194043212)), (nasl));
                Log.AddParameter((StringLookup.ResolveString(-1194044052)), (StringLookup.ResolveString(-1194230907)));
                Log.AddParameter((StringLookup.ResolveString(-1194044144)), (StringLookup.ResolveString(-1194261018)));
                Log.AddParameter((StringLookup.ResolveString(-1194044146)), (StringLookup.ResolveString(-1194108275)));
                Log.AddParameter((StringLookup.ResolveString(-1194279764)), (sMena));
                // When cDV has empty text the value of cT is bound instead of cDV's selected
                // value.
                Log.AddParameter((StringLookup.ResolveString(-1194235842)), cDV.Text == string.Empty ? cT.SelectedValue : cDV.SelectedValue);

                DataSet ds = Log.ReturnDataSet();
                // CM is taken from the last table the same way as on the first path, with
                // fallbacks 0 and 1.
                CM = ValueHelpers.IsDouble2(ds.Tables[ds.Tables.Count - 1].Rows[0][StringLookup.ResolveString(-1194215813)].ToString(), 0) * ValueHelpers.IsDouble2(ds.Tables[ds.Tables.Count - 1].Rows[0][StringLookup.ResolveString(-1194215860)].ToString(), 1);

                // This path resets its own pair of lists before the helpers run.
                TypProfilu = new List<string>();
                TypProfiluTRY = new List<string>();


                Dictionary<int, SampleRecord> cls = new Dictionary<int, SampleRecord>();

                if (typVyk == 1)
                {

                    // In mode 1 this path passes -1 instead of the row index to
                    // PopulateOperationRows, unlike modes 2 and 3.
                    DataGridView dgv3 = drvAdr.DataGridView;

                    for (int i = 0; i < dgv3.Rows.Count; i += 1)
                    {

                        if (dgv3.Rows[i].Selected)
                        {
                            DataGridViewRow drvAd = dgv3.Rows[i];
                            PopulateOperationRows((frmBase)F, ds, -1, k, drvAd, bP, false, hod, CM, ref cls, -1, Automat);
                        }
                    }
                }
                else if (typVyk == 2)
                {
                    DataGridView dgv3 = drvAdr.DataGridView;
                    // Mode 2 here seeds four records, keys 0 to 3, one fewer than the first path.
                    SampleRecord clsInsert12 = new SampleRecord();
                    cls.Add(0, clsInsert12);
                    clsInsert12 = new SampleRecord();
                    cls.Add(1, clsInsert12);
                    clsInsert12 = new SampleRecord();
                    cls.Add(2, clsInsert12);
                    clsInsert12 = new SampleRecord();
                    cls.Add(3, clsInsert12);
                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.None);
                    // endpr again numbers only the rows actually passed, starting at 1.
                    int endpr = 1;

                    for (int i = 0; i < dgv3.Rows.Count; i += 1)
                    {

                        DataGridViewCell chc = dgv3.Rows[i].Cells[StringLookup.ResolveString(-1194251488)];

                        if (bool.Parse(chc.FormattedValue.ToString()))
                        {

                            if (bPvtep4)
                            {
                                if (dgv3.Rows[i].Selected)
                                {
                                    DataGridViewRow drvAd = dgv3.Rows[i];
                                    PopulateOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, endpr++, Automat);
                                }
                            }
                            else
                            {
                                DataGridViewRow drvAd = dgv3.Rows[i];
                                PopulateOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, endpr++, Automat);
                            }
                        }
                    }
                    // Records with text are written exactly as on the first path: append or
                    // insert, operation number, values and a total chosen by type.
                    foreach (KeyValuePair<int, SampleRecord> Adh in cls)
                    {
                        if (!string.IsNullOrEmpty(Adh.Value.TextThree))
                        {
                            if (k == -1 || tpv.App.bCopyToEnd)
                            {
                                ((DataGridView)dgvOperace).Rows.Add();
                                HasChanges = true;
                                k = ((DataGridView)dgvOperace).Rows.Count - 1;
                            }
                            else
                            {
                                ((DataGridView)dgvOperace).Rows.Insert(k);
                                HasChanges = true;
                            }
                            ((DataGridView)dgvOperace)[col_cOp.Name, k].Value = (GetNextOperationNumberUpToRow(k).ToString());
                            ((DataGridView)dgvOperace)[col_textOp.Name, k].Value = (ValueHelpers.RemoveLastString(Adh.Value.TextThree, StringLookup.ResolveString(-1194241796)));
                            ((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value = (Adh.Value.ValueOne);
                            if (Adh.Value.TextOne == StringLookup.ResolveString(-1194244866))
                            {
                                ((DataGridView)dgvOperace)[col_VykonyTBC.Name, k].Value = (Adh.Value.ValueTwo);
                            }
                            ((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value = (Adh.Value.CountValue);
                            ((DataGridView)dgvOperace)[col_Typ.Name, k].Value = (Adh.Value.TextOne);
                            ((DataGridView)dgvOperace)[col_Id.Name, k].Value = (Adh.Value.TextTwo);
                            ((DataGridView)dgvOperace)[col_sazba.Name, k].Value = (Adh.Value.ValueThree);

                            ((DataGridView)dgvOperace)[col_Jedn.Name, k].Value = (Adh.Value.TextFive);
                            ((DataGridView)dgvOperace)[col_DV.Name, k].Value = (Adh.Value.TextFour);
                            ((DataGridView)dgvOperace)[col_Rozp.Name, k].Value = (false);
                            // The same two total formulas apply: the time-based one for the fixed
                            // type code, the percentage one for all other types.
                            if (Adh.Value.TextOne == StringLookup.ResolveString(-1194244866) || (Adh.Value.TextOne == StringLookup.ResolveString(-1194121432) && ValueHelpers.VLoperaceNaTyp(((DataGridView)dgvOperace)[col_Id.Name, k].Value, ((DataGridView)dgvOperace)[col_DV.Name, k].Value) == StringLookup.ResolveString(-1194244866)))
                            {
                                ((DataGridView)dgvOperace)[col_Celkem.Name, k].Value = (((ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value)) + ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTBC.Name, k].Value)) / (PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_sazba.Name, k].Value));
                            }
                            else
                            {
                                double dPlech = ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_Pom4.Name, k].Value);
                                double MF = ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_sazba.Name, k].Value);
                                MF *= 1 + dPlech / 100;
                                ((DataGridView)dgvOperace)[col_Celkem.Name, k].Value = (MF);
                            }
                        }
                    }
                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.DisplayedCells);
                }
                else if (typVyk == 3)
                {
                    // Mode 3 mirrors the first path, calling PopulateOperationRows for each
                    // checked row with -1 as counter.
                    DataGridView dgv3 = drvAdr.DataGridView;
                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.None);
                    for (int i = 0; i < dgv3.Rows.Count; i += 1)
                    {
                        DataGridViewCell chc = dgv3.Rows[i].Cells[StringLookup.ResolveString(-1194251488)];
                        if (bool.Parse(chc.FormattedValue.ToString()))
                        {
                            if (bPvtep4)
                            {
                                if (dgv3.Rows[i].Selected)
                                {
                                    DataGridViewRow drvAd = dgv3.Rows[i];
                                    PopulateOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, -1, Automat);
                                }
                            }
                            else
                            {
                                DataGridViewRow drvAd = dgv3.Rows[i];
                                PopulateOperationRows((frmBase)F, ds, i, k, drvAd, bP, false, hod, CM, ref cls, -1, Automat);
                            }
                        }
                    }
                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.DisplayedCells);
                }
                // Selection and column sizing follow the same rules as at the end of the first
                // path.
                SelectRow(k);

                if (AppSettings.App_AutoWidthColCalc != 3 && AppSettings.App_AutoWidthColCalc > 0)
                {
                    ((DataGridView)dgvOperace).AutoResizeColumns();
                }
            }
            else
            {
                // Third path: every other Tag value; no query is run and rows are built from a
                // clsUkony object.
                DataGridView dgv = drvAdr.DataGridView;


                // uP stays null when the dialog is not shown; every later use of it is guarded by
                // bpozn, which needs uP to be non-null.
                CopyOptionsForm uP = null;
                if ((bZkopiruj))
                {
                    if ((dgv.Rows.Count >= 1))
                    {
                        // No cT combo is passed to the dialog on this path.
                        uP = new CopyOptionsForm(Tagg, sMena, null);

                        // For two specific Tag values the dialog receives a line count read from a
                        // label's DblValue on the same form.
                        if (Tagg == StringLookup.ResolveString(-1194178045) || Tagg == StringLookup.ResolveString(-1194129858))
                        {
                            MyLabel lka = (MyLabel)drvAdr.DataGridView.FindForm().Controls.Find(StringLookup.ResolveString(-1194128326), true).FirstOrDefault();
                            uP.SetLineCount(lka.DblValue);
                        }

                        uP.SetSourceMode(dgv.Rows.Count);
                        uP.SetDialogLevel(dgv.SelectedRows.Count);
                        uP.StartPosition = FormStartPosition.CenterParent;
                        new Localization(uP, toolTip1);
                        DialogResult myDialogResult = uP.ShowDialog();
                        if (myDialogResult != DialogResult.OK)
                            return;

                        bP = uP.rememberChoiceCheckBox.Checked;
                        if (uP.defaultCopyRadio.Checked)
                        {
                            typVyk = 1;
                        }
                        else if (uP.firstCopyRadio.Checked)
                        {
                            typVyk = 2;
                        }
                        else
                        {
                            typVyk = 3;
                        }
                        if (uP.shortDescriptionSecondRadio.Checked)
                        {
                            fmDesc = 2;
                        }
                        else if (uP.shortDescriptionThirdRadio.Checked)
                        {
                            fmDesc = 3;
                        }
                        else
                        {
                            fmDesc = 1;
                        }

                        bPvtep4 = uP.IsTextReplaced();

                    }
                    else
                    {
                        // With an empty source grid this path falls back to mode 2 rather than 3;
                        // with bZkopiruj false typVyk stays at its default 3.
                        typVyk = 2;
                        fmDesc = 1;
                    }
                }

                AppSettings.App_ShortDescription = fmDesc;

                PushUndoState(Translate.LngM(StringLookup.ResolveString(-1194044684), StringLookup.ResolveString(-1194044704)));

                var dgvR = drvAdr.Clone() as DataGridViewRow;
                dgvR.MinimumHeight = 22;
                // F is found only now on this path, after the dialog, and before it is cast for
                // the helpers.
                F = drvAdr.DataGridView.FindForm();
                bool bpozn = false;
                // bpozn asks for one more row to be added at the end: the dialog was shown, the
                // Tag is one of the two values, thirdTypeOption2 is checked and the lookup combo
                // has text.
                if (uP != null  && (Tagg == StringLookup.ResolveString(-1194178045) || Tagg == StringLookup.ResolveString(-1194129858)) && uP.thirdTypeOption2.Checked && ((ComboBox)uP.lookupComboBox).Text != string.Empty)
                {
                    bpozn = true;
                }

                // mappso takes bPvtep4 and then loads its data; it reads App_ShortDescription,
                // which was set just above, so the order of these lines matters.
                clsUkony mappso = new clsUkony(bPvtep4);
                mappso.NactiDataProDragDrop((frmBase)F, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);

                // One target row is reserved before the mode is chosen: appended with k moved to
                // it when k is -1, otherwise inserted at k.
                if (k == -1)
                {
                    ((DataGridView)dgvOperace).Rows.Add();
                    HasChanges = true;
                    k = ((DataGridView)dgvOperace).Rows.Count - 1;
                }
                else
                {
                    ((DataGridView)dgvOperace).Rows.Insert(k);
                }
                // pocitMat sums the values from selected rows when bpozn is set; it stays 0
                // otherwise.
                double pocitMat = 0;


                if (typVyk == 1)
                {
                    DataGridView dgv3 = drvAdr.DataGridView;
                    // kk counts rows written so far, so the first selected row fills the reserved
                    // row and each later one gets a new row inserted at k.
                    int kk = 0;
                    for (int i = 0; i < dgv3.Rows.Count; i += 1)
                    {
                        if (dgv3.Rows[i].Selected)
                        {
                            if (kk > 0)
                            {
                                ((DataGridView)dgvOperace).Rows.Insert(k);
                            }

                            kk++;
                            DataGridViewRow drvAd = dgv3.Rows[i];
                            // The row index -1 and the clicked row's values feed
                            // UpdateOperationRow; bP is passed only for the first row, since it is
                            // cleared right after.
                            UpdateOperationRow((frmBase)F, -1, k, mappso, drvAd, bP, true);

                            bP = false;
                            // The XML column is filled only when the source grid has exactly one
                            // row.
                            if (dgv.Rows.Count == 1)
                            {
                                ((DataGridView)dgvOperace)[col_XML.Name, k].Value = (mappso.XML);
                            }
                            // The length check guards Substring; when the Tag starts with the
                            // two-character prefix, Pom1 gets the Tag with every occurrence of
                            // that prefix removed.
                            if (Tagg.Length > 1 && Tagg.Substring(0, 2) == StringLookup.ResolveString(-1194166763))
                            {
                                ((DataGridView)dgvOperace)[col_IdModulu.Name, k].Value = (ValueHelpers.TagToIdModulu(Tagg));
                                ((DataGridView)dgvOperace)[col_Pom1.Name, k].Value = (Tagg.Replace(StringLookup.ResolveString(-1194166763), string.Empty));
                            }
                            else
                            {
                                ((DataGridView)dgvOperace)[col_IdModulu.Name, k].Value = (ValueHelpers.TagToIdModulu(Tagg));
                            }

                            // k moves past each written row, so after the loop it points just
                            // below the last one.
                            k++;
                            HasChanges = true;
                        }
                    }
                    // The sum reads mappso.dgv at the source grid's row indices, so mappso.dgv
                    // needs at least as many rows as the highest selected index.
                    if (bpozn)
                    {
                        if (Tagg == StringLookup.ResolveString(-1194178045) || Tagg == StringLookup.ResolveString(-1194129858))
                        {
                            for (int i = 0; i < dgv3.Rows.Count; i += 1)
                            {
                                if (dgv3.Rows[i].Selected)
                                {
                                    pocitMat += ValueHelpers.IsDouble2((mappso.dgv.Rows)[i].Cells[StringLookup.ResolveString(-1194126624)].Value);
                                }
                            }
                        }
                    }

                    if (bpozn)
                    {
                        // The extra row gets the summed value and mappso.PocKs; its id is the
                        // selected value, or when that is null or equals a fixed string, a fixed
                        // prefix followed by the combo text.
                        AddOperationRow(pocitMat, mappso.PocKs,
                            (((uP.lookupComboBox).SelectedValue == null) || (ValueHelpers.NullSafeToString((uP.lookupComboBox).SelectedValue) == StringLookup.ResolveString(-1194241151)))
                             ? StringLookup.ResolveString(-1194230907) + ((ComboBox)uP.lookupComboBox).Text
                             : ValueHelpers.NullSafeToString((uP.lookupComboBox).SelectedValue), k, false);
                    }

                }
                else if (typVyk == 2)
                {
                    ((DataGridView)dgvOperace)[col_cOp.Name, k].Value = (GetNextOperationNumberUpToRow(k).ToString());
                    ((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value = (mappso.PocKs);
                    ((DataGridView)dgvOperace)[col_textOp.Name, k].Value = (ValueHelpers.RemoveLastString(mappso.TextOperace, StringLookup.ResolveString(-1194241796)));
                    ((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value = (Math.Round(mappso.TAC, mappso.jednotka == StringLookup.ResolveString(-1193995152) ? 4 : 3));
                    // Mode 2 writes one summary row into the reserved row. TAC above is rounded to
                    // 4 places when the unit equals one code and to 3 otherwise, e.g. 1.23456
                    // gives 1.2346 or 1.235; TBC is written only when positive and bP is true,
                    // rounded the same way.
                    if (mappso.TBC > 0)
                    {
                        if (bP)
                        {
                            ((DataGridView)dgvOperace)[col_VykonyTBC.Name, k].Value = (Math.Round(mappso.TBC, mappso.jednotka == StringLookup.ResolveString(-1193995152) ? 4 : 3));
                        }
                    }
                    ((DataGridView)dgvOperace)[col_Typ.Name, k].Value = (StringLookup.ResolveString(-1194244866));
                    ((DataGridView)dgvOperace)[col_Id.Name, k].Value = (mappso.id_DV);
                    ((DataGridView)dgvOperace)[col_DV.Name, k].Value = (mappso.kod_DV);
                    ((DataGridView)dgvOperace)[col_XML.Name, k].Value = (mappso.XML);
                    ((DataGridView)dgvOperace)[col_Jedn.Name, k].Value = (mappso.jednotka);
                    ((DataGridView)dgvOperace)[col_sazba.Name, k].Value = (mappso.sazba);
                    ((DataGridView)dgvOperace)[col_Rozp.Name, k].Value = (false);

                    // The module columns are filled by the same prefix rule as in mode 1.
                    if (Tagg.Length > 1 && Tagg.Substring(0, 2) == StringLookup.ResolveString(-1194166763))
                    {
                        ((DataGridView)dgvOperace)[col_IdModulu.Name, k].Value = (ValueHelpers.TagToIdModulu(Tagg));
                        ((DataGridView)dgvOperace)[col_Pom1.Name, k].Value = (Tagg.Replace(StringLookup.ResolveString(-1194166763), string.Empty));
                    }
                    else
                    {
                        ((DataGridView)dgvOperace)[col_IdModulu.Name, k].Value = (ValueHelpers.TagToIdModulu(Tagg));
                    }

                    ((DataGridView)dgvOperace)[col_Celkem.Name, k].Value = (((ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value)) + ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTBC.Name, k].Value)) / (PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_sazba.Name, k].Value));

                    // Here the extra row takes the label's DblValue rather than a sum, and k still
                    // points at the summary row; a null selected value passes the combo text
                    // without the prefix.
                    if (bpozn)
                    {
                        TpvControls.MyLabel lka = (TpvControls.MyLabel)F.Controls.Find(StringLookup.ResolveString(-1194128326), true).FirstOrDefault();
                        AddOperationRow(lka.DblValue, (mappso.PocKs),
                            (((uP.lookupComboBox).SelectedValue == null)) ? ((ComboBox)uP.lookupComboBox).Text : ValueHelpers.NullSafeToString((uP.lookupComboBox).SelectedValue), k, false);
                    }

                    // This mode marks the control changed once, after its single row is written.
                    HasChanges = true;
                }
                else if (typVyk == 3)
                {
                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.None);
                    ((DataGridView)dgvOperace)[col_cOp.Name, k].Value = (GetNextOperationNumberUpToRow(k).ToString());
                    ((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value = (mappso.PocKs);
                    ((DataGridView)dgvOperace)[col_textOp.Name, k].Value = (ValueHelpers.RemoveLastString(mappso.stroj, StringLookup.ResolveString(-1194241796)));
                    // Mode 3 writes a header row from mappso.stroj; TAC is not set on it, and TBC,
                    // when positive and bP is true, is written without rounding.
                    if (mappso.TBC > 0)
                    {
                        if (bP) { ((DataGridView)dgvOperace)[col_VykonyTBC.Name, k].Value = (mappso.TBC); }
                    }
                    ((DataGridView)dgvOperace)[col_Typ.Name, k].Value = (StringLookup.ResolveString(-1194244866));
                    ((DataGridView)dgvOperace)[col_Id.Name, k].Value = (mappso.id_DV);
                    ((DataGridView)dgvOperace)[col_DV.Name, k].Value = (mappso.kod_DV);
                    ((DataGridView)dgvOperace)[col_Jedn.Name, k].Value = (mappso.jednotka);
                    ((DataGridView)dgvOperace)[col_sazba.Name, k].Value = (mappso.sazba);
                    ((DataGridView)dgvOperace)[col_Rozp.Name, k].Value = (false);
                    ((DataGridView)dgvOperace)[col_Celkem.Name, k].Value = (((ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_ks_sestava.Name, k].Value) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTAC.Name, k].Value)) + ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_VykonyTBC.Name, k].Value)) / (PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1) * ValueHelpers.IsDouble2(((DataGridView)dgvOperace)[col_sazba.Name, k].Value));

                    // k moves past the header, and one row is then inserted per entry of
                    // mappso.radky up to pocUkonu, each below the one before.
                    k++;
                    for (int i = 0; i < mappso.pocUkonu; ++i)
                    {
                        ((DataGridView)dgvOperace).Rows.Insert(k);

                        // Each detail row is filled from its entry in radky and from the clicked
                        // row drvAdr, with bP false.
                        UpdateOperationRow((frmBase)F, mappso.radky[i], k, mappso, drvAdr, false, true);

                        k++;
                    }

                    // Unlike mode 1, this sum uses the selected rows of mappso.dgv itself.
                    if (bpozn)
                    {
                        if (Tagg == StringLookup.ResolveString(-1194178045) || Tagg == StringLookup.ResolveString(-1194129858))
                        {
                            for (int i = 0; i < mappso.dgv.Rows.Count; i += 1)
                            {
                                if (mappso.dgv.Rows[i].Selected)
                                {
                                    pocitMat += ValueHelpers.IsDouble2((mappso.dgv.Rows)[i].Cells[StringLookup.ResolveString(-1194126624)].Value);
                                }
                            }
                        }
                    }

                    // The extra row is added at k, just below the last detail row.
                    if (bpozn)
                    {
                        AddOperationRow(pocitMat, mappso.PocKs,
                            ((uP.lookupComboBox).SelectedValue == null)
                             ? ((ComboBox)uP.lookupComboBox).Text
                             : ValueHelpers.NullSafeToString((uP.lookupComboBox).SelectedValue), k, false);
                    }

                    ((DataGridView)dgvOperace).AutoSizeRowsMode = (DataGridViewAutoSizeRowsMode.DisplayedCells);
                    HasChanges = true;
                }

                // Column sizing follows the same setting rule as the other paths; this path does
                // not call SelectRow.
                if (AppSettings.App_AutoWidthColCalc != 3 && AppSettings.App_AutoWidthColCalc > 0)
                {
                    ((DataGridView)dgvOperace).AutoResizeColumns();
                }
            }
        }
#endregion

    }
}
