/*
 * Validates the coefficient form's inputs and saves them for the machine chosen in gao. The save
 * deletes that machine's machinerates rows, optionally records gfx in machines_old, updates the
 * machines row and rewrites one machineplnws row per id in the grid geg, all in one transaction.
 * The flag gfz marks unsaved changes: the change handlers set it, a committed save clears it, and
 * the closing handler reads it to decide whether to offer a save. cmdNewStroj_Click opens a dialog
 * that can add a machine, then reloads the form and selects the new entry.
 */
using System;
using System.Windows.Forms;

using tpv;
using TpvControls;

using NCalc;

namespace TpvEdit
{
    public partial class frmTrObroKoeficienty : Form
    {
        /// <summary>
        /// Works in two phases. First it checks every numeric field and grid cell without stopping
        /// at the first failure. Only when all pass does it write to the database, inside a single
        /// transaction that is committed at the end or rolled back in the catch.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // When fce.EnableEditForUltimateVersion(true) returns false, the handler returns
            // before any validation or database work.
            if (!fce.EnableEditForUltimateVersion(true)) // Evaluation for ultimative version
                return;

            // Commits the cell currently being edited in geg. The row checks and the insert loop
            // read FormattedValue, and without this call the value just typed into the active cell
            // would not be the one checked and saved.
            geg.EndEdit(); // <-- very important ;-)

            // Removes markers left by an earlier failed save, so only the fields that fail on this
            // attempt stay flagged.
            gak.Clear();
            // Every check below sets this flag rather than returning. One click can therefore mark
            // all bad fields at once, and the single decision to abort happens after the grid
            // loop.
            bool error = false;

            // Each block uses the same pattern. If the text does not pass fce.IsDouble, gak marks
            // that control with the bilingual message and the flag is raised.
            if (!fce.IsDouble(gbk.Text))
            {
                gak.SetError(gbk, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gbs.Text))
            {
                gak.SetError(gbs, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gbv.Text))
            {
                gak.SetError(gbv, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gbe.Text))
            {
                gak.SetError(gbe, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gbh.Text))
            {
                gak.SetError(gbh, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gbc.Text))
            {
                gak.SetError(gbc, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gba.Text))
            {
                gak.SetError(gba, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gay.Text))
            {
                gak.SetError(gay, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gaw.Text))
            {
                gak.SetError(gaw, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gas.Text))
            {
                gak.SetError(gas, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcr.Text))
            {
                gak.SetError(gcr, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcs.Text))
            {
                gak.SetError(gcs, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcq.Text))
            {
                gak.SetError(gcq, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            // gen is validated only while visible. When it is hidden, its text may be anything,
            // and the save later substitutes 0 for non-numeric content.
            if (gen.Visible && !fce.IsDouble(gen.Text))
            {
                gak.SetError(gen, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gbr.Text))
            {
                gak.SetError(gbr, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gbm.Text))
            {
                gak.SetError(gbm, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gbj.Text))
            {
                gak.SetError(gbj, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }

            // The selected value is a semicolon-separated string. Part 0 becomes the machine id at
            // the Int32.Parse call, and part 1 is compared in upper case with "TRUE". For example
            // "12;True" gives id 12 and turns on the checks of gbl, gbq, gbp and gbn.
            string[] ComboBoxVals = gao.SelectedValue.ToString().Split(new char[] { ';' });
            if (ComboBoxVals[1].ToUpper() == "TRUE")
            {
                if (!fce.IsDouble(gbl.Text))
                {
                    gak.SetError(gbl, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                    error = true;
                }
                if (!fce.IsDouble(gbq.Text))
                {
                    gak.SetError(gbq, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                    error = true;
                }
                if (!fce.IsDouble(gbp.Text))
                {
                    gak.SetError(gbp, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                    error = true;
                }
                if (!fce.IsDouble(gbn.Text))
                {
                    gak.SetError(gbn, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                    error = true;
                }
            }
            if (!fce.IsDouble(gca.Text))
            {
                gak.SetError(gca, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcb.Text))
            {
                gak.SetError(gcb, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcd.Text))
            {
                gak.SetError(gcd, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gce.Text))
            {
                gak.SetError(gce, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcf.Text))
            {
                gak.SetError(gcf, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcj.Text))
            {
                gak.SetError(gcj, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcm.Text))
            {
                gak.SetError(gcm, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcn.Text))
            {
                gak.SetError(gcn, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gds.Text))
            {
                gak.SetError(gds, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gdt.Text))
            {
                gak.SetError(gdt, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gar.Text))
            {
                gak.SetError(gar, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gcw.Text))
            {
                gak.SetError(gcw, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gdv.Text))
            {
                gak.SetError(gdv, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gdc.Text))
            {
                gak.SetError(gdc, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (!fce.IsDouble(gdb.Text))
            {
                gak.SetError(gdb, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            // gft, gep, geq and gfr are optional. Empty text passes validation, and the update
            // writes an empty string for them instead of a number.
            if (gft.Text.Length > 0)
                if (!fce.IsDouble(gft.Text))
                {
                    gak.SetError(gft, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                    error = true;
                }
            if (!fce.IsDouble(gdx.Text))
            {
                gak.SetError(gdx, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                error = true;
            }
            if (gep.Text.Length > 0)
                if (!fce.IsDouble(gep.Text))
                {
                    gak.SetError(gep, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                    error = true;
                }
            if (geq.Text.Length > 0)
                if (!fce.IsDouble(geq.Text))
                {
                    gak.SetError(geq, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                    error = true;
                }
            if (gfr.Text.Length > 0)
                if (!fce.IsDouble(gfr.Text))
                {
                    gak.SetError(gfr, Translate.LngM("Špatně zadané číslo !", "Wrong number input !"));
                    error = true;
                }

            // Row error checking
            for (int idx = 0; idx < geg.Rows.Count; idx++)
            {
                // The row's message is reset first, so a row corrected since the last attempt
                // loses its old marker.
                geg.Rows[idx].ErrorText = string.Empty;
                // The gek cell is checked first, and the gel cell only when gek is numeric. A row
                // with both cells bad therefore still carries a single message.
                string value = geg[gek.Index, idx].FormattedValue.ToString();
                if (!fce.IsDouble(value))
                {
                    geg.Rows[idx].ErrorText = Translate.LngM("Špatně zadané číslo !", "Wrong number input !");
                    error = true;
                }
                else
                {
                    value = geg[gel.Index, idx].FormattedValue.ToString();
                    if (!fce.IsDouble(value))
                    {
                        geg.Rows[idx].ErrorText = Translate.LngM("Špatně zadané číslo !", "Wrong number input !");
                        error = true;
                    }
                }
            }            
            
            // chyba v zadani !
            if (error)
            {
                // Nothing has been written yet at this point. The return keeps the form open with
                // all markers visible and gfz unchanged.
                MessageBox.Show("Špatně zadané údaje.",
                    Translate.Msg(9),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // After validation passes, the id comes from the same split selected value that
            // decided the optional checks above.
            int MachineId = Int32.Parse(ComboBoxVals[0]);
            // Every command below runs through ExcecuteCommandTransaction on this one object.
            // Nothing is final until ConfirmTransaction, and any exception leads to
            // RejectTransaction in the catch.
            AdoSQLite eAdo = new AdoSQLite();
            try
            {
                // Clears all machinerates rows whose fileindex is the selected machine id. The
                // delete text is passed through fce.GetQueryForSaveHistory before it is set.
                eAdo.SetQuery = fce.GetQueryForSaveHistory("Delete from machinerates where fileindex = @id");
                eAdo.AddParameter ("@id", MachineId);
                eAdo.ExcecuteCommandTransaction();

                // Only when gea is checked is the form's gfx value inserted into machines_old. The
                // same checkbox also sets both inactive flags in the update.
                if (gea.Checked)
                {
                    eAdo.SetQuery = "insert into	machines_old (recordguid) values (@RecordGuid)";
                    eAdo.AddParameter("@RecordGuid", gfx);
                    eAdo.ExcecuteCommandTransaction();
                }

                // Parameter names must match exactly the ones added below, including the spelling
                // @ChnageUser. @id is added last and selects the row by fileindex.
                eAdo.SetQuery = "update	machines " +
                    "set rezim=@Rezim, rpnazev=@rpnazev, prodejni=@Prodejni, maximalni=@Maximalni, frekvence=@Frekvence, delka=@Delka, " +
                    "heatpower=@heatpower, ampmin=@ampmin, ampmax=@ampmax, compresstime=@compresstime, shutoff=@shutoff, valueunits=@valunit, " +
                    "rppopis=@rppopis, cislo=@Cislo, matcode=@matcode, matname=@matname, matdatum=@matdatum, matm=@matm, matmatm=@matmatm, " +
                    "ormobj=@ormobj, valunitmulti=@valunitmulti, kat1=@kat1, kat2=@kat2, kat3=@kat3, kat4=@kat4, kat5=@kat5, " +
                    "ampave=@ampave, heatpowerh=@heatpowerh, starttime=@starttime, starttem=@starttem, stoptem=@stoptem, shuttemm=@shuttemm, heatcap=@heatcap, " +
                    "techpre1=@techpre1, techpre2=@techpre2, techpre3=@techpre3, techpre4=@techpre4, techpre5=@techpre5, techmisto=@techmisto, " +
                    "inactive=@inactive, neaktivni=@neaktivni, mzdadelnika=@mzdadelnika, dep9=@Dep9, wheres=@CitacL1WheresL1L2L3, " +
                    "drahystroj=@DrahyStroj, strojl1=@StrojL1, rezijniost=@RezijniOst, csvrandom=@CSVRandom, department=@department, operace=@Operace, " +
                    "changedate=@ChangeDate, changecomp=@ChangeComp, changeuser=@ChnageUser, changeldapuser=@ChangeLdapUser " +
                    "where fileindex=@id";
                // @Rezim and @Operace take the combo SelectedValue objects directly. Most other
                // fields are converted from text with AddParameterAsDouble, after the checks
                // above.
                eAdo.AddParameter("@Rezim", gcu.SelectedValue);
                eAdo.AddParameterAsDouble("@rpnazev", gbj.Text);
                eAdo.AddParameterAsDouble("@Prodejni", gbl.Text);
                eAdo.AddParameterAsDouble("@Maximalni", gbq.Text);
                eAdo.AddParameterAsDouble("@Frekvence", gbp.Text);
                eAdo.AddParameterAsDouble("@Delka", gbn.Text);
                eAdo.AddParameterAsDouble ("@heatpower", gbk.Text);
                eAdo.AddParameterAsDouble ("@ampmin", gbs.Text);
                eAdo.AddParameterAsDouble ("@ampmax", gbv.Text);
                eAdo.AddParameterAsDouble ("@compresstime", gbr.Text);
                // When gen is visible, its validated text is saved. When it is hidden, non-numeric
                // text is replaced by 0, so a hidden field never blocks or breaks the save.
                if (gen.Visible)
                    eAdo.AddParameterAsDouble ("@shutoff", gen.Text);
                else
                    if (!fce.IsDouble(gen.Text))
                        eAdo.AddParameterAsDouble ("@shutoff", 0);
                    else
                        eAdo.AddParameterAsDouble ("@shutoff", gen.Text);
                eAdo.AddParameterAsDouble ("@valunit", gbm.Text);
                eAdo.AddParameterAsDouble ("@rppopis", gcr.Text);
                eAdo.AddParameterAsDouble("@Cislo", gcs.Text);
                eAdo.AddParameterAsDouble("@matcode", gcq.Text);
                eAdo.AddParameterAsDouble("@matname", gcm.Text);
                eAdo.AddParameterAsDouble("@matdatum", gcn.Text);
                eAdo.AddParameterAsDouble("@matm", gca.Text);
                eAdo.AddParameterAsDouble("@matmatm", gcb.Text);
                eAdo.AddParameterAsDouble("@ormobj", gcd.Text);
                eAdo.AddParameterAsDouble("@valunitmulti", gce.Text);
                eAdo.AddParameterAsDouble("@kat1", gcf.Text);
                eAdo.AddParameterAsDouble("@kat2", gcj.Text);
                eAdo.AddParameterAsDouble("@kat3", gds.Text);
                eAdo.AddParameterAsDouble("@kat4", gdt.Text);
                eAdo.AddParameterAsDouble ("@ampave", gbe.Text);
                eAdo.AddParameterAsDouble ("@heatpowerh", gbc.Text);
                eAdo.AddParameterAsDouble ("@starttime", gba.Text);
                eAdo.AddParameterAsDouble ("@starttem", gay.Text);
                eAdo.AddParameterAsDouble ("@stoptem", gaw.Text);
                eAdo.AddParameterAsDouble ("@shuttemm", gas.Text);
                eAdo.AddParameterAsDouble ("@heatcap", gbh.Text);
                eAdo.AddParameterAsDouble("@kat5", gar.Text);
                eAdo.AddParameterAsDouble("@techpre1", gcw.Text);
                eAdo.AddParameterAsDouble("@techpre2", gdv.Text);
                eAdo.AddParameterAsDouble("@techpre3", gdc.Text);
                eAdo.AddParameterAsDouble("@techpre4", gdb.Text);
                eAdo.AddParameterAsDouble("@techmisto", gdx.Text);
                // Both @inactive and @neaktivni come from the same checkbox, so the two columns
                // are always written with equal values.
                eAdo.AddParameterAsBoolean("@inactive", gea.Checked);
                eAdo.AddParameterAsDouble("@techpre5", geb.Text);
                eAdo.AddParameterAsBoolean("@neaktivni", gea.Checked);
                eAdo.AddParameterAsDouble("@mzdadelnika", gfv.Text);
                eAdo.AddParameter("@Dep9", gfp.Text);

                // Builds one string from ten combo selections in a fixed order, each followed by
                // ';'. For example, selections 1 through 10 give "1;2;3;4;5;6;7;8;9;10" once the
                // trailing separator is cut.
                string RossCitacL1WheresL1L2L3 = string.Empty;

                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gff.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gfd.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gfb.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gez.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gex.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gev.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gfl.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gfj.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gfh.SelectedValue) + ";";
                RossCitacL1WheresL1L2L3 += fce.NullSafeToString(gfn.SelectedValue) + ";";
                // Ten separators are always appended, so dropping the last character leaves
                // exactly nine separators between ten slots, even when the slots are empty.
                RossCitacL1WheresL1L2L3 = RossCitacL1WheresL1L2L3.Substring(0, RossCitacL1WheresL1L2L3.Length - 1);

                eAdo.AddParameter("@CitacL1WheresL1L2L3", RossCitacL1WheresL1L2L3);
                
                // Empty optional fields are stored as an empty string, and filled ones as numbers.
                // The validation above allowed exactly these two cases.
                if (gft.Text.Length == 0)
                    eAdo.AddParameter("@DrahyStroj", string.Empty);
                else
                    eAdo.AddParameterAsDouble("@DrahyStroj", gft.Text);

                if (gep.Text.Length == 0)
                    eAdo.AddParameter("@StrojL1", string.Empty);
                else
                    eAdo.AddParameterAsDouble("@StrojL1", gep.Text);

                if (geq.Text.Length == 0)
                    eAdo.AddParameter("@RezijniOst", string.Empty);
                else
                    eAdo.AddParameterAsDouble("@RezijniOst", geq.Text);

                if (gfr.Text.Length == 0)
                    eAdo.AddParameter("@CSVRandom", string.Empty);
                else
                    eAdo.AddParameterAsDouble("@CSVRandom", gfr.Text);

                eAdo.AddParameter("@department", gdn.Text);

                eAdo.AddParameter("@Operace", gaq.SelectedValue);
				// Every write stamps the time, computer name, OS user and App.LogonName. The grid
				// inserts below repeat the same four values per row.
				eAdo.AddParameter("@ChangeDate", DateTime.Now);
				eAdo.AddParameter("@ChangeComp", Environment.MachineName);
				eAdo.AddParameter("@ChnageUser", Environment.UserName);
				eAdo.AddParameter("@ChangeLdapUser", App.LogonName);
                // Added last to match the where clause of the update.
                eAdo.AddParameter("@id", MachineId);
                eAdo.ExcecuteCommandTransaction();

                // Save indirect table now
                for (int idx = 0; idx < geg.Rows.Count; idx++)
                {
                    eAdo.SetQuery = fce.GetQueryForSaveHistory("delete from machineplnws where fileindex = @id");
                    // Delete uses the column Index while the inserts use the column Name. Both
                    // address the same geh and gei columns.
                    eAdo.AddParameter("@id", geg[geh.Index, idx].Value);
                    eAdo.ExcecuteCommandTransaction();

                    eAdo.SetQuery = fce.GetQueryForSaveHistory("delete from machineplnws where fileindex = @id");
                    eAdo.AddParameter("@id", geg[gei.Index, idx].Value);
                    eAdo.ExcecuteCommandTransaction();

                    eAdo.SetQuery = "insert into machineplnws (rpxvar, fileindex, changedate, changecomp, changeuser, changeldapuser) values (@value, @id, @ChangeDate, @ChangeComp, @ChnageUser, @ChangeLdapUser)";
                    // FormattedValue is the displayed text that the row check validated, converted
                    // to a number here.
                    eAdo.AddParameterAsDouble("@value", geg[gek.Name, idx].FormattedValue.ToString());
                    eAdo.AddParameter("@id", geg[geh.Name, idx].Value);
                    eAdo.AddParameter("@ChangeDate", DateTime.Now);
                    eAdo.AddParameter("@ChangeComp", Environment.MachineName);
                    eAdo.AddParameter("@ChnageUser", Environment.UserName);
                    eAdo.AddParameter("@ChangeLdapUser", App.LogonName);
                    eAdo.ExcecuteCommandTransaction();

                    eAdo.SetQuery = "insert into machineplnws (rpxvar, fileindex, changedate, changecomp, changeuser, changeldapuser) values (@value, @id, @ChangeDate, @ChangeComp, @ChnageUser, @ChangeLdapUser)";
                    eAdo.AddParameterAsDouble("@value", geg[gel.Name, idx].FormattedValue.ToString());
                    eAdo.AddParameter("@id", geg[gei.Name, idx].Value);
                    eAdo.AddParameter("@ChangeDate", DateTime.Now);
                    eAdo.AddParameter("@ChangeComp", Environment.MachineName);
                    eAdo.AddParameter("@ChnageUser", Environment.UserName);
                    eAdo.AddParameter("@ChangeLdapUser", App.LogonName);
                    eAdo.ExcecuteCommandTransaction();
                }

                // Reached only if every delete, insert and update succeeded. A failure in any grid
                // row therefore also undoes the machines update and the machinerates delete.
                eAdo.ConfirmTransaction();

                // The history log is written only after the commit, keyed by the form title, gfx
                // and the machine id.
                log l = new log(this.Text, gfx, 5, MachineId);
                l.UlozitLog();

                // Clearing the flag here stops the closing handler from asking again about data
                // that is now saved.
                gfz = false;

                MessageBox.Show(Translate.LngM("Údaje versné do databáze !", "Values saved to database !"),
                    Translate.Msg(9),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            catch (Exception Ex)
            {
                // Rolls back every command issued since the try began. gfz stays set, so the user
                // is still asked about unsaved data on closing. ErrToLog is constructed only for
                // its effect of reporting the exception.
                eAdo.RejectTransaction();
                ErrToLog l = new ErrToLog(Ex, this.Text, true, Translate.Msg(9));
            }

        }
        /// <summary>
        /// Returns an empty string when nothing is selected, otherwise the selected value's text,
        /// so callers never call ToString on null.
        /// </summary>
        private string CboValue(MyComboBox cbo)
        {
            if (cbo.SelectedValue == null)
                return string.Empty;

            return cbo.SelectedValue.ToString();
        }
        /// <summary>
        /// Opens the new-machine dialog for gfx. On OK it reloads the form and selects the entry
        /// just created. Any other result leaves the form as it was.
        /// </summary>
        private void cmdNewStroj_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) // Evaluation for ultimative version
                return;

            frmNovyStrojTrObr f = new frmNovyStrojTrObr(gfx);
            f.StartPosition = FormStartPosition.CenterParent;
            // Applies the localization source gdu to the dialog before it is shown.
            Localization l = new Localization(f, gdu);
            DialogResult idx = f.ShowDialog();
            if (idx == DialogResult.OK)
            {
                // The reload comes first so that gao's list already contains the new entry when
                // its text is set to the name typed in the dialog.
                this.Form1_Load(null, null);
                gao.Text = f.txtStroj.Text;
            }
        }
        /// <summary>
        /// Prompts only when gfz shows unsaved changes. Yes runs the full save handler. gfz is
        /// cleared after either answer, so the prompt is not repeated even if that save stopped on
        /// invalid input or an exception.
        /// </summary>
        private void Form1_Closing(object sender, MouseEventArgs e)
        {
            if (gfz)
            {
                // ulozit ?
                if (MessageBox.Show(Translate.LngM("Data byla změněna.\r\n\r\nChcete je uložit ?", "Data has been changed.\r\n\r\nDo you want to save the changes ?"),
                    Translate.Msg(9),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.cmdSave_Click(null, null);
                    gfz = false;
                }
                else
                {
                    gfz = false;
                }
            }
        }
        /// <summary>
        /// Shared change handler that marks the form as having unsaved edits for the closing
        /// prompt.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            gfz = true;
        }

        /// <summary>
        /// Grid edits set the same flag, so changes made only in geg also trigger the closing
        /// prompt.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            gfz = true;
        }
    }
}
