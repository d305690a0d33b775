/*
 * Edits one row of the BRUSKY table, either an existing row or a new one. The constructor stores
 * the row id and the type id. The designer's Load handler then attaches change tracking through
 * ProjdiTextBoxy, fills both combo boxes, and calls FillData only when Id is not -1. The save
 * button handler runs fDoValidation first. It then calls fNewSave when Id is -1 and fSave
 * otherwise. Both save methods send every input through one AdoSQLite object, finish with
 * ConfirmTransaction or RejectTransaction, write a log entry, and close the form with
 * DialogResult.OK. Id, TypVeci and IsDataChanged are the state shared by all these steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public partial class frmBrusky_Edit : Form
    {
        private int TypVeci = -1;
        /// <summary>
        /// -1 marks a new record. Load then skips FillData and enables cmbCrChange, and the save
        /// handler routes to fNewSave instead of fSave.
        /// </summary>
        private int Id = -1;

        /// <summary>
        /// InitializeComponent only attaches the Load handler here; Load runs later, when the form
        /// is shown. By then both fields below are assigned, so Load and FillData see the real
        /// values.
        /// </summary>
        public frmBrusky_Edit(int id, int id_Typ)
        {
            InitializeComponent();
            this.Id = id;
            this.TypVeci = id_Typ;
        }

        /// <summary>
        /// Copies each column of the row with this Id into its control. If no row matches, Rows[0]
        /// throws before any control is filled.
        /// </summary>
        private void FillData()
        {
            AdoSQLite FillDataADODotaz = new AdoSQLite();

            FillDataADODotaz.SetQuery = "Select * FROM BRUSKY where id = @id";
            FillDataADODotaz.AddParameter("ID", Id);
            DataTable FillDataADOTableInnerJoinParameter = FillDataADODotaz.ReturnDataTable();

            txtNazev.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Nazev"].ToString();
            // The value must be one of the two keys Load puts in the combo's table, "0" or "NE".
            // Selecting it raises SelectedIndexChanged, which enables or disables the four weight
            // boxes and the head/top labels. Load enables the combo only for new records, so an
            // existing record keeps this value.
            cmbCrChange.SelectedValue = FillDataADOTableInnerJoinParameter.Rows[0]["CrChange"].ToString();

            txtTypPracovniHlavy.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Typ_Prac_Kola"].ToString();
            txtDelkaZds.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Delka_Zds"].ToString();

            txtMaxSirka.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Sirka"].ToString();
            txtMinVyska.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Vyska"].ToString();

            txtMaxVyska.Text = FillDataADOTableInnerJoinParameter.Rows[0]["HRay_Vyska"].ToString();
            txtSir_Hr_Plochy.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Sir_Hr_Plochy"].ToString();

            txtDelkaHr_Plochy.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Delka_Hr_Plochy"].ToString();
            txtKodInformace.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Kod_Informace"].ToString();

            txtSrzn.Text = FillDataADOTableInnerJoinParameter.Rows[0]["SRZN"].ToString();
            txtKodProvedeni.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Kod_Provedeni"].ToString();
            txtPocet_Zubu.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Pocet_Zubu"].ToString();
            // Matched against the ID column of the DRAZKA table, which Load bound as ValueMember.
            cmbDvrOuz.SelectedValue = (FillDataADOTableInnerJoinParameter.Rows[0]["DVR_OUZ"].ToString());

            txtKapZadKods.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Kap_Zad_Kods"].ToString();

            txtHmotnostNaj.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Hmotnost_Naj"].ToString();
            txtFormatka.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Formatka"].ToString();

            txtHmotnostPr.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Hmotnost_Pr"].ToString();

            txtDelkaOse.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Delka_Osy"].ToString();
            txtSirOse.Text = FillDataADOTableInnerJoinParameter.Rows[0]["Sir_Osy"].ToString();

            // IsOld drives the checkbox, and both save paths write the checkbox state back.
            chbVyrazeno.Checked = fce.ReturnBoolean(FillDataADOTableInnerJoinParameter.Rows[0]["IsOld"].ToString(), false);

            // The Text assignments above raise TextChanged on handlers that Load attached before
            // calling FillData, so each one set the flag. Resetting it here means a freshly loaded
            // record counts as unchanged.
            IsDataChanged = false;
        }

        /// <summary>
        /// Starts the recursive walk at the form's top-level controls.
        /// </summary>
        public void ProjdiTextBoxy()
        {
            foreach (Control ctrl in Controls)
            {
                ProjdiTextBoxy(ctrl);
            }
        }

        /// <summary>
        /// Recursion reaches text boxes nested in containers, such as the six inside
        /// grbCenyVPokladne.
        /// </summary>
        public void ProjdiTextBoxy(Control ctrl)
        {
            // Only MyTextBox edits set the flag. Combo box and checkbox changes do not. Each call
            // adds one more handler, and Load makes that call once.
            if (ctrl is MyTextBox)
            {
                ctrl.TextChanged += (object sender, EventArgs e) =>
                {
                    IsDataChanged = true;
                };
            }

            foreach (Control ctrlChild in ctrl.Controls)
            {
                ProjdiTextBoxy(ctrlChild);
            }
        }

        /// <summary>
        /// btnStorno also has DialogResult.Cancel and is the form's CancelButton, so Esc and this
        /// click both close the form without saving.
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Updates the existing row in this order: duplicate-name check, history query, optional
        /// isOld reset, full UPDATE, commit, log entry.
        /// </summary>
        private void fSave()
        {
            AdoSQLite fSaveADODotaz = new AdoSQLite();
            try
            {
                // Counts other rows of the same type that use the entered name, leaving this row
                // out. Example: renaming to a name already used by another row of this type gives
                // 1, so the error is shown and the method returns. No command has run at that
                // point, and the form stays open.
                fSaveADODotaz.SetQuery = "SELECT Count(*) FROM BRUSKY WHERE Nazev = @Nazev AND ID <> @ID AND Typ = @Typ";
                fSaveADODotaz.AddParameter("Nazev", txtNazev.Text);
                fSaveADODotaz.AddParameter("ID", Id);
                fSaveADODotaz.AddParameter("Typ", TypVeci);
                int iPocetNazev = fSaveADODotaz.ReturnIntOneValue();

                if (iPocetNazev != 0)
                {
                    errorProv.SetError(txtNazev, Translate.LngF("NÁZEV EXISTUJE!"));
                    return;
                }

                // Runs before the UPDATE, so it operates on the row as it was before this save.
                fSaveADODotaz.SetQuery = fce.GetQueryForSaveHistory("BRUSKY");
                fSaveADODotaz.AddParameter("ID", Id);
                fSaveADODotaz.ExcecuteCommandTransaction();

                // Checking the box first resets isOld to 0 for this record only, then the
                // update below sets this record's own flag from the checkbox.
                if (chbVyrazeno.Checked == true)
                {
                    fSaveADODotaz.SetQuery = "Update BRUSKY set isOld = 0 where Typ = @Typ AND ID = @ID";
                    fSaveADODotaz.AddParameter("@Typ", TypVeci);
                    fSaveADODotaz.AddParameter("ID", Id);
                    fSaveADODotaz.ExcecuteCommandTransaction();
                }

                // Typ is not in the SET list, so a saved row never moves to another type.
                // Datum_Zmeny, Computer, WinUser and AppUser are refreshed on every save.
                fSaveADODotaz.SetQuery = "UPDATE BRUSKY " +
                    " SET Nazev = @Nazev, CrChange = @CrChange, Sir_Hr_Plochy = @Sir_Hr_Plochy, Delka_Hr_Plochy = @Delka_Hr_Plochy, " +
                    " Sirka = @Sirka, Vyska = @Vyska, HRay_Vyska = @HRay_Vyska, Typ_Prac_Kola = @Typ_Prac_Kola, Kap_Zad_Kods = @Kap_Zad_Kods, " +
                    " Formatka = @Formatka, Hmotnost_Naj = @Hmotnost_Naj, DVR_OUZ = @DVR_OUZ, Hmotnost_Pr = @Hmotnost_Pr, Delka_Osy = @Delka_Osy, " +
                    " Sir_Osy = @Sir_Osy, Delka_Zds = @Delka_Zds, Pocet_Zubu = @Pocet_Zubu, Kod_Informace = @Kod_Informace, SRZN = @SRZN, " +
                    " Kod_Provedeni = @Kod_Provedeni, IsOld = @isOld, Datum_Zmeny = @Datum_Zmeny, Computer = @Computer, WinUser = @WinUser, " +
                    " AppUser = @AppUser " +
                    " WHERE ID = @ID";

                fSaveADODotaz.AddParameter("Nazev", txtNazev.Text);
#pragma warning disable RCS1197
                fSaveADODotaz.AddParameter("CrChange", cmbCrChange.SelectedValue);
#pragma warning restore RCS1197
                // These texts already passed fDoValidation. The exception is the four weight boxes
                // below: they are checked only when cmbCrChange shows NE, so otherwise their text,
                // designer default 0,00, reaches AddParameterAsDouble unchecked.
                fSaveADODotaz.AddParameterAsDouble("Sir_Hr_Plochy", txtSir_Hr_Plochy.Text);
                fSaveADODotaz.AddParameterAsDouble("Delka_Hr_Plochy", txtDelkaHr_Plochy.Text);

                fSaveADODotaz.AddParameterAsDouble("Sirka", txtMaxSirka.Text);
                fSaveADODotaz.AddParameterAsDouble("Vyska", txtMinVyska.Text);
                fSaveADODotaz.AddParameterAsDouble("HRay_Vyska", txtMaxVyska.Text);
                fSaveADODotaz.AddParameterAsDouble("Typ_Prac_Kola", txtTypPracovniHlavy.Text);

                fSaveADODotaz.AddParameterAsDouble("Kap_Zad_Kods", txtKapZadKods.Text);
                fSaveADODotaz.AddParameterAsDouble("Formatka", txtFormatka.Text);
                fSaveADODotaz.AddParameterAsDouble("Hmotnost_Naj", txtHmotnostNaj.Text);

                fSaveADODotaz.AddParameter("DVR_OUZ", cmbDvrOuz.SelectedValue);
                fSaveADODotaz.AddParameterAsDouble("Hmotnost_Pr", txtHmotnostPr.Text);
                fSaveADODotaz.AddParameterAsDouble("Delka_Osy", txtDelkaOse.Text);
                fSaveADODotaz.AddParameterAsDouble("Sir_Osy", txtSirOse.Text);

                fSaveADODotaz.AddParameterAsDouble("Delka_Zds", txtDelkaZds.Text);
                fSaveADODotaz.AddParameterAsDouble("Pocet_Zubu", txtPocet_Zubu.Text);
                fSaveADODotaz.AddParameterAsDouble("Kod_Informace", txtKodInformace.Text);
                fSaveADODotaz.AddParameterAsDouble("SRZN", txtSrzn.Text);

                fSaveADODotaz.AddParameterAsDouble("Kod_Provedeni", txtKodProvedeni.Text);
                fSaveADODotaz.AddParameterAsBoolean("IsOld", chbVyrazeno.Checked);
                fSaveADODotaz.AddParameter("Datum_Zmeny", DateTime.Now);
                fSaveADODotaz.AddParameter("Computer", Environment.MachineName);
                fSaveADODotaz.AddParameter("WinUser", Environment.UserName);
                fSaveADODotaz.AddParameter("AppUser", App.LogonName);
                fSaveADODotaz.AddParameter("ID", Id);
                fSaveADODotaz.ExcecuteCommandTransaction();
                // Reached only when every command above ran without an exception. Any failure
                // jumps to the catch, which calls RejectTransaction instead.
                fSaveADODotaz.ConfirmTransaction();

                // Runs after the commit, so an exception thrown by the log step still reaches
                // RejectTransaction once the data is already confirmed.
                log SaveLog = new log(this.Text, this.TypVeci, 5, this.Id);
                SaveLog.UlozitLog();

                IsDataChanged = false;

                MessageBox.Show(Translate.LngM(cs: "ÚDAJE ÚSPĚŠNĚ ULOŽENY", en: "DATA ARE SUCCESSFULLY SAVED"),
                    "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Setting DialogResult to OK before Close lets the caller tell a real save apart
                // from Storno. The save button itself carries no DialogResult, so only this
                // line marks success.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception errExc)
            {
                // The error is shown and the form stays open with the entered values, so the user
                // can correct them and save again.
                fSaveADODotaz.RejectTransaction();
                new ErrToLog(errExc: errExc, caption: this.Text, showError: true, extMessage: "Upozornění");
            }
        }

        /// <summary>
        /// Inserts a new record when Id is -1. Unlike fSave there is no duplicate-name check and no
        /// history copy. The same isOld reset, limited to this Id, runs first when the box is checked.
        /// </summary>
        private void fNewSave()
        {
            AdoSQLite fSaveADODotaz = new AdoSQLite();
            try
            {
                // Id is still -1 on this path, so the WHERE clause matches only a row whose ID is
                // -1.
                if (chbVyrazeno.Checked == true)
                {
                    fSaveADODotaz.SetQuery = "Update BRUSKY set isOld = 0 where Typ = @Typ AND ID = @ID";
                    fSaveADODotaz.AddParameter("@Typ", TypVeci);
                    fSaveADODotaz.AddParameter("ID", Id);
                    fSaveADODotaz.ExcecuteCommandTransaction();
                }

                // No ID column is listed, so the database supplies the key. The form's Id stays
                // -1, and that is the value passed to the log below.
                fSaveADODotaz.SetQuery = "INSERT INTO BRUSKY " +
                    " (Typ, Nazev, CrChange, Sir_Hr_Plochy, Delka_Hr_Plochy, Sirka, Vyska, HRay_Vyska, Typ_Prac_Kola, Kap_Zad_Kods, " +
                    " Formatka, Hmotnost_Naj, DVR_OUZ, Hmotnost_Pr, Delka_Osy, Sir_Osy, Delka_Zds, Pocet_Zubu, Kod_Informace, SRZN, " +
                    " Kod_Provedeni, IsOld, Datum_Zmeny, Computer, WinUser, AppUser) " +
                    " VALUES (@Typ, @Nazev, @CrChange, @Sir_Hr_Plochy, @Delka_Hr_Plochy, @Sirka, @Vyska, @HRay_Vyska, @Typ_Prac_Kola, " +
                    " @Kap_Zad_Kods, @Formatka, @Hmotnost_Naj, @DVR_OUZ, @Hmotnost_Pr, @Delka_Osy, @Sir_Osy, @Delka_Zds, @Pocet_Zubu, " +
                    " @Kod_Informace, @SRZN, @Kod_Provedeni, @isOld, @Datum_Zmeny, @Computer, @WinUser, @AppUser)";

                // Only the insert writes Typ, which ties the new row to the type the form was
                // opened for.
                fSaveADODotaz.AddParameter("Typ", TypVeci);
                fSaveADODotaz.AddParameter("Nazev", txtNazev.Text);
#pragma warning disable RCS1197
                fSaveADODotaz.AddParameter("CrChange", cmbCrChange.SelectedValue);
#pragma warning restore RCS1197
                fSaveADODotaz.AddParameterAsDouble("Sir_Hr_Plochy", txtSir_Hr_Plochy.Text);
                fSaveADODotaz.AddParameterAsDouble("Delka_Hr_Plochy", txtDelkaHr_Plochy.Text);

                fSaveADODotaz.AddParameterAsDouble("Sirka", txtMaxSirka.Text);
                fSaveADODotaz.AddParameterAsDouble("Vyska", txtMinVyska.Text);
                fSaveADODotaz.AddParameterAsDouble("HRay_Vyska", txtMaxVyska.Text);
                fSaveADODotaz.AddParameterAsDouble("Typ_Prac_Kola", txtTypPracovniHlavy.Text);

                fSaveADODotaz.AddParameterAsDouble("Kap_Zad_Kods", txtKapZadKods.Text);
                fSaveADODotaz.AddParameterAsDouble("Formatka", txtFormatka.Text);
                fSaveADODotaz.AddParameterAsDouble("Hmotnost_Naj", txtHmotnostNaj.Text);

                fSaveADODotaz.AddParameter("DVR_OUZ", cmbDvrOuz.SelectedValue);
                fSaveADODotaz.AddParameterAsDouble("Hmotnost_Pr", txtHmotnostPr.Text);
                fSaveADODotaz.AddParameterAsDouble("Delka_Osy", txtDelkaOse.Text);
                fSaveADODotaz.AddParameterAsDouble("Sir_Osy", txtSirOse.Text);

                fSaveADODotaz.AddParameterAsDouble("Delka_Zds", txtDelkaZds.Text);
                fSaveADODotaz.AddParameterAsDouble("Pocet_Zubu", txtPocet_Zubu.Text);
                fSaveADODotaz.AddParameterAsDouble("Kod_Informace", txtKodInformace.Text);
                fSaveADODotaz.AddParameterAsDouble("SRZN", txtSrzn.Text);

                fSaveADODotaz.AddParameterAsDouble("Kod_Provedeni", txtKodProvedeni.Text);
                fSaveADODotaz.AddParameterAsBoolean("IsOld", chbVyrazeno.Checked);
                fSaveADODotaz.AddParameter("Datum_Zmeny", DateTime.Now);
                fSaveADODotaz.AddParameter("Computer", Environment.MachineName);
                fSaveADODotaz.AddParameter("WinUser", Environment.UserName);
                fSaveADODotaz.AddParameter("AppUser", App.LogonName);
                fSaveADODotaz.ExcecuteCommandTransaction();
                fSaveADODotaz.ConfirmTransaction();

                log SaveLog = new log(this.Text, this.TypVeci, 5, this.Id);
                SaveLog.UlozitLog();

                IsDataChanged = false;

                MessageBox.Show(Translate.LngM(cs: "ÚDAJE ÚSPĚŠNĚ ULOŽENY", en: "DATA ARE SUCCESSFULLY SAVED"),
                    "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same success signal as in fSave, so callers handle new and edited records alike.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception errExc)
            {
                fSaveADODotaz.RejectTransaction();
                new ErrToLog(errExc: errExc, caption: this.Text, showError: true, extMessage: "Upozornění");
            }
        }

        /// <summary>
        /// Returns true when at least one field failed, which is the reverse of a "valid" flag. The
        /// save handler stops on true.
        /// </summary>
        private bool fDoValidation()
        {
            // Clearing first removes markers from an earlier attempt, including the duplicate-name
            // error fSave puts on txtNazev. Only fields that still fail are marked again.
            errorProv.Clear();
            bool hasError = false;

            // Each check only sets the flag and never returns early, so one click marks every
            // invalid field at once. txtNazev is not checked here.
            if (fce.IsDouble(txtTypPracovniHlavy.Text) == false)
            {
                errorProv.SetError(txtTypPracovniHlavy, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtMaxSirka.Text) == false)
            {
                errorProv.SetError(txtMaxSirka, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtMaxVyska.Text) == false)
            {
                errorProv.SetError(txtMaxVyska, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtPocet_Zubu.Text) == false)
            {
                errorProv.SetError(txtPocet_Zubu, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtMinVyska.Text) == false)
            {
                errorProv.SetError(txtMinVyska, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtKodInformace.Text) == false)
            {
                errorProv.SetError(txtKodInformace, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtSrzn.Text) == false)
            {
                errorProv.SetError(txtSrzn, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtKodProvedeni.Text) == false)
            {
                errorProv.SetError(txtKodProvedeni, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtSir_Hr_Plochy.Text) == false)
            {
                errorProv.SetError(txtSir_Hr_Plochy, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtDelkaHr_Plochy.Text) == false)
            {
                errorProv.SetError(txtDelkaHr_Plochy, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtDelkaZds.Text) == false)
            {
                errorProv.SetError(txtDelkaZds, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            // Mirrors the SelectedIndexChanged handler, which enables these four boxes only for
            // NE. Example: with the translated APAP entry selected, the boxes are disabled and all
            // four checks are skipped.
            if (cmbCrChange.Text.ToUpper() == "NE")
            {
                if (fce.IsDouble(txtHmotnostPr.Text) == false)
                {
                    errorProv.SetError(txtHmotnostPr, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                    hasError = true;
                }
                if (fce.IsDouble(txtHmotnostNaj.Text) == false)
                {
                    errorProv.SetError(txtHmotnostNaj, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                    hasError = true;
                }
                if (fce.IsDouble(txtKapZadKods.Text) == false)
                {
                    errorProv.SetError(txtKapZadKods, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                    hasError = true;
                }
                if (fce.IsDouble(txtFormatka.Text) == false)
                {
                    errorProv.SetError(txtFormatka, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                    hasError = true;
                }
            }

            // The axis width and length boxes are checked whatever cmbCrChange shows.
            if (fce.IsDouble(txtSirOse.Text) == false)
            {
                errorProv.SetError(txtSirOse, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            if (fce.IsDouble(txtDelkaOse.Text) == false)
            {
                errorProv.SetError(txtDelkaOse, Translate.LngM(cs: "Neplatný formát!", en: "Invalid format!"));
                hasError = true;
            }

            return hasError;
        }
    }
}
