/*
 * Saves the calculation shown in the form to the local save database, then optionally pushes parts
 * of it to an external SQL Server database and to a secondary SQLite file. All local writes go
 * through one AdoSQLiteSaveDb instance in a single transaction. The header row is written first,
 * followed by the main image, every report grid cell, every process tab (either as a reference to
 * a stored process or as a full inline copy with its rows) and the attached documents. The
 * transaction is committed, and a new record's Id is read only after that commit. The external
 * pushes then run with their own error handling, and finally the form fields, title, activity log
 * and edit lock are brought in line with what was saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using tpv;
using System.Globalization;
using NCalc;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Linq;
using TpvControls;

namespace tpv_m.Kalkulace {
    public sealed partial class frmKalkulace : Form {

        /// <summary>
        /// Persists the current calculation; saveAsNew forces a new record even when currentRecord
        /// already has an Id. The method returns early without writing anything when the permission
        /// check fails or the option panel is still shown. On the new-record path it also returns
        /// when the count check refuses another record. Every database step after the dialog sits
        /// inside one try block whose catch rejects the local transaction and logs the error.
        /// </summary>
        void SaveCalculation(bool saveAsNew) {
            // Stops before any control value or database state is touched when the write
            // permission check fails.
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Zapis, 10, true)) {
                return;
            }
            // The visible-column count of the main grid decides whether the calculation is treated
            // as empty; exactly one visible column triggers the prompt.
            int k = (int)dataGrid.Columns.GetColumnCount(DataGridViewElementStates.Visible);
            if (k == 1) {
                DialogResult dr1 = MessageBox.Show(Translate.LngM("Kalkulace prázdná.\nUložit?", "Zpráva"), tpv.Program.Nazev_Programu, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only a Yes answer runs SetAllChecked first; answering No does not return, so the
                // save continues either way.
                if (dr1 == DialogResult.Yes) {
                    SetAllChecked(false, -1, string.Empty, true);
                }
            }
            // A visible panel4 blocks the whole save after the user is warned; this check runs
            // after the empty-grid prompt, so both messages can appear in sequence.
            if (panel4.Visible == true) {
                MessageBox.Show(Translate.LngM("Nemáte korektně vyplněnou opci.\nUložení opce proto nebude provedeno.", "Zpráva"), tpv.Program.Nazev_Programu, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // This single instance carries every local statement, the commit and the rollback in
            // the outer catch, so all local writes share one transaction once the connection
            // string is set after the dialog.
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb(false, false);
            // Copies the header controls into currentRecord so the save dialog built from it
            // starts with the form's values. The control-to-property pairing is not name-parallel
            // (ColorSwatch.Text goes to Nazev, TotalPriceBox to Poznamka, NoteBox to Cis_Op). The
            // write-back after a successful save uses the same pairing in reverse, so both places
            // must change together.
            currentRecord.Cis_Vykr = ValueBox.Text;
            currentRecord.Cis_Zak = CodeBox.Text;
            currentRecord.Nazev = ColorSwatch.Text;
            currentRecord.Poznamka = TotalPriceBox.Text;
            currentRecord.Cis_Op = NoteBox.Text;
            currentRecord.Zakaznik = ModelComboBox.Text;
            currentRecord.RozmerA = FirstLineBox.Text;
            currentRecord.RozmerB = SecondLineBox.Text;
            currentRecord.RozmerC = ThirdLineBox.Text;
            currentRecord.RozmerD = FourthLineBox.Text;
            currentRecord.Material = UnitPriceBox.Text;
            currentRecord.Pom1 = ExtraBox.Text;
            currentRecord.Pom2 = ExtraBoxTwo.Text;

            // For a record that will be inserted, an empty name and an empty drawing number are
            // filled from the ucPostup4 control on tab page index 2, so the dialog does not open
            // with both identity fields blank. When either field already has text, nothing is
            // replaced.
            if (saveAsNew || currentRecord.Id == -1) {
                if (String.IsNullOrEmpty(currentRecord.Nazev) && String.IsNullOrEmpty(currentRecord.Cis_Vykr)) {
                    ucPostup up4 = mainTabs.TabPages[2].Controls.Find("ucPostup4", true).FirstOrDefault() as ucPostup;
                    TextBox tx = ValueHelpers.GetControlByName<TextBox>(up4, "txtNazev", false);
                    currentRecord.Nazev = tx.Text;
                    tx = up4.Controls.Find("txtCisloVykr", false).FirstOrDefault() as TextBox;
                    currentRecord.Cis_Vykr = tx.Text;
                }
            }

            // Clearing Id here makes every later Id == -1 test take the new-record path, including
            // the dialog caption and the branches that bind the record Id to child statements.
            if (saveAsNew) {
                currentRecord.Id = -1;
            }
            // Both branches build the same dialog from currentRecord and the swatch colour; only
            // the caption and the gradient label text differ between the three cases.
            frmSave frm;
            if (saveAsNew) {
                frm = new frmSave(currentRecord, ColorSwatch.BackColor.ToArgb());
                frm.Text = Translate.LngM("Uložit kalkulaci do DB zdarma", "Frm_Ulozeni_Do.cs_frmSave_() 1.2");
                frm.mylblGradient1.Text = Translate.LngM("Uložit kalkulaci do DB zdarma", "Frm_Ulozeni_Do.cs_frmSave_() 1.2");
            } else {
                frm = new frmSave(currentRecord, ColorSwatch.BackColor.ToArgb());
                // A plain save of a record that was never stored is promoted to a save-as-new.
                // Later branches that copy existing documents and skip deleting removed ones then
                // behave as for a new record.
                if (currentRecord.Id == -1) {
                    frm.Text = Translate.LngM("Uložit kalkulaci do DB zdarma", "Frm_Ulozeni_Do.cs_frmSave_() 1.2");
                    frm.mylblGradient1.Text = Translate.LngM("Uložit kalkulaci do DB zdarma", "Frm_Ulozeni_Do.cs_frmSave_() 1.2");
                    saveAsNew = true;
                } else {
                    // Caption for editing an existing record. For example, Id 42, name "Frame" and
                    // drawing number "V-7" append " editace kalkulace42. Frame / V-7." to the
                    // dialog's text, and an empty drawing number drops the " / V-7" part.
                    frm.Text = frm.Text + " editace kalkulace" +
                    currentRecord.Id + ". " + currentRecord.Nazev + (currentRecord.Cis_Vykr != string.Empty ? " / " + currentRecord.Cis_Vykr : string.Empty) + ".";
                    frm.mylblGradient1.Text = Translate.LngM("Uložit kalkulaci pod novým číslem", "frm_Ulozeni_Do.cs_frmSave_2");
                }
            }
            // When an external SQL data source is configured and calculations are enabled for it,
            // the dialog shows its SQL checkbox pre-checked. Otherwise, a registration name
            // containing kmenovy together with a non-empty Source value in the global XML only
            // makes the checkbox visible, leaving its checked state as the dialog set it.
            if (AppSettings.SQL_DataSource != string.Empty && AppSettings.SQL_Kalkulace) {
                frm.ShowChkSave = true;
                frm.chkSaveToSQL.Checked = true;
                frm.Kalkulace = true;
            } else if (AppSettings.App_RegName.Contains(AppSettings.kmenovy)) {
                string source = AppSettings.GetValueFromGlobalXML("Source");
                if (!string.IsNullOrEmpty(source)) {
                    frm.ShowChkSave = true;
                }
            }

            // Applies localisation and hint tips to the dialog before it is shown.
            new Localization(frm, hintTip);
            DialogResult dr;
            // New records always go through the dialog. Existing records only do so when external
            // SQL saving is enabled; otherwise dr is forced to OK and the save uses the dialog
            // fields exactly as the constructor left them, without the user seeing the dialog.
            if (currentRecord.Id == -1) {
                frm.StartPosition = FormStartPosition.CenterParent;
                dr = frm.ShowDialog();
            } else {
                if (AppSettings.SQL_DataSource != string.Empty && AppSettings.SQL_Kalkulace) {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    dr = frm.ShowDialog();
                } else {
                    dr = DialogResult.OK;
                }
            }

            // Everything below runs only on OK. Any exception reaches the catch at the end, which
            // rejects the local transaction and logs the error; a Cancel simply falls through with
            // nothing written.
            try {
                if (dr == DialogResult.OK) {
                    // The connection string for the save database must be set before the first
                    // statement; the saveAsNew check that follows keeps the Id at -1 for the
                    // insert path.
                    ado.SetConnStringToSaveDb(false, false);
                    if (saveAsNew) {
                        currentRecord.Id = -1;
                    }
                    // An existing record is replaced rather than updated. The history query copies
                    // the current row (selected by @par01) into history before the delete, so the
                    // old version survives, and the insert that follows also binds @par01 so the
                    // replacement row can keep the same Id. Each statement binds its own
                    // parameters afresh, which is why @par01 is added again before every
                    // execution.
                    if (currentRecord.Id != -1) {
                        string saveHistory = ValueHelpers.GetQueryForSaveHistory("hsl_Kalkulace", "Kalkulace", false);
                        ado.SetQuery = saveHistory;
                        ado.AddParameter("@par01", currentRecord.Id);
                        ado.ExcecuteCommandTransaction();
                        ado.SetQuery = @"DELETE FROM Kalkulace WHERE Id_Kalkulace=@par01";
                        ado.AddParameter("@par01", currentRecord.Id);
                        ado.ExcecuteCommandTransaction();
                        // Binds the full header. Identity fields (order, drawing and operation
                        // numbers, name, note, customer, material, the two extra fields) come from
                        // the dialog, while the display settings come from this form. Checkboxes
                        // are stored as the strings "True" or "False", combo boxes as their
                        // SelectedIndex text, the four dimensions are converted from text to
                        // double, and the name box colour is stored as an ARGB integer.
                        ado.SetQuery = StringResolver.ResolveString(-1193938386);
                        ado.AddParameter("@par01", currentRecord.Id);
                        ado.AddParameter(StringResolver.ResolveString(-1194233757), StringResolver.ResolveString(-1193979114));
                        ado.AddParameter(StringResolver.ResolveString(-1194252804), moduleId);
                        ado.AddParameter(StringResolver.ResolveString(-1194321160), frm.txtCisZak.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321175), frm.txtCisVykr.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321255), frm.txtCisOp.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194203459), frm.txtNazev.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321266), frm.txtPozn.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194233845), Environment.MachineName);
                        ado.AddParameter(StringResolver.ResolveString(-1194233800), Environment.UserName);
                        ado.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                        ado.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                        ado.AddParameter(StringResolver.ResolveString(-1194321218), NameComboBox.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321238), ShowFirstColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321242), ShowSecondColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321582), autoRefreshCheckBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321586), ShowThirdColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321542), syncRowsCheck.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321546), settingCheck1.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321566), settingCheck2.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321634), settingCheck3.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194320150), settingCheck4.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193938763), settingCheck5.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193938784), settingCheck6.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937069), settingCheck7.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937074), ShowFifthColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937031), ShowSixthColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937036), commentTextBox.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937049), optionCheckBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937134), settingText1.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937139), settingText2.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937096), settingText3.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937109), ShowSeventhColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937114), settingText4.Text);
                        // The numeric setting is formatted with a resolved format string rather
                        // than the current culture's default.
                        ado.AddParameter(StringResolver.ResolveString(-1193936943), settingNumber.Value.ToString(StringResolver.ResolveString(-1194243899)));
                        ado.AddParameter(StringResolver.ResolveString(-1193936948), settingText5.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193936897), ShowEighthColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193936918), ShowNinthColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193936923), settingText6.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937008), settingCheck8.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937021), settingCheck9.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193936962), settingCombo1.SelectedIndex.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193936983), settingCombo2.SelectedIndex.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321660), frm.cboZakaznik.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321612), frm.txtMaterial.Text);
                        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194321626), frm.txtRozmerA.Text);
                        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194321449), frm.txtRozmerB.Text);
                        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194321472), frm.txtRozmerC.Text);
                        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194321423), frm.txtRozmerD.Text);
                        ado.AddParameterAsInt(StringResolver.ResolveString(-1194321438), frm.txtNazev.BackColor.ToArgb());
                        ado.AddParameter(StringResolver.ResolveString(-1194321519), frm.txtPom1.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321523), frm.txtPom2.Text);
                        ado.AddParameterAsBoolean(StringResolver.ResolveString(-1194321479), frm.chkLockForOwner.Checked);
                        ado.ExcecuteCommandTransaction();
                    } else {
                        // Before inserting a new record, a count bound to moduleId is read unless
                        // IsRegistryModule2 returns 2. A result of 4 lets the insert proceed; 5 or
                        // more shows the limit message and returns.
                        int verzeModulu2 = ValueHelpers.IsRegistryModule2(ModuleName);
                        if (verzeModulu2 != 2) {
                            ado.SetQuery = StringResolver.ResolveString(-1193936988);
                            ado.AddParameter(StringResolver.ResolveString(-1194302468), moduleId);
                            int result = ado.ReturnIntOneValue();
                            if (result >= 5) {
                                MessageBox.Show(Translate.LngF("Překročen maximální počet 5 kalkulací s jedním číslem zakázky."), tpv.Program.Nazev_Programu, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }
                        // Insert for a new record with the same header values as the replace path.
                        // It differs only in binding no @par01 and in binding moduleId under a
                        // different parameter name.
                        ado.SetQuery = StringResolver.ResolveString(-1193937389);
                        ado.AddParameter(StringResolver.ResolveString(-1194233757), StringResolver.ResolveString(-1193979114));
                        ado.AddParameter(StringResolver.ResolveString(-1194302468), moduleId);
                        ado.AddParameter(StringResolver.ResolveString(-1194321160), frm.txtCisZak.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321175), frm.txtCisVykr.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321255), frm.txtCisOp.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194203459), frm.txtNazev.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321266), frm.txtPozn.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194233845), Environment.MachineName);
                        ado.AddParameter(StringResolver.ResolveString(-1194233800), Environment.UserName);
                        ado.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                        ado.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                        ado.AddParameter(StringResolver.ResolveString(-1194321218), NameComboBox.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321238), ShowFirstColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321242), ShowSecondColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321582), autoRefreshCheckBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321586), ShowThirdColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321542), syncRowsCheck.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321546), settingCheck1.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321566), settingCheck2.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321634), settingCheck3.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194320150), settingCheck4.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193938763), settingCheck5.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193938784), settingCheck6.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937069), settingCheck7.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937074), ShowFifthColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937031), ShowSixthColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937036), commentTextBox.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937049), optionCheckBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937134), settingText1.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937139), settingText2.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937096), settingText3.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937109), ShowSeventhColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937114), settingText4.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193936943), settingNumber.Value.ToString(StringResolver.ResolveString(-1194243899)));
                        ado.AddParameter(StringResolver.ResolveString(-1193936948), settingText5.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193936897), ShowEighthColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193936918), ShowNinthColumnBox.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193936923), settingText6.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1193937008), settingCheck8.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193937021), settingCheck9.Checked.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193936962), settingCombo1.SelectedIndex.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1193936983), settingCombo2.SelectedIndex.ToString());
                        ado.AddParameter(StringResolver.ResolveString(-1194321660), frm.cboZakaznik.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321612), frm.txtMaterial.Text);
                        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194321626), frm.txtRozmerA.Text);
                        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194321449), frm.txtRozmerB.Text);
                        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194321472), frm.txtRozmerC.Text);
                        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194321423), frm.txtRozmerD.Text);
                        ado.AddParameterAsInt(StringResolver.ResolveString(-1194321438), frm.txtNazev.BackColor.ToArgb());
                        ado.AddParameter(StringResolver.ResolveString(-1194321519), frm.txtPom1.Text);
                        ado.AddParameter(StringResolver.ResolveString(-1194321523), frm.txtPom2.Text);
                        ado.AddParameterAsBoolean(StringResolver.ResolveString(-1194321479), frm.chkLockForOwner.Checked);
                        ado.ExcecuteCommandTransaction();
                    }
                    // idKalkulace starts as the current Id (-1 for a new record) and is replaced
                    // by the database value after the commit. tableHistory holds the table-name
                    // fragment concatenated into every child statement below; it is
                    // Kalkulace_Historie for new records and a resolved name for existing ones.
                    int idKalkulace = currentRecord.Id;
                    string tableHistory = "Kalkulace_Historie";
                    if (currentRecord.Id != -1) {
                        tableHistory = StringResolver.ResolveString(-1194320196);
                    }
                    // The main image, if any, is stored as PNG bytes. As with every child row
                    // here, the record Id parameter is bound only when the record already has one.
                    if (ImageBox.Image != null) {
                        ado.SetQuery =
                                @"INSERT INTO " + tableHistory + StringResolver.ResolveString(-1194320536);
                        Byte[] reg_R = ValueHelpers.ImageToByte(ImageBox.Image, ImageFormat.Png);
                        ado.AddParameter(StringResolver.ResolveString(-1194320621), reg_R);
                        if (currentRecord.Id != -1) {
                            ado.AddParameter(StringResolver.ResolveString(-1194320196), currentRecord.Id);
                        }
                        ado.ExcecuteCommandTransaction();
                    }
                    // Every cell of every report tab becomes its own row holding row index, column
                    // index, formatted text, a 1-based tab number and the tab's Tag text. For
                    // example, two tabs each with 3 columns and 4 rows give 24 executions. The
                    // parameters are bound before SetQuery here, and they still apply to that
                    // execution.
                    for (int tab = 0; tab < ReportTabs.TabCount; tab++) {
                        MyDataGridView dgv = FindGrid(ReportTabs.TabPages[tab]);
                        for (int c = 0; c < dgv.Columns.Count; c++) {
                            for (int r = 0; r < dgv.Rows.Count; r++) {
                                if (currentRecord.Id != -1) {
                                    ado.AddParameter(StringResolver.ResolveString(-1194320196), currentRecord.Id);
                                }
                                ado.AddParameter(StringResolver.ResolveString(-1194209453), r);
                                ado.AddParameter(StringResolver.ResolveString(-1194211164), c);
                                ado.AddParameter(StringResolver.ResolveString(-1194295553), dgv[c, r].FormattedValue.ToString());
                                ado.AddParameter(StringResolver.ResolveString(-1193937749), tab + 1);
                                ado.AddParameter(StringResolver.ResolveString(-1193937760), ValueHelpers.NullSafeToString(ReportTabs.TabPages[tab].Tag));
                                ado.SetQuery = StringResolver.ResolveString(-1193936035) + tableHistory + StringResolver.ResolveString(-1193936071);
                                ado.ExcecuteCommandTransaction();
                            }
                        }
                    }
                    // Process tabs start at index 2, and each is stored with ordinal i - 1, so tab
                    // page 2 becomes process 1. A ucPostup that reports a stored process Id is
                    // saved only as a reference: that Id, the ordinal, the tab caption, the
                    // rounded coefficient, AccessibleName and one text box. Otherwise the whole
                    // process is copied inline.
                    for (int i = 2; i < mainTabs.TabPages.Count; i++) {
                        ucPostup up = mainTabs.TabPages[i].Controls.Find("ucPostup4", true).FirstOrDefault() as ucPostup;
                        if (up.GetCurrentId() != -1) {
                            ado.SetQuery = StringResolver.ResolveString(-1193935905) + tableHistory + StringResolver.ResolveString(-1193935952);
                            if (currentRecord.Id != -1) {
                                ado.AddParameter(StringResolver.ResolveString(-1194320196), currentRecord.Id);
                            }
                            ado.AddParameter(StringResolver.ResolveString(-1193936384), up.GetCurrentId());
                            ado.AddParameter(StringResolver.ResolveString(-1193936335), i - 1);
                            ado.AddParameter(StringResolver.ResolveString(-1193936345), mainTabs.TabPages[i].Text);
                            NumericUpDown nudv = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
                            // Rounds the coefficient to a whole number with halves going away from
                            // zero: 2.5 becomes 3, 1.4 becomes 1 and -2.5 becomes -3.
                            double d = Math.Round((double)nudv.Value, MidpointRounding.AwayFromZero);
                            ado.AddParameter(StringResolver.ResolveString(-1193936171), d);
                            ado.AddParameter(StringResolver.ResolveString(-1193936189), mainTabs.TabPages[i].AccessibleName);
                            TextBox txt6 = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194204179), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1193936130), txt6.Text);
                            ado.ExcecuteCommandTransaction();
                        } else {
                            // Inline copy of an unsaved process; tableHistory is spliced into two
                            // places of this statement.
                            ado.SetQuery = StringResolver.ResolveString(-1193936152) + tableHistory + StringResolver.ResolveString(-1194234977) +
                                tableHistory + StringResolver.ResolveString(-1193936602);
                            if (currentRecord.Id != -1) {
                                ado.AddParameter(StringResolver.ResolveString(-1194320196), currentRecord.Id);
                            }
                            ado.AddParameter(StringResolver.ResolveString(-1193936335), i - 1);
                            ado.AddParameter(StringResolver.ResolveString(-1193936345), mainTabs.TabPages[i].Text);
                            ado.AddParameter(StringResolver.ResolveString(-1193936189), mainTabs.TabPages[i].AccessibleName);
                            // The tab's controls are located by name through a recursive search,
                            // so each named control must exist somewhere inside the tab page for
                            // its value to be read.
                            TextBox tx = mainTabs.TabPages[i].Controls.Find("txtNazev", true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1194203459), tx.Text);
                            tx = mainTabs.TabPages[i].Controls.Find("txtCisloVykr", true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1194255088), tx.Text);
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194110450), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1193936774), tx.Text);
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194236925), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1194321266), tx.Text);
                            //Misto ComboBox
                            ComboBox com = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194110433), true).FirstOrDefault() as ComboBox;
                            ado.AddParameter(StringResolver.ResolveString(-1193936791), com.SelectedIndex);
                            //Koef
                            NumericUpDown nud = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
                            double koef = Math.Round((double)nud.Value, MidpointRounding.AwayFromZero);
                            ado.AddParameter(StringResolver.ResolveString(-1193936870), koef);
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194110401), true).FirstOrDefault() as TextBox;
                            ado.AddParameterAsDouble(StringResolver.ResolveString(-1193936875), tx.Text);
                            // Datum realizace
                            DateTimePicker dtp = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194110417), true).FirstOrDefault() as DateTimePicker;
                            // The date goes in as day.month.year with no leading zeros; for
                            // example, day 5 of month 3 produces a string beginning "5.3.". The
                            // string is then handed to AddParameterAsDate for conversion.
                            ado.AddParameterAsDate(StringResolver.ResolveString(-1193936889), dtp.Value.Day + "." + dtp.Value.Month + "." + dtp.Value.Year);
                            //Obrazek
                            PictureBox pic = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194110266), true).First() as PictureBox;
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194204179), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1194321519), tx.Text);
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1193985679), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1194321523), tx.Text);
                            // The tab page's Tag is bound as is, without conversion to text.
                            ado.AddParameter(StringResolver.ResolveString(-1193936836), mainTabs.TabPages[i].Tag);
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194277815), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1193936856), tx.Text);
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194277765), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1193936860), tx.Text);
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194110246), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1193936688), tx.Text);
                            tx = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194110252), true).FirstOrDefault() as TextBox;
                            ado.AddParameter(StringResolver.ResolveString(-1193936692), tx.Text);
                            // The process header is executed before its image, so the image
                            // statement that follows can refer to the row just written.
                            ado.ExcecuteCommandTransaction();
                            if (pic.Image == null) {
                                ado.SetQuery = StringResolver.ResolveString(-1193936648);
                            } else {
                                // A process image is serialised as PNG and written by its own
                                // statement.
                                ado.SetQuery = StringResolver.ResolveString(-1193936716);
                                Byte[] serImage = ValueHelpers.ImageToByte(pic.Image, ImageFormat.Png);
                                ado.AddParameter(StringResolver.ResolveString(-1194320621), serImage);
                                ado.ExcecuteCommandTransaction();
                            }
                            DataGridView dgvV = mainTabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;
                            // One row per process grid row, linked to its process by the ordinal i
                            // - 1. Two numeric columns have decimal commas turned into dots, so
                            // "12,5" is stored as "12.5". The check column uses the dgvV_1 cell's
                            // formatted value, and the boolean column passes false as the fallback
                            // to ReturnBoolean. The empty-string parameter is always bound as
                            // string.Empty.
                            for (int r = 0; r < dgvV.Rows.Count; r++) {
                                ado.AddParameterAsBoolean(StringResolver.ResolveString(-1193935092), dgvV["dgvV_1", r].FormattedValue.ToString());
                                ado.AddParameter(StringResolver.ResolveString(-1193935049), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194230051), r].Value).Replace(',', '.'));
                                ado.AddParameter(StringResolver.ResolveString(-1193935071), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193986737), r].Value).Replace(',', '.'));
                                ado.AddParameter(StringResolver.ResolveString(-1193934894), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193992538), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193934906), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194239561), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193934857), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193986695), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193934874), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193986805), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193934953), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193939412), r].Value));
                                ado.AddParameterAsDouble(StringResolver.ResolveString(-1193934976), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194121467), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193934934), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194123104), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193934940), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193939234), r].Value));
                                ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935286), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193986811), r].Value));
                                ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935235), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193985296), r].Value));
                                ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935264), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193935344), r].Value));
                                ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935359), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194121372), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193935312), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194121365), r].Value));
                                ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935328), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193985388), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193935146), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1193986585), r].Value));
                                ado.AddParameterAsBoolean(StringResolver.ResolveString(-1193935110), ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194121452), r].Value), false));
                                ado.AddParameter(StringResolver.ResolveString(-1193935126), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194251194), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193935205), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194111750), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193935221), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194111765), r].Value));
                                ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935173), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194111772), r].Value));
                                ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935189), ValueHelpers.NullSafeToString(dgvV[StringResolver.ResolveString(-1194111870), r].Value));
                                ado.AddParameter(StringResolver.ResolveString(-1193935525), string.Empty);
                                if (currentRecord.Id != -1) {
                                    ado.AddParameter(StringResolver.ResolveString(-1194320196), currentRecord.Id);
                                }
                                ado.AddParameter(StringResolver.ResolveString(-1193935541), i - 1);
                                ado.SetQuery = StringResolver.ResolveString(-1193935545) + tableHistory + StringResolver.ResolveString(-1193935870);
                                ado.ExcecuteCommandTransaction();
                            }
                        }
                    }
                    // Dokumenty kalkulace
                    if (currentRecord.Id != -1) {
                        ado.AddParameter(StringResolver.ResolveString(-1194320196), currentRecord.Id);
                    }
                    ado.SetQuery = StringResolver.ResolveString(-1194270113) + tableHistory + StringResolver.ResolveString(-1194234986);
                    DataTable dt = ado.ReturnDataTableTransaction();
                    int countDB = 0;
                    // Grid rows with an empty document Id are new. When the link checkbox formats
                    // as False, the file at the stored path is read into the content parameter;
                    // when it formats as True, the literal text "odkaz" is stored instead of file
                    // bytes. Convert.ToBoolean therefore relies on the formatted value being
                    // "True" or "False".
                    for (int i = 0; i < FileGrid.dgvSoubory.Rows.Count; i++) {
                        if (ValueHelpers.NullSafeToString(FileGrid.dgvSoubory[FileGrid.col_Id_Dok.Index, i].Value) == string.Empty) {
                            string sour = ValueHelpers.NullSafeToString(FileGrid.dgvSoubory[FileGrid.col_Cesta_Dok.Index, i].Value);
                            // Pripnout
                            if (!Convert.ToBoolean(FileGrid.dgvSoubory[FileGrid.col_Odkaz.Index, i].FormattedValue.ToString())) {
                                ado.AddParameter(StringResolver.ResolveString(-1194270108), ValueHelpers.ReadFile(sour));
                            } else {
                                // Odkaz
                                ado.AddParameter(StringResolver.ResolveString(-1194270108), "odkaz");
                            }
                            ado.AddParameter(StringResolver.ResolveString(-1194203459), ValueHelpers.NullSafeToString(FileGrid.dgvSoubory[FileGrid.col_Nazev_Dok.Index, i].Value));
                            ado.AddParameter(StringResolver.ResolveString(-1194270187), ValueHelpers.NullSafeToString(FileGrid.dgvSoubory[FileGrid.col_Cesta_Dok.Index, i].Value));
                            ado.AddParameter(StringResolver.ResolveString(-1194270208), ValueHelpers.NullSafeToString(FileGrid.dgvSoubory[FileGrid.col_Pripona_Dok.Index, i].Value));
                            ado.AddParameter(StringResolver.ResolveString(-1194270159), ValueHelpers.NullSafeToString(FileGrid.dgvSoubory[FileGrid.col_VelikostT_Dok.Index, i].Value));
                            // The file's last write time is taken from the path at save time, not
                            // from the grid.
                            FileInfo f = new FileInfo(sour);
                            ado.AddParameter(StringResolver.ResolveString(-1194270176), FileGrid.dgvSoubory[FileGrid.col_VelikostB_Dok.Index, i].FormattedValue.ToString());
                            ado.AddParameter(StringResolver.ResolveString(-1194269993), f.LastWriteTime);
                            ado.AddParameter(StringResolver.ResolveString(-1194321266), FileGrid.dgvSoubory[FileGrid.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                            ado.AddParameterAsBoolean(StringResolver.ResolveString(-1194270011), FileGrid.dgvSoubory[FileGrid.col_Odkaz.Index, i].FormattedValue.ToString());
                            ado.AddParameter(StringResolver.ResolveString(-1194233845), Environment.MachineName);
                            ado.AddParameter(StringResolver.ResolveString(-1194233800), Environment.UserName);
                            ado.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                            ado.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                            if (currentRecord.Id != -1) {
                                ado.AddParameter(StringResolver.ResolveString(-1194320196), currentRecord.Id);
                            }
                            ado.SetQuery = StringResolver.ResolveString(-1194269968) + tableHistory + StringResolver.ResolveString(-1194270226);
                            ado.ExcecuteCommandTransaction();
                            countDB++;
                        } else {
                            // When saving as new, every document already held by the source record
                            // is copied by its old Id (@par01). The copy gets the note from the
                            // grid and fresh machine, user, logon and timestamp values.
                            if (saveAsNew) {
                                if (currentRecord.Id != -1) {
                                    ado.AddParameter(StringResolver.ResolveString(-1194320196), currentRecord.Id);
                                }
                                ado.SetQuery = StringResolver.ResolveString(-1194270277) + tableHistory + StringResolver.ResolveString(-1194270485);
                                ado.AddParameter(StringResolver.ResolveString(-1194321266), FileGrid.dgvSoubory[FileGrid.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                                ado.AddParameter(StringResolver.ResolveString(-1194233845), Environment.MachineName);
                                ado.AddParameter(StringResolver.ResolveString(-1194233800), Environment.UserName);
                                ado.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                                ado.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                                ado.AddParameter("@par01", FileGrid.dgvSoubory[FileGrid.col_Id_Dok.Index, i].FormattedValue.ToString());
                                ado.ExcecuteCommandTransaction();
                                countDB++;
                            } else {
                                // For a normal save, an existing document is only touched when its
                                // grid note differs from the stored one. For example, stored "rev
                                // A" and grid "rev B" update the note, while equal text writes
                                // nothing.
                                for (int j = 0; j < dt.Rows.Count; j++) {
                                    if (dt.Rows[j][0].ToString() == FileGrid.dgvSoubory[FileGrid.col_Id_Dok.Index, i].FormattedValue.ToString()) {
                                        if (dt.Rows[j][1].ToString() != FileGrid.dgvSoubory[FileGrid.col_Poznamka_Dok.Index, i].FormattedValue.ToString()) {
                                            ado.SetQuery = StringResolver.ResolveString(-1194270557);
                                            ado.AddParameter(StringResolver.ResolveString(-1194216067), FileGrid.dgvSoubory[FileGrid.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                                            ado.AddParameter("@par01", FileGrid.dgvSoubory[FileGrid.col_Id_Dok.Index, i].FormattedValue.ToString());
                                            ado.ExcecuteCommandTransaction();
                                            countDB++;
                                        }
                                    }
                                } // dt.Rows
                            }
                        }
                    } // dgvSoubory
                    // For a normal save, every stored document whose Id no longer appears in the
                    // grid's Id column is deleted. A new record has no stored documents to
                    // compare, so this pass is skipped.
                    if (!saveAsNew) {
                        for (int i = 0; i < dt.Rows.Count; i++) {
                            string j = dt.Rows[i][0].ToString();
                            bool jeTam = false;
                            for (int r = 0; r < FileGrid.dgvSoubory.Rows.Count; r++) {
                                if (FileGrid.dgvSoubory[FileGrid.col_Id_Dok.Index, r].FormattedValue.ToString() == j) {
                                    jeTam = true;
                                    break;
                                }
                            }
                            if (!jeTam) {
                                ado.SetQuery = StringResolver.ResolveString(-1194268812);
                                ado.AddParameter("@par01", j);
                                ado.ExcecuteCommandTransaction();
                                countDB++;
                            }
                        }
                    }

                    // Commits all local writes. The external pushes that follow run outside this
                    // transaction, so their failures, which are caught and logged separately, do
                    // not undo the local save.
                    ado.ConfirmTransaction();
                    // Pokud se jedna o novou kalkulaci pak se ID musi nacist az po ulozeni do DB.
                    if (currentRecord.Id == -1) {
                        // A new record's Id exists only after the commit, so it is read with a
                        // separate query and parsed as an integer in the current culture; for
                        // example, "137" becomes 137.
                        ado.SetQuery = StringResolver.ResolveString(-1194268928);
                        idKalkulace = Int32.Parse(ado.ReturnOneValue(), System.Globalization.NumberStyles.Integer,
                            System.Globalization.NumberFormatInfo.CurrentInfo);
                    }
                    // MSSQL
                    if (saveAsNew && frm.chkSaveToSQL.Checked || !saveAsNew) {
                        if (AppSettings.SQL_DataSource != string.Empty && AppSettings.SQL_Kalkulace && frm.chkSaveToSQL.Checked) {
                            // The push to this database runs only when the order, drawing and
                            // operation numbers are all non-blank after trimming. It uses
                            // integrated security when no user id is configured, and user id plus
                            // password otherwise.
                            if (AppSettings.SQL_Database == "AD2_SQL") {
                                // Zapisuje do databaze AD2_SQL
                                try {
                                    if (frm.txtCisZak.Text.Trim().Length != 0 && frm.txtCisVykr.Text.Trim().Length != 0 && frm.txtCisOp.Text.Trim().Length != 0) {
                                        Ado _ado2 = null;
                                        if (AppSettings.SQL_UID == string.Empty) {
                                            _ado2 = new Ado(AppSettings.SQL_DataSource, AppSettings.SQL_Database, true);
                                        } else {
                                            _ado2 = new Ado(AppSettings.SQL_DataSource,
                                                AppSettings.SQL_UID, AppSettings.SQL_PWD,
                                                AppSettings.SQL_Database);
                                        }
                                        _ado2.SetStoredProcedureName = "AD2KameraKontrolaJOB20";
                                        _ado2.AddParameter(StringResolver.ResolveString(-1193950254), frm.txtCisZak.Text);
                                        _ado2.AddParameter(StringResolver.ResolveString(-1193950266), frm.txtCisVykr.Text);
                                        _ado2.AddParameter(StringResolver.ResolveString(-1193950218), frm.txtCisOp.Text);

                                        // Two rows of the main grid are found by label and read in
                                        // flagColumn. The value from the second lookup is divided
                                        // by the one from the first when that is positive, then
                                        // multiplied by 60. For example, 90 and 3 give 30 and a
                                        // bound value of 1800, while a second value of 0 leaves 90
                                        // and binds 5400.
                                        int row_cenaPr = FindRowIndex(StringResolver.ResolveString(-1194236704), null);
                                        int row_casPr = FindRowIndex(StringResolver.ResolveString(-1193994293), null);
                                        double cenaPrace = ValueHelpers.IsDouble2(dataGrid[flagColumn.Name, row_casPr].Value, 0, false);
                                        double mnozPr = ValueHelpers.IsDouble2(dataGrid[flagColumn.Name, row_cenaPr].Value, 0, false);
                                        if (mnozPr > 0) {
                                            cenaPrace = cenaPrace / mnozPr;
                                        }
                                        _ado2.AddParameterAsDouble(StringResolver.ResolveString(-1193950236), cenaPrace * 60);
                                        _ado2.AddParameterAsDouble(StringResolver.ResolveString(-1193936870), mnozPr);
                                        // This call runs outside any transaction; an exception is
                                        // only logged, and the local save stays committed.
                                        _ado2.ExecuteCommand();
                                    }
                                } catch (Exception ex) {
                                    new ErrToLog(StringResolver.ResolveString(-1193950315), ex, this.Name, true, tpv.Program.Nazev_Programu);
                                }
                            }
                            // The second external target needs only a non-blank order number.
                            // Every process tab from index 2 is scanned, and only checked rows
                            // whose uppercased type column matches one of two resolved values send
                            // a stored-procedure call; a third resolved value is skipped
                            // explicitly.
                            if (AppSettings.SQL_Database.ToUpper() == StringResolver.ResolveString(-1193950285)) {
                                Ado _ado = null;
                                try {
                                    if (frm.txtCisZak.Text.Trim().Length != 0) {
                                        if (AppSettings.SQL_UID == string.Empty) {
                                            _ado = new Ado(AppSettings.SQL_DataSource, AppSettings.SQL_Database, true);
                                        } else {
                                            _ado = new Ado(AppSettings.SQL_DataSource,
                                                AppSettings.SQL_UID, AppSettings.SQL_PWD,
                                                AppSettings.SQL_Database);
                                        }

                                        for (int idGrid = 2; idGrid < mainTabs.TabCount; idGrid++) {
                                            NumericUpDown nud = mainTabs.TabPages[idGrid].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
                                            // The tab coefficient is rounded away from zero and
                                            // then truncated to int when multiplied. For example,
                                            // 2.5 rounds to 3, and a row quantity of 4 then gives
                                            // a koef of 12.
                                            double koefP = Math.Round((double)nud.Value, MidpointRounding.AwayFromZero);

                                            TextBox txt = mainTabs.TabPages[idGrid].Controls.Find("txtNazev", true).FirstOrDefault() as TextBox;
                                            string nazev = txt.Text;
                                            txt = mainTabs.TabPages[idGrid].Controls.Find("txtCisloVykr", true).FirstOrDefault() as TextBox;
                                            string cisloVykr = txt.Text;

                                            DataGridView dgvGld = mainTabs.TabPages[idGrid].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;
                                            for (int r = 0; r < dgvGld.Rows.Count; r++) {
                                                if (ValueHelpers.ReturnBoolean(dgvGld["dgvV_1", r].Value, false)) {
                                                    string dgvV_11 = ValueHelpers.NullSafeToString(dgvGld[StringResolver.ResolveString(-1194239561), r].Value).ToUpper();
                                                    if (dgvV_11 != StringResolver.ResolveString(-1194200934)) {
                                                        if (dgvV_11 == StringResolver.ResolveString(-1194244866)) {
                                                            _ado.SetStoredProcedureName = "AD2KameraKontrolaJOB20";
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950304), frm.txtCisZak.Text);
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950638), cisloVykr);
                                                            _ado.AddParameter(StringResolver.ResolveString(-1194203459), nazev);
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950653), mainTabs.TabPages[idGrid].Text);

                                                            // IsInteger2 is given 1 as its fallback argument.
                                                            // The two row kinds differ here in what they pass,
                                                            // the raw cell Value versus its formatted text, and
                                                            // further on in that the second kind binds 0 for one
                                                            // of its doubles.
                                                            int koef = ValueHelpers.IsInteger2(dgvGld[StringResolver.ResolveString(-1194121467), r].Value, 1, true) * (int)koefP;
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950218), dgvGld[StringResolver.ResolveString(-1193986791), r].FormattedValue.ToString());
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950607), dgvGld[StringResolver.ResolveString(-1194123104), r].FormattedValue.ToString());
                                                            _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193950236), ValueHelpers.IsDouble2(dgvGld[StringResolver.ResolveString(-1193986811), r].FormattedValue.ToString(), 0));
                                                            _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193950609), ValueHelpers.IsDouble2(dgvGld[StringResolver.ResolveString(-1193985296), r].FormattedValue.ToString(), 0));
                                                            _ado.AddParameterAsInt(StringResolver.ResolveString(-1193950696), koef);
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950712), dgvGld[StringResolver.ResolveString(-1193986593), r].FormattedValue.ToString());
                                                            _ado.ExcecuteCommandTransaction();
                                                        } else if (dgvV_11 == StringResolver.ResolveString(-1194200838)) {
                                                            _ado.SetStoredProcedureName = "AD2KameraKontrolaJOB20";
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950304), frm.txtCisZak.Text);
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950638), cisloVykr);
                                                            _ado.AddParameter(StringResolver.ResolveString(-1194203459), nazev);
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950653), mainTabs.TabPages[idGrid].Text);

                                                            int koef = ValueHelpers.IsInteger2(dgvGld[StringResolver.ResolveString(-1194121467), r].FormattedValue.ToString(), 1, true) * (int)koefP;
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950218), dgvGld[StringResolver.ResolveString(-1193986791), r].FormattedValue.ToString());
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950607), dgvGld[StringResolver.ResolveString(-1194123104), r].FormattedValue.ToString());
                                                            _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193950236), ValueHelpers.IsDouble2(dgvGld[StringResolver.ResolveString(-1193986811), r].FormattedValue.ToString(), 0));
                                                            _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193950609), 0);
                                                            _ado.AddParameterAsInt(StringResolver.ResolveString(-1193950696), koef);
                                                            _ado.AddParameter(StringResolver.ResolveString(-1193950712), dgvGld[StringResolver.ResolveString(-1193986593), r].FormattedValue.ToString());
                                                            _ado.ExcecuteCommandTransaction();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // All calls for every tab are committed together. The
                                        // catch rejects them when the connection object was
                                        // created and logs the error without rethrowing.
                                        _ado.ConfirmTransaction();
                                    }
                                } catch (Exception ex) {
                                    if (_ado != null) {
                                        _ado.RejectTransaction();
                                    }
                                    new ErrToLog(StringResolver.ResolveString(-1193950662), ex, this.Name, true, tpv.Program.Nazev_Programu);
                                }
                            }
                        }
                        // The secondary SQLite file is addressed through the Source value. When
                        // that path does not contain USER.KI in any letter case, a resolved file
                        // name is appended with Path.Combine.
                        if (AppSettings.App_RegName.Contains(AppSettings.kmenovy)) {
                            #region Zdarma
                            string source = AppSettings.GetValueFromGlobalXML("Source");
                            if (!string.IsNullOrEmpty(source)) {
                                AdoSQLite _ado = new AdoSQLite();
                                int pocPole = 0;
                                try {
                                    if (!source.ToUpper().Contains("USER.KI")) {
                                        source = Path.Combine(source, StringResolver.ResolveString(-1193987435));
                                    }
                                    _ado.SetConnStringToDb(source);
                                    // The record is looked up first by idKalkulace; only when that
                                    // finds nothing is the trimmed order number tried. isCislo0
                                    // records that the id lookup matched, which later selects the
                                    // link statement and the duplicate message.
                                    bool isCislo0 = false;
                                    _ado.SetQuery = StringResolver.ResolveString(-1193950681);
                                    _ado.AddParameter(StringResolver.ResolveString(-1193950590), idKalkulace);
                                    DataTable _dt = _ado.ReturnDataTable();
                                    if (_dt.Rows.Count == 0) {
                                        _ado.SetQuery = StringResolver.ResolveString(-1193950544);
                                        _ado.AddParameter(StringResolver.ResolveString(-1193950963), frm.txtCisZak.Text.Trim());
                                        _dt = _ado.ReturnDataTable();
                                    } else {
                                        isCislo0 = true;
                                    }
                                    // Exactly one match is required for writing. More than one
                                    // match shows a message with the count and writes nothing, and
                                    // no match shows a warning naming the id and order number.
                                    if (_dt.Rows.Count > 0) {
                                        // Nalezeny duplicity v User.ki (KalkulaceId)
                                        if (_dt.Rows.Count > 1) {
                                            if (isCislo0) {
                                                MessageBox.Show(StringResolver.ResolveString(-1193950924) + idKalkulace + StringResolver.ResolveString(-1193950737) + _dt.Rows.Count + StringResolver.ResolveString(-1194236658));
                                            } else {
                                                MessageBox.Show(StringResolver.ResolveString(-1193950844) + frm.txtCisZak.Text.Trim() + StringResolver.ResolveString(-1193950737) + _dt.Rows.Count + StringResolver.ResolveString(-1194236658));
                                            }
                                        } else {
                                            // changeIDDebit is read from a resolved counter query
                                            // and keys the header, link and per-column statements
                                            // that follow. The two values taken from the single
                                            // matched row are bound into every link statement.
                                            _ado.SetQuery = StringResolver.ResolveString(-1193951111);
                                            _ado.AddParameter(StringResolver.ResolveString(-1193951184), StringResolver.ResolveString(-1193951198));
                                            int changeIDDebit = _ado.ReturnIntOneValue();
                                            int rowKalk = FindRowIndex(StringResolver.ResolveString(-1194236704), null);
                                            int rowNakl = FindRowIndex(StringResolver.ResolveString(-1193994293), null);
                                            int rowMj = FindRowIndex(StringResolver.ResolveString(-1194318027), null);
                                            int rowPrice = FindRowIndex(StringResolver.ResolveString(-1194266159), null);
                                            // Per-item values start two columns to the right of
                                            // flagColumn; for example, a flagColumn index of 3
                                            // makes column 5 the first one written.
                                            int colStartKalkul = flagColumn.Index + 2;
                                            // A match found by order number is linked by binding
                                            // id, timestamp and order number, while a match found
                                            // by id binds only id and timestamp.
                                            if (!isCislo0) {
                                                _ado.SetQuery = StringResolver.ResolveString(-1193951018);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193950590), idKalkulace);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949366), DateTime.Now);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193950963), frm.txtCisZak.Text.Trim());
                                                _ado.ExcecuteCommandTransaction();
                                            } else {
                                                _ado.SetQuery = StringResolver.ResolveString(-1193949371);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193950590), idKalkulace);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949366), DateTime.Now);
                                                _ado.ExcecuteCommandTransaction();
                                            }
                                            _ado.SetQuery = StringResolver.ResolveString(-1193949392);
                                            _ado.AddParameter(StringResolver.ResolveString(-1193988021), _dt.Rows[0][StringResolver.ResolveString(-1193949305)].ToString());
                                            _ado.AddParameter(StringResolver.ResolveString(-1193949264), _dt.Rows[0][StringResolver.ResolveString(-1194237917)].ToString());
                                            _ado.AddParameter(StringResolver.ResolveString(-1194237257), changeIDDebit);
                                            // Each row returned for the matched keys triggers its
                                            // own statement keyed by that row's value, before the
                                            // link statement is written again.
                                            DataTable dt2 = _ado.ReturnDataTableTransaction();
                                            for (int d = 0; d < dt2.Rows.Count; d++) {
                                                _ado.SetQuery = StringResolver.ResolveString(-1193949275);
                                                _ado.AddParameter(StringResolver.ResolveString(-1194235213), dt2.Rows[d][StringResolver.ResolveString(-1194237917)].ToString());
                                                _ado.ExcecuteCommandTransaction();
                                            }
                                            _ado.SetQuery = StringResolver.ResolveString(-1193949577);
                                            _ado.AddParameter(StringResolver.ResolveString(-1193988021), _dt.Rows[0][StringResolver.ResolveString(-1193949305)].ToString());
                                            _ado.AddParameter(StringResolver.ResolveString(-1193949264), _dt.Rows[0][StringResolver.ResolveString(-1194237917)].ToString());
                                            _ado.AddParameter(StringResolver.ResolveString(-1194237257), changeIDDebit);
                                            _ado.ExcecuteCommandTransaction();

                                            // Each calculation column produces one value row, with
                                            // its two quantities, unit and price read from the
                                            // four labelled rows, followed by a link statement.
                                            // pocPole counts these columns and decides whether the
                                            // transaction is committed at the end and rejected on
                                            // error.
                                            for (int i = colStartKalkul; i < dataGrid.Columns.Count; i++) {
                                                pocPole++;
                                                double c_Mnozstvi = ValueHelpers.IsDouble2(dataGrid[i, rowNakl].Value, 0, false);
                                                double c_Mnozstvi2 = ValueHelpers.IsDouble2(dataGrid[i, rowKalk].Value, 0, false);
                                                string c_Mj = ValueHelpers.NullSafeToString(dataGrid[i, rowMj].Value);
                                                double c_Cena = ValueHelpers.IsDouble2(dataGrid[i, rowPrice].Value, 0, false);
                                                _ado.SetQuery = StringResolver.ResolveString(-1193949504);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949841), changeIDDebit);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949921), c_Mnozstvi2);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949938), c_Cena);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949890), c_Mj);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949918), c_Mnozstvi);
                                                _ado.ExcecuteCommandTransaction();
                                                _ado.SetQuery = StringResolver.ResolveString(-1193949732);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193988021), _dt.Rows[0][StringResolver.ResolveString(-1193949305)].ToString());
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949264), _dt.Rows[0][StringResolver.ResolveString(-1194237917)].ToString());
                                                _ado.AddParameter(StringResolver.ResolveString(-1194237257), changeIDDebit);
                                                _ado.ExcecuteCommandTransaction();
                                            }
                                            // A second counter value keys the material rows taken
                                            // from the grid on tab page index 2, and each row is
                                            // followed by its own link statement.
                                            _ado.SetQuery = StringResolver.ResolveString(-1193951111);
                                            _ado.AddParameter(StringResolver.ResolveString(-1193951184), StringResolver.ResolveString(-1193950083));
                                            int count = _ado.ReturnIntOneValueTransaction();
                                            _ado.SetQuery = StringResolver.ResolveString(-1193950109);
                                            _ado.AddParameter(StringResolver.ResolveString(-1193988021), _dt.Rows[0][StringResolver.ResolveString(-1193949305)].ToString());
                                            _ado.AddParameter(StringResolver.ResolveString(-1193949264), _dt.Rows[0][StringResolver.ResolveString(-1194237917)].ToString());
                                            _ado.AddParameter(StringResolver.ResolveString(-1194237257), count);
                                            _ado.ExcecuteCommandTransaction();
                                            _ado.SetQuery = StringResolver.ResolveString(-1193949577);
                                            _ado.AddParameter(StringResolver.ResolveString(-1193988021), _dt.Rows[0][StringResolver.ResolveString(-1193949305)].ToString());
                                            _ado.AddParameter(StringResolver.ResolveString(-1193949264), _dt.Rows[0][StringResolver.ResolveString(-1194237917)].ToString());
                                            _ado.AddParameter(StringResolver.ResolveString(-1194237257), count);
                                            _ado.ExcecuteCommandTransaction();

                                            DataGridView dgvMat = mainTabs.TabPages[2].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;
                                            for (int r = 0; r < dgvMat.Rows.Count; r++) {
                                                _ado.SetQuery = StringResolver.ResolveString(-1193950069);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949841), count);
                                                _ado.AddParameterAsBoolean(StringResolver.ResolveString(-1193935092), dgvMat["dgvV_1", r].FormattedValue.ToString());
                                                _ado.AddParameter(StringResolver.ResolveString(-1193934906), dgvMat[StringResolver.ResolveString(-1194239561), r].Value);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193934953), dgvMat[StringResolver.ResolveString(-1193939412), r].Value);
                                                _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193934976), dgvMat[StringResolver.ResolveString(-1194121467), r].Value);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193934934), dgvMat[StringResolver.ResolveString(-1194123104), r].Value);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193934940), dgvMat[StringResolver.ResolveString(-1193939234), r].Value);
                                                _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935286), dgvMat[StringResolver.ResolveString(-1193986811), r].Value);
                                                _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935235), dgvMat[StringResolver.ResolveString(-1193985296), r].Value);
                                                _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193935359), dgvMat[StringResolver.ResolveString(-1194121372), r].Value);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193935312), dgvMat[StringResolver.ResolveString(-1194121365), r].Value);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949890), dgvMat[StringResolver.ResolveString(-1194234918), r].Value);
                                                _ado.ExcecuteCommandTransaction();
                                                _ado.SetQuery = StringResolver.ResolveString(-1193948288);
                                                _ado.AddParameter(StringResolver.ResolveString(-1193988021), _dt.Rows[0][StringResolver.ResolveString(-1193949305)].ToString());
                                                _ado.AddParameter(StringResolver.ResolveString(-1193949264), _dt.Rows[0][StringResolver.ResolveString(-1194237917)].ToString());
                                                _ado.AddParameter(StringResolver.ResolveString(-1194237257), count);
                                                _ado.ExcecuteCommandTransaction();
                                            }
                                            // A third counter value keys the rows whose type
                                            // column equals a resolved constant. The scalar query
                                            // first checks whether an equal row already exists,
                                            // and an insert and its link run only when it returns
                                            // 0, so repeated saves do not duplicate them.
                                            _ado.SetQuery = StringResolver.ResolveString(-1193951111);
                                            _ado.AddParameter(StringResolver.ResolveString(-1193951184), StringResolver.ResolveString(-1193986131));
                                            int count2 = _ado.ReturnIntOneValueTransaction();
                                            DataGridView dgvMat2 = mainTabs.TabPages[2].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;
                                            for (int r = 0; r < dgvMat2.Rows.Count; r++) {
                                                if (ValueHelpers.NullSafeToString(dgvMat[StringResolver.ResolveString(-1194239561), r].Value) == StringResolver.ResolveString(-1194200862)) {
                                                    _ado.SetQuery = StringResolver.ResolveString(-1193948637);
                                                    _ado.AddParameter(StringResolver.ResolveString(-1193948709), dgvMat[StringResolver.ResolveString(-1194234918), r].Value);
                                                    _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193948727), dgvMat2[StringResolver.ResolveString(-1193986811), r].Value);
                                                    _ado.AddParameter(StringResolver.ResolveString(-1193986118), _dt.Rows[0][StringResolver.ResolveString(-1193949305)].ToString());
                                                    _ado.AddParameter(StringResolver.ResolveString(-1193948674), _dt.Rows[0][StringResolver.ResolveString(-1194237917)].ToString());
                                                    _ado.AddParameter(StringResolver.ResolveString(-1193948693), count2);
                                                    int temp1 = _ado.ReturnIntOneValueTransaction();
                                                    if (temp1 == 0) {
                                                        _ado.SetQuery = StringResolver.ResolveString(-1193948697);
                                                        _ado.AddParameter(StringResolver.ResolveString(-1193949841), count2);
                                                        _ado.AddParameterAsBoolean(StringResolver.ResolveString(-1193935092), dgvMat2["dgvV_1", r].FormattedValue.ToString());
                                                        _ado.AddParameter(StringResolver.ResolveString(-1193948709), dgvMat[StringResolver.ResolveString(-1194234918), r].Value);
                                                        _ado.AddParameterAsDouble(StringResolver.ResolveString(-1193948727), dgvMat2[StringResolver.ResolveString(-1193986811), r].Value);
                                                        // Keeps only the last line of a multi-line cell and
                                                        // strips the "Pom:" prefix, all spaces and the
                                                        // decimal comma. For example, "Item\nPom: 1 234,5"
                                                        // becomes "1234.5".
                                                        string[] str3 = dgvMat[StringResolver.ResolveString(-1193986593), r].FormattedValue.ToString().Split(new char[] { '\n' });
                                                        _ado.AddParameter(StringResolver.ResolveString(-1193949122), str3[str3.Length - 1].Replace("Pom: ", string.Empty).Replace("Pom:", string.Empty).Replace(" ", string.Empty).Replace(',', '.').Trim());
                                                        _ado.ExcecuteCommandTransaction();
                                                        _ado.SetQuery = StringResolver.ResolveString(-1193949151);
                                                        _ado.AddParameter(StringResolver.ResolveString(-1193988021), _dt.Rows[0][StringResolver.ResolveString(-1193949305)].ToString());
                                                        _ado.AddParameter(StringResolver.ResolveString(-1193949264), _dt.Rows[0][StringResolver.ResolveString(-1194237917)].ToString());
                                                        _ado.AddParameter(StringResolver.ResolveString(-1194237257), count2);
                                                        _ado.ExcecuteCommandTransaction();
                                                    }
                                                }
                                            }
                                            if (pocPole > 0) {
                                                _ado.ConfirmTransaction();
                                            }
                                        } // dt.Rows.Count > 1
                                    } else {
                                        MessageBox.Show(string.Format(StringResolver.ResolveString(-1193947325), idKalkulace, frm.txtCisZak.Text.Trim()),
                                            tpv.Program.Nazev_Programu, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                } catch (Exception ex) {
                                    if (pocPole > 0) {
                                        _ado.RejectTransaction();
                                    }
                                    new ErrToLog(StringResolver.ResolveString(-1193947152), ex, this.Name, true, tpv.Program.Nazev_Programu);
                                }
                            }
                            #endregion Zdarma
                        }
                    }

                    // After a successful save, the dialog's values become the record's values and
                    // are written back to the form controls, using the same pairing as when
                    // currentRecord was filled before the dialog.
                    currentRecord.Cis_Vykr = frm.txtCisVykr.Text;
                    currentRecord.Cis_Zak = frm.txtCisZak.Text;
                    currentRecord.Nazev = frm.txtNazev.Text;
                    currentRecord.Poznamka = frm.txtPozn.Text;
                    currentRecord.Cis_Op = frm.txtCisOp.Text;
                    currentRecord.Zakaznik = frm.cboZakaznik.Text;
                    currentRecord.RozmerA = frm.txtRozmerA.Text;
                    currentRecord.RozmerB = frm.txtRozmerB.Text;
                    currentRecord.RozmerC = frm.txtRozmerC.Text;
                    currentRecord.RozmerD = frm.txtRozmerD.Text;
                    currentRecord.Material = frm.txtMaterial.Text;
                    currentRecord.Pom1 = frm.txtPom1.Text;
                    currentRecord.Pom2 = frm.txtPom2.Text;

                    NoteBox.Text = frm.txtCisOp.Text;
                    ValueBox.Text = frm.txtCisVykr.Text;
                    CodeBox.Text = frm.txtCisZak.Text;
                    ColorSwatch.Text = frm.txtNazev.Text;
                    ModelComboBox.Text = frm.cboZakaznik.Text;
                    TotalPriceBox.Text = frm.txtPozn.Text;
                    FirstLineBox.Text = frm.txtRozmerA.Text;
                    SecondLineBox.Text = frm.txtRozmerB.Text;
                    ThirdLineBox.Text = frm.txtRozmerC.Text;
                    FourthLineBox.Text = frm.txtRozmerD.Text;
                    UnitPriceBox.Text = frm.txtMaterial.Text;
                    ExtraBox.Text = frm.txtPom1.Text;
                    ExtraBoxTwo.Text = frm.txtPom2.Text;
                    // The name box colour chosen in the dialog becomes the swatch colour, matching
                    // the ARGB value stored in the header.
                    ColorSwatch.BackColor = frm.txtNazev.BackColor;

                    // Zapis do Log.
                    ActivityLog elog = new ActivityLog(this.Text, (int)tpv.App.TypLogAkce.Add, (int)tpv.App.TypModulu.Kalkulace, idKalkulace);
                    elog.UlozitLog();

                    // Raises the saved notification with a fresh save-database object rather than
                    // the one used above.
                    OnDbSaved(new AdoSQLiteSaveDb(false, false));

                    // Releases the previous lock and detaches the timer handler, but only when a
                    // record was locked. Detaching before attaching again keeps SaveRecordClick
                    // from being subscribed twice.
                    if (recordLock.id_Record != -1) {
                        recordLock.CloseRecord();
                        tm.Tick -= new EventHandler(SaveRecordClick);
                    }
                    recordLock = new LockEditRecord();
                    recordLock.id_Record = idKalkulace;
                    // When editing is allowed, the new lock is inserted and the timer fires
                    // SaveRecordClick every 3 * 60 * 1000 = 180000 ms, that is every three
                    // minutes; otherwise the record keeps the lock object without the timer being
                    // started.
                    if (recordLock.EnableEditRecord(idKalkulace)) {
                        recordLock.ReadOnly = false;
                        panelForKKNHIn.Enabled = true;
                        recordLock.InsertRecord();
                        tm.Interval = 3 * 60 * 1000;
                        tm.Enabled = true;
                        tm.Tick += new EventHandler(SaveRecordClick);
                        tm.Start();
                    }
                    // An existing record gets a message that closes itself after 1000 ms. A new
                    // record gets a modal message, and its Id is assigned only here, so the title
                    // below shows the new number.
                    if (currentRecord.Id != -1) {
                        AutoClosingMessageBox.Show(string.Format(Translate.LngM(StringResolver.ResolveString(-1193947243), StringResolver.ResolveString(-1193947262)), idKalkulace, ColorSwatch.Text), tpv.Program.Nazev_Programu, 1000);
                    } else {
                        MessageBox.Show(string.Format(Translate.LngM(StringResolver.ResolveString(-1194268739), StringResolver.ResolveString(-1194268758)), idKalkulace.ToString()), tpv.Program.Nazev_Programu, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        currentRecord.Id = idKalkulace;
                    }
                    // The title is reset to the module title and gets the same suffix format as
                    // the dialog caption, now using the saved Id and name.
                    ValueHelpers.TitleForm(this, ModuleName);
                    this.Text = this.Text + " editace kalkulace" +
                        currentRecord.Id + ". " + currentRecord.Nazev + (currentRecord.Cis_Vykr != string.Empty ? " / " + currentRecord.Cis_Vykr : string.Empty) + ".";
                    // Clears the form's changed flag and each process control's changed flag, so
                    // the saved state counts as unchanged.
                    DataChanged = false;
                    for (int tab = 2; tab < mainTabs.TabCount; tab++) {
                        ucPostup up6 = mainTabs.TabPages[tab].Controls.Find("ucPostup4", true).FirstOrDefault() as ucPostup;
                        if (up6.IsChanged()) {
                            up6.SetChanged(false);
                        }
                    }
                }
            } catch (Exception ex) {
                // Rejects the local transaction, which matters when a step before the commit
                // failed, and logs the error instead of rethrowing it.
                ado.RejectTransaction();
                new ErrToLog("Chyba při ukládání kalkulace.", ex, this.Name, true, tpv.Program.Nazev_Programu);
            }
        }
    }
}
