/*
 * Creates or edits one record in tpv_kalk_vkony, along with its norm rows in
 * tpv_kalk_vkony_extended. The caller passes a record id (-1 for a new record), a calculation type
 * code and a flag, and the Load handler in the designer part reads them. That handler fills the
 * combo boxes through the Load* methods while fationNow is still true, so the two
 * SelectedIndexChanged handlers ignore the bindings; it then clears the flag and calls them once
 * by hand. Those handlers show or hide the price fields, the norm grid and the type controls, and
 * they shrink the form so it ends just below focusedControl. The confirm button validates the
 * input, chooses the two coefficients by kalk_ver, writes the header and norm rows in one
 * transaction, and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

#pragma warning disable 1591

namespace TpvEdit
{
    /// <summary>
    /// Summary description for frmKalkVykony_EditVykon.
    /// </summary>
    public partial class frmKalkVykony_EditVykon : System.Windows.Forms.Form
    {
        /// <summary>
        /// Id of the edited record; -1 means a new record is created, and several handlers only act
        /// in that mode.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// Calculation type code used by the visibility logic ("S", "SP", "H" and "HI" are checked)
        /// and as the filter for the profile and work-type lookups.
        /// </summary>
        private string typ;
        /// <summary>
        /// When true, the lin_plocha label and box are shown, except for type "H", where the Load
        /// handler always hides them.
        /// </summary>
        private bool showIdMat;
        
        /// <summary>
        /// Stays true while the Load handler binds the combo boxes. Binding a DataSource raises
        /// SelectedIndexChanged, and this flag makes both change handlers return early until
        /// loading is finished.
        /// </summary>
        private bool fationNow = true;

        /// <summary>
        /// Combo text is compared with this value to pick the other mode: price fields and grid
        /// hidden, both coefficients saved as 1.
        /// </summary>
        private string kalk_kod_nk;
        /// <summary>
        /// The Load handler overwrites this default with the first _updated value read from
        /// tpv_kalk_vkony. btnPotvrdit_Click compares it with "1.9.16" and "1.9.17" to decide which
        /// price field is required.
        /// </summary>
        private string kalk_ver = "1.9.16";

        /// <summary>
        /// Holds the formatted text of a grid cell, captured when editing of that cell begins.
        /// </summary>
        private string _removedText = string.Empty;

        /// <summary>
        /// Control chosen as the last visible element; the form height is computed from its bottom
        /// edge.
        /// </summary>
        Control focusedControl;

        ///<summary>
        ///  Konstruktor.
        ///</summary>
        ///<param name="id">
        ///  ID editovaného výkonu
        ///   id = -1 nový výkon
        ///</param>
        public frmKalkVykony_EditVykon(int id, string typ, bool showIdMat)
        {
            // The designer code only attaches the Load handler here, so the fields assigned below
            // are already set when that handler reads them.
            InitializeComponent();

            this.id = id;
            this.typ = typ;
            this.showIdMat = showIdMat;
        }
        
        /// <summary>
        /// Fills the NK code combo for a newly selected calculation item, reading from tpv_kalk_mat
        /// by the selected kalk_kod. Edited records keep their stored values, and the method does
        /// nothing during loading.
        /// </summary>
        void cmbTypKalkulace_SelectedIndexChanged(Object a, EventArgs e)
        {
            if (id != -1) return;
            if (fationNow) return;

            tpv.AdoSQLite sqlSel = new tpv.AdoSQLite();

            // The first column (db_cena) becomes the read-only text and the default combo entry.
            // The second column (kalk_kod_nk) goes to the hidden label and decides below whether
            // the price fields are shown.
            sqlSel.SetQuery = "select db_cena, kalk_kod_nk from tpv_kalk_mat where _deleted!=1 and kalk_kod=:kalk_kod";
            sqlSel.AddParameter("kalk_kod", cmbTypKalkulace.SelectedValue.ToString());
            
            DataTable dt = sqlSel.ReturnDataTable();
            // Reads the first row without checking the count, so the selected kalk_kod must have a
            // non-deleted row in tpv_kalk_mat.
            txtKalkKodNk.Text = dt.Rows[0][0].ToString();

            // Clearing first keeps entries from an earlier selection out of the list.
            cmbKalkKodNk.Items.Clear();
            cmbKalkKodNk.Items.Add(dt.Rows[0][0].ToString());
            // The extra entries depend on the code. "S" adds "1 ks" and enables the combo; "SP"
            // and "HI" add every nk_wid from tpv_kalk_nk, newest first; "H" adds "0 kg".
            if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "S")
            {
                // Profil
                cmbKalkKodNk.Items.Add("1 ks");
                cmbKalkKodNk.Enabled = true;
                            
            } else if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "SP" || cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "HI")
            {
                // The query object is reused here, so the kalk_kod parameter added above is still
                // attached, although this query does not use it.
                sqlSel.SetQuery = "select nk_wid from tpv_kalk_nk where _deleted!=1 order by _updated desc";
                DataTable dt2 = sqlSel.ReturnDataTable();
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    cmbKalkKodNk.Items.Add(dt2.Rows[i][0].ToString());
                }

            } else if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "H")
            {
                cmbKalkKodNk.Items.Add("0 kg");
            }
            
            // Selects the db_cena entry that was just added as the first item.
            cmbKalkKodNk.Text = dt.Rows[0][0].ToString();

            lblKalkNazev.Text = dt.Rows[0][1].ToString();
            // Only an exact, case-insensitive match of this text hides the two price boxes and
            // their labels; any other value shows them.
            if (lblKalkNazev.Text.ToUpper() == "ZESLÍNÁNÍ")
            {
                txtHm.Visible = false;
                txtHmPosledniKus.Visible = false;
                label4.Visible = false;
                lblHmPosledniKus.Visible = false;                

            } else
            {
                txtHm.Visible = true;
                txtHmPosledniKus.Visible = true;
                label4.Visible = true;
                lblHmPosledniKus.Visible = true;                
            }
        }

        /// <summary>
        /// Validates the form, then inserts or updates the record. On any validation error it
        /// returns with the messages shown and the dialog still open.
        /// </summary>
        void btnPotvrdit_Click(Object a, EventArgs e)
        {
            bool error = false;
            // Commits a grid cell that is still being edited, so the checks and the inserts below
            // see its value.
            dgvNormy.EndEdit();

            // The price must be numeric unless the NK combo is in the mode that equals
            // kalk_kod_nk.
            if (!fce.IsDouble(txtHm.Text) && cmbKalkKodNk.Text != this.kalk_kod_nk)
            {
                // Chyba ceny
                errorProvider.SetError(txtHm, tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu."));
                error = true;
            }

            if (txtNazev.Text.Trim().Length == 0)
            {
                // Chyba názvu
                errorProvider.SetError(txtNazev, tpv.Translate.LngM("Je nutné zadat název.", "Je nutné zadat název."));
                error = true;
            }
            

            // Max profile length is only checked for "S", and an empty value is allowed.
            if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "S" && txtMaxDelkaProfilu.Text.Length > 0 && !fce.IsDouble(txtMaxDelkaProfilu.Text))
            {
                // Chyba Max.délky profilu
                errorProvider.SetError(txtMaxDelkaProfilu, tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu."));
                error = true;
            }

            // Type "H" stores no norm rows, so the grid is neither checked here nor saved below.
            if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() != "H")
            {
                for (int i = 0; i < dgvNormy.Rows.Count; i++)
                {
                    dgvNormy.Rows[i].ErrorText = string.Empty;
                    // Rows with all three value cells empty are skipped. This includes the grid's
                    // trailing new-row, whose values are null.
                    if (!(fce.NullSafeToString(dgvNormy[1, i].Value) == string.Empty && fce.NullSafeToString(dgvNormy[2, i].Value) == string.Empty && fce.NullSafeToString(dgvNormy[3, i].Value) == string.Empty))
                    {
                        // A cell counts as invalid when IsDouble2 returns the -1 fallback passed
                        // to it. The else-if chain reports only the first bad column of each row,
                        // checking minutes, then coefficient, then hourly wage.
                        if (fce.IsDouble2(dgvNormy[1, i].Value, -1, false) == -1)
                        {
                            dgvNormy.Rows[i].ErrorText = tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu.");
                            error = true;
                            errorProvider.SetError(dgvNormy, "Některý z řádků neobsahuje validní hodnotu.");
                        }
                        else if (fce.IsDouble2(dgvNormy[2, i].Value, -1, false) == -1)
                        {
                            dgvNormy.Rows[i].ErrorText = tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu.");
                            error = true;
                            errorProvider.SetError(dgvNormy, "Některý z řádků neobsahuje validní hodnotu.");
                        }
                        else if (fce.IsDouble2(dgvNormy[3, i].Value, -1, false) == -1)
                        {
                            dgvNormy.Rows[i].ErrorText = tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu.");
                            error = true;
                            errorProvider.SetError(dgvNormy, "Některý z řádků neobsahuje validní hodnotu.");
                        }
                    }
                }
            }
                
            // Both coefficients stay "0" unless the branch below finds a valid number, and they
            // are replaced by 1 when the combo equals kalk_kod_nk.
            string koef = "0";
            string koef2 = "0";

            if (cmbKalkKodNk.Text != this.kalk_kod_nk)
            {
                // For "1.9.16", txtHm is required and txtHmPosledniKus is optional. For "1.9.17"
                // it is the other way round. Example: kalk_ver "1.9.17", txtHm empty,
                // txtHmPosledniKus "12,5" gives koef "0" and koef2 "12,5". If kalk_ver holds
                // neither value, neither field is checked here and both stay "0".
                if (kalk_ver == "1.9.16")
                {
                    if (!fce.IsDouble(txtHm.Text))
                    {
                        errorProvider.SetError(txtHm, tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu."));
                        error = true;
                        
                    } else
                    {
                        koef = txtHm.Text.Trim();
                    }
                    
                    if (!string.IsNullOrEmpty(txtHmPosledniKus.Text.Trim()))
                    {
                        if (!fce.IsDouble(txtHmPosledniKus.Text))
                        {
                            errorProvider.SetError(txtHmPosledniKus, tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu."));
                            error = true;
                        } else
                        {
                            koef2 = txtHmPosledniKus.Text.Trim();
                        }
                    }


                } else if (kalk_ver == "1.9.17")
                {
                    if (!fce.IsDouble(txtHmPosledniKus.Text))
                    {
                        errorProvider.SetError(txtHmPosledniKus, tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu."));
                        error = true;
                    } else
                    {
                        koef2 = txtHmPosledniKus.Text.Trim();
                    }
                    
                    if (!string.IsNullOrEmpty(txtHm.Text.Trim()))
                    {
                        if (!fce.IsDouble(txtHm.Text))
                        {
                            errorProvider.SetError(txtHm, tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu."));
                            error = true;
                        } else
                        {
                            koef = txtHm.Text.Trim();
                        }
                    }
                }
            }
            
            // All checks run before this return, so every faulty field gets its own error mark in
            // one pass.
            if(error) return;
            
            tpv.AdoSQLite sqlIns = new tpv.AdoSQLite();
            try
            {
                // New-record path: checks for a duplicate name, copies defaults from the chosen
                // calculation item, inserts the header and then the norm rows.
                if( id == -1)
                {
                    // Nový záznam...

                    sqlIns.SetQuery = "select count(*) from tpv_kalk_vkony where nazev=:nazev and _deleted!=1";
                    sqlIns.AddParameter("nazev", txtNazev.Text);

                    // Names are compared with plain equality among non-deleted rows; a match marks
                    // txtNazev and stops without saving.
                    int cnt = sqlIns.ReturnIntOneValue();

                    if (cnt != 0)
                    {
                        // Existuje stejný..
                        errorProvider.SetError(txtNazev, tpv.Translate.LngM("Zadaný název již existuje! Zadejte jiný.", "Zadaný název již existuje! Zadejte jiný."));
                        return;
                    }

                    sqlIns = new tpv.AdoSQLite();
                    sqlIns.SetQuery = "select * from tpv_kalk_mat where _deleted!=1 and kalk_kod=:kalk_kod";
                    sqlIns.AddParameter("kalk_kod", cmbTypKalkulace.SelectedValue.ToString());

                    // Source of kalk_kod_nk (in the fallback branch), norma_minuty_fixni,
                    // cena_za_vypocetni_hodinu and pocet_kusu_norm. Row 0 is read, so the item
                    // must still exist.
                    DataTable dtSelKalk = sqlIns.ReturnDataTable();

                    sqlIns = new tpv.AdoSQLite();
                    sqlIns.SetQuery = "insert into tpv_kalk_vkony (kalk_kod, nazev, kalk_kod_nk, pocet_kusu_norm, maxdl_prof, norma_minuty_fixni, norma_koef, norma_koef_2_nk, _updated, _user_machine, _user_name, _user_login, kalk_kod_vykony_typ_id, pocet_kusu_nk, tl_nk, kalk_kod_profil_typ_id, lin_plocha, cena_za_vypocetni_hodinu) values (:kalk_kod,:nazev,:kalk_kod_nk,:pocet_kusu_norm,:maxdl_prof,:norma_minuty_fixni,:norma_koef,:norma_koef_2_nk,:_updated,:_user_machine,:_user_name,:_user_login,:kalk_kod_vykony_typ_id,:pocet_kusu_nk,:tl_nk,:kalk_kod_profil_typ_id,:lin_plocha,:cena_za_vypocetni_hodinu)";
                    sqlIns.AddParameter("nazev", txtNazev.Text);

                    if (cmbKalkKodNk.Text == this.kalk_kod_nk)
                    {
                        sqlIns.AddParameterAsDouble("norma_koef", 1);
                        sqlIns.AddParameterAsDouble("norma_koef_2_nk", 1);
                    } else
                    {
                        sqlIns.AddParameterAsDouble("norma_koef", koef);
                        sqlIns.AddParameterAsDouble("norma_koef_2_nk", koef2);
                    }

                    // "S" always takes the NK code and max length from the form. "SP", "HI" and
                    // "H" take the combo text only when it differs from kalk_kod_nk. Everything
                    // else falls back to the calculation item's own kalk_kod_nk with an empty max
                    // length.
                    if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "S")
                    {
                        // Profil
                        sqlIns.AddParameter("kalk_kod_nk", cmbKalkKodNk.Text);
                        sqlIns.AddParameterAsDouble("maxdl_prof", txtMaxDelkaProfilu.Text);

                    } else if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "SP" && cmbKalkKodNk.Text != this.kalk_kod_nk)
                    {
                        // Spec
                        sqlIns.AddParameter("kalk_kod_nk", cmbKalkKodNk.Text);
                        sqlIns.AddParameterAsDouble("maxdl_prof", string.Empty);

                    } else if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "HI" && cmbKalkKodNk.Text != this.kalk_kod_nk)
                    {
                        // HI
                        sqlIns.AddParameter("kalk_kod_nk", cmbKalkKodNk.Text);
                        sqlIns.AddParameterAsDouble("maxdl_prof", string.Empty);

                    } else if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "H" && cmbKalkKodNk.Text != this.kalk_kod_nk)
                    {
                        // HM
                        sqlIns.AddParameter("kalk_kod_nk", cmbKalkKodNk.Text);
                        sqlIns.AddParameterAsDouble("maxdl_prof", string.Empty);

                    } else
                    {
                        sqlIns.AddParameter("kalk_kod_nk", dtSelKalk.Rows[0]["kalk_kod_nk"].ToString());
                        sqlIns.AddParameterAsDouble("maxdl_prof", string.Empty);
                    }

                    sqlIns.AddParameter("norma_minuty_fixni", dtSelKalk.Rows[0]["norma_minuty_fixni"].ToString());
                    sqlIns.AddParameter("_updated", DateTime.Now);
                    sqlIns.AddParameter("_user_machine", Environment.MachineName);
                    sqlIns.AddParameter("_user_name", Environment.UserName);
                    sqlIns.AddParameter("_user_login", tpv.App.LogonName);
                    sqlIns.AddParameter("kalk_kod", cmbTypKalkulace.SelectedValue.ToString());
                    sqlIns.AddParameter("cena_za_vypocetni_hodinu", dtSelKalk.Rows[0]["cena_za_vypocetni_hodinu"].ToString());
                    sqlIns.AddParameter("pocet_kusu_norm", dtSelKalk.Rows[0]["pocet_kusu_norm"].ToString());
                    sqlIns.AddParameter("tl_nk", txtTlNk.Text);
                    sqlIns.AddParameter("pocet_kusu_nk", txtPocetKusuNk.Text);
                    sqlIns.AddParameter("kalk_kod_vykony_typ_id", cmbTypVykonu.SelectedValue);
                    sqlIns.AddParameter("lin_plocha", txtLinPlocha.Text);
                    sqlIns.AddParameter("kalk_kod_profil_typ_id", cmbTypProfilu.SelectedValue);

                    // The header insert runs inside a transaction; last_insert_rowid() is read
                    // within the same transaction so it returns the id of the row just inserted.
                    sqlIns.ExcecuteCommandTransaction();
                    sqlIns.SetQuery = "select last_insert_rowid()";
                    int idNovy = sqlIns.ReturnIntOneValueTransaction();

                    // Each non-empty grid row becomes one tpv_kalk_vkony_extended row.
                    // FormattedValue is what gets converted to double.
                    if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() != "H")
                    {
                        for (int i = 0; i < dgvNormy.Rows.Count; i++)
                        {
                            if (!(fce.NullSafeToString(dgvNormy[1, i].Value) == string.Empty && fce.NullSafeToString(dgvNormy[2, i].Value) == string.Empty && fce.NullSafeToString(dgvNormy[3, i].Value) == string.Empty))
                            {
                                fce.IsInteger2(dgvNormy[0, i].Value, -1, true);

                                // Like the edit path, _norma_id links the rows to the new record.
                                sqlIns.SetQuery = "insert into tpv_kalk_vkony_extended (_norma_minuty,_norma_koef,_norma_id,_hm,_updated,_user_machine,_user_name,_user_login) values (:norma_minuty,:norma_koef,:_norma_id,:hm,:_updated,:_user_machine,:_user_name,:_user_login)";
                                sqlIns.AddParameter("_norma_id", idNovy);
                                sqlIns.AddParameterAsDouble("norma_minuty", dgvNormy[1, i].FormattedValue.ToString());
                                sqlIns.AddParameterAsDouble("norma_koef", dgvNormy[2, i].FormattedValue.ToString());
                                sqlIns.AddParameterAsDouble("hm", dgvNormy[3, i].FormattedValue.ToString());
                                sqlIns.AddParameter("_updated", DateTime.Now);
                                sqlIns.AddParameter("_user_machine", Environment.MachineName);
                                sqlIns.AddParameter("_user_name", Environment.UserName);
                                sqlIns.AddParameter("_user_login", tpv.App.LogonName);
                                sqlIns.ExcecuteCommandTransaction();
                            }
                        }
                    }


                    // The header and its norm rows are committed together here. If an exception
                    // occurs earlier, control jumps to the catch block and this commit is skipped.
                    sqlIns.ConfirmTransaction();
                    tpv.log ulozitLog_1 = new tpv.log(Text, 10, 6, id);
                    ulozitLog_1.UlozitLog();

                    // Setting DialogResult to OK tells the caller that a record was saved.
                    DialogResult = DialogResult.OK;
                    Close();

                } else
                {
                    // Edit path. "S" updates kalk_kod_nk and maxdl_prof from the form. All other
                    // types blank maxdl_prof and update tl_nk and pocet_kusu_nk instead. kalk_kod
                    // itself is never changed.
                    if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() == "S")
                    {
                        sqlIns.SetQuery = "update tpv_kalk_vkony set nazev=:nazev, kalk_kod_nk=:kalk_kod_nk, maxdl_prof=:maxdl_prof, norma_koef=:norma_koef, norma_koef_2_nk=:norma_koef_2_nk, _updated=:_updated, _user_machine=:_user_machine, _user_name=:_user_name, _user_login=:_user_login, kalk_kod_vykony_typ_id=:kalk_kod_vykony_typ_id, lin_plocha=:lin_plocha, kalk_kod_profil_typ_id=:kalk_kod_profil_typ_id where id=:id";
                        sqlIns.AddParameter("kalk_kod_nk", cmbKalkKodNk.Text);
                        sqlIns.AddParameterAsDouble("maxdl_prof", txtMaxDelkaProfilu.Text);
                    } else
                    {
                        sqlIns.SetQuery = "update tpv_kalk_vkony set nazev=:nazev, maxdl_prof='', tl_nk=:tl_nk, pocet_kusu_nk=:pocet_kusu_nk, norma_koef=:norma_koef, norma_koef_2_nk=:norma_koef_2_nk, _updated=:_updated, _user_machine=:_user_machine, _user_name=:_user_name, _user_login=:_user_login, kalk_kod_vykony_typ_id=:kalk_kod_vykony_typ_id, lin_plocha=:lin_plocha, kalk_kod_profil_typ_id=:kalk_kod_profil_typ_id where id=:id";
                        sqlIns.AddParameter("tl_nk", txtTlNk.Text);
                        sqlIns.AddParameter("pocet_kusu_nk", txtPocetKusuNk.Text);
                    }

                    sqlIns.AddParameter("nazev", txtNazev.Text);

                    // Same coefficient rule as the insert path: 1 and 1 in the kalk_kod_nk mode,
                    // otherwise the validated koef and koef2.
                    if (cmbKalkKodNk.Text == this.kalk_kod_nk)
                    {
                        sqlIns.AddParameterAsDouble("norma_koef", 1);
                        sqlIns.AddParameterAsDouble("norma_koef_2_nk", 1);
                    } else
                    {
                        sqlIns.AddParameterAsDouble("norma_koef", koef);
                        sqlIns.AddParameterAsDouble("norma_koef_2_nk", koef2);
                    }

                    sqlIns.AddParameter("_updated", DateTime.Now);
                    sqlIns.AddParameter("_user_machine", Environment.MachineName);
                    sqlIns.AddParameter("_user_name", Environment.UserName);
                    sqlIns.AddParameter("_user_login", tpv.App.LogonName);
                    sqlIns.AddParameter("id", id);

                    sqlIns.AddParameter("kalk_kod_vykony_typ_id", cmbTypVykonu.SelectedValue);
                    sqlIns.AddParameter("lin_plocha", txtLinPlocha.Text);
                    sqlIns.AddParameter("kalk_kod_profil_typ_id", cmbTypProfilu.SelectedValue);
                    
                    sqlIns.ExcecuteCommandTransaction();

                    if (cmbTypKalkulace.SelectedValue.ToString().ToUpper() != "H")
                    {
                        // Existing norm rows are deleted and all non-empty grid rows are inserted
                        // again. The hidden id column is therefore not used to match rows, and a
                        // row removed from the grid disappears from the database.
                        sqlIns.SetQuery = "delete from tpv_kalk_vkony_extended where _norma_id=:_norma_id";
                        sqlIns.AddParameter("_norma_id", id);
                        sqlIns.ExcecuteCommandTransaction();

                        for (int i = 0; i < dgvNormy.Rows.Count; i++)
                        {
                            if (!(fce.NullSafeToString(dgvNormy[1, i].Value) == string.Empty && fce.NullSafeToString(dgvNormy[2, i].Value) == string.Empty && fce.NullSafeToString(dgvNormy[3, i].Value) == string.Empty))
                            {
                                fce.IsInteger2(dgvNormy[0, i].Value, -1, true);

                                sqlIns.SetQuery = "insert into tpv_kalk_vkony_extended (_norma_minuty,_norma_koef,_norma_id,_hm,_updated,_user_machine,_user_name,_user_login) values (:norma_minuty,:norma_koef,:_norma_id,:hm,:_updated,:_user_machine,:_user_name,:_user_login)";
                                sqlIns.AddParameter("_norma_id", id);
                                sqlIns.AddParameterAsDouble("norma_minuty", dgvNormy[1, i].FormattedValue.ToString());
                                sqlIns.AddParameterAsDouble("norma_koef", dgvNormy[2, i].FormattedValue.ToString());
                                sqlIns.AddParameterAsDouble("hm", dgvNormy[3, i].FormattedValue.ToString());
                                sqlIns.AddParameter("_updated", DateTime.Now);
                                sqlIns.AddParameter("_user_machine", Environment.MachineName);
                                sqlIns.AddParameter("_user_name", Environment.UserName);
                                sqlIns.AddParameter("_user_login", tpv.App.LogonName);
                                sqlIns.ExcecuteCommandTransaction();
                            }
                        }


                    }

                    sqlIns.ConfirmTransaction();
                    tpv.log ulozitLog_2 = new tpv.log(Text, 10, 6, id);
                    ulozitLog_2.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the dialog stays open; DialogResult is not set.
                new tpv.ErrToLog(ex, this.Text, true, "Typování");
            }
        }

        /// <summary>
        /// Binds the work-type combo to tpv_kalk_vkony_typ rows of the given code, sorted by name.
        /// The value is the row id, which the Load handler and the add button later select by.
        /// </summary>
        private void LoadTypVykonu(string typ)
        {
            // Typ výkonu
            tpv.AdoSQLite sqlSel = new tpv.AdoSQLite();
            sqlSel.SetQuery = "select distinct nazev, id from tpv_kalk_vkony_typ where _deleted!=1 and kalk_kod=:kalk_kod order by nazev";
            sqlSel.AddParameter("kalk_kod", typ);

            cmbTypVykonu.DataSource = sqlSel.ReturnDataTable();
            cmbTypVykonu.ValueMember = "id";
            cmbTypVykonu.DisplayMember = "nazev";
        }

        /// <summary>
        /// Binds the profile-type combo the same way, from tpv_kalk_profil_typ.
        /// </summary>
        private void LoadTypProfilu(string typ)
        {
            // Typ profilu
            tpv.AdoSQLite sqlSel = new tpv.AdoSQLite();
            sqlSel.SetQuery = "select distinct nazev, id from tpv_kalk_profil_typ where _deleted!=1 and kalk_kod=:kalk_kod order by nazev";
            sqlSel.AddParameter("kalk_kod", typ);

            cmbTypProfilu.DataSource = sqlSel.ReturnDataTable();
            cmbTypProfilu.ValueMember = "id";
            cmbTypProfilu.DisplayMember = "nazev";
        }
        
        /// <summary>
        /// Binds the calculation-item combo, then decides which controls are shown and resizes the
        /// form. The parameter shadows the field: the Load handler passes the form's typ for a new
        /// record and the stored kalk_kod for an edited one.
        /// </summary>
        private void LoadKalkulace(string typ)
        {
            // načtu kalk.položky
            tpv.AdoSQLite sqlSel = new tpv.AdoSQLite();
            
            // An empty code lists all non-deleted items; otherwise items are filtered by
            // typ_invent_pol.
            if (typ == string.Empty)
            {
                sqlSel.SetQuery = "select distinct nazev, kalk_kod from tpv_kalk_mat where _deleted!=1";
            }
            else
            {
                sqlSel.SetQuery = "select distinct nazev, kalk_kod from tpv_kalk_mat where _deleted!=1 and typ_invent_pol=:kalk_kod";
                sqlSel.AddParameter("kalk_kod", typ);
            }
            
            cmbTypKalkulace.DataSource = sqlSel.ReturnDataTable();
            cmbTypKalkulace.ValueMember = "kalk_kod";
            cmbTypKalkulace.DisplayMember = "nazev";


            // "H", and any type other than "S" when App_KalkPriceByAmount is off, end the form at
            // txtHmPosledniKus. Otherwise the grid's rows become editable, and the grid and its
            // delete button appear only when the setting is on, which also makes the grid the last
            // control instead of txtMaxDelkaProfilu.
            if (typ == "H")
            {
                focusedControl = txtHmPosledniKus;

            } else if (typ != "S" && !tpv.AppSettings.App_KalkPriceByAmount)
            {
                focusedControl = txtHmPosledniKus;

            } else
            {
                dgvNormy.Visible = tpv.AppSettings.App_KalkPriceByAmount;
                dgvNormy.AllowUserToAddRows = true;
                dgvNormy.AllowUserToDeleteRows = true;

                btnSmazatRadek.Visible = tpv.AppSettings.App_KalkPriceByAmount;

            
                if (tpv.AppSettings.App_KalkPriceByAmount)
                {
                    focusedControl = dgvNormy;

                } else
                {
                    focusedControl = txtMaxDelkaProfilu;
                }
            }

            // Keeps the non-client height and sets the client area to end 5 pixels below the
            // chosen control. Example: a 39-pixel caption and border with txtHmPosledniKus at Top
            // 226, Height 20 gives 39 + 226 + 20 + 5 = 290.
            this.Height = Height - ClientSize.Height + focusedControl.Top + focusedControl.Height + 5;
        }
        
        /// <summary>
        /// Applies the visibility rules for the chosen NK code and resizes the form. It does
        /// nothing during loading or while the combo is still empty.
        /// </summary>
        void cmbKalkKodNk_SelectedIndexChanged(Object a, EventArgs e)
        {
            if(fationNow) return;
            if(cmbKalkKodNk.Items.Count == 0) return;

            // "S" shows the max profile length field and its calculator button; the rest of the
            // layout stays as LoadKalkulace left it.
            if (typ == "S")
            {
                txtMaxDelkaProfilu.Visible = true;
                lblMaxDelkaProfilu.Visible = true;
                btnVypocetHm.Visible = true;

            } else if (typ == "SP")
            {
                // The NK code can only be changed while creating; an edited record keeps the code
                // it was saved with.
                cmbKalkKodNk.Enabled = id == -1;
                // When the text equals kalk_kod_nk, the price fields, grid, delete button and
                // work-type controls are hidden and the combo itself becomes the last control.
                // Otherwise they are shown and the grid or txtHmPosledniKus ends the form,
                // depending on App_KalkPriceByAmount.
                txtHm.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                label4.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                txtHmPosledniKus.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                lblHmPosledniKus.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                dgvNormy.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                btnSmazatRadek.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;

                lblTypVykonu.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                cmbTypVykonu.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                btnNovyTypVykonu.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;

                if (cmbKalkKodNk.Text == this.kalk_kod_nk)
                {
                    focusedControl = cmbKalkKodNk;

                } else if (tpv.AppSettings.App_KalkPriceByAmount)
                {
                    focusedControl = dgvNormy;

                } else
                {
                    focusedControl = txtHmPosledniKus;
                }

            } else if (typ == "HI" || typ == "H")
            {
                // Same rules as "SP", except that the work-type controls are left as they are.
                cmbKalkKodNk.Enabled = id == -1;
                txtHm.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                label4.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                txtHmPosledniKus.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                lblHmPosledniKus.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                dgvNormy.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;
                btnSmazatRadek.Visible = cmbKalkKodNk.Text != this.kalk_kod_nk;

                if (cmbKalkKodNk.Text == this.kalk_kod_nk)
                {
                    focusedControl = cmbKalkKodNk;
                } else if (tpv.AppSettings.App_KalkPriceByAmount)
                {
                    focusedControl = dgvNormy;
                } else
                {
                    focusedControl = txtHmPosledniKus;
                }

            }

            // For any other type, only the height is recomputed, from whichever control was chosen
            // last.
            this.Height = Height - ClientSize.Height + focusedControl.Top + focusedControl.Height + 5;
        }

        /// <summary>
        /// Opens the length calculator with VychDelkaPr set to 1000 and copies its result,
        /// formatted with two decimals, into the max profile length field. For example, 12.5
        /// becomes "12.50"; a cancelled dialog changes nothing.
        /// </summary>
        private void btnVypocetHm_Click(Object a, EventArgs e)
        {
            // Kalkulačka...

            tpv.frmVypocetHm vHm = new tpv.frmVypocetHm();

            vHm.VychDelkaPr = 1000;
            
            new tpv.Localization(vHm, toolTip);
            DialogResult r = vHm.ShowDialog();
            if(r == DialogResult.OK)
            {
                txtMaxDelkaProfilu.Text = vHm.Vysledek.ToString("0.00");
            }
        }
        private void dgvNormy_CellBeginEdit(Object a, DataGridViewCellCancelEventArgs e)
        {
            // Runs for each cell the user starts to edit, before the new value is typed.
            _removedText = dgvNormy[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
        }
        private void dgvNormy_CellValidating(Object a, DataGridViewCellValidatingEventArgs e)
        {
            // Column 0 is the hidden read-only id and is not checked.
            if(e.ColumnIndex == 0) return;

            string newText = fce.NullSafeToString(e.FormattedValue.ToString());
            // An empty cell is accepted here; a row with only some cells empty is caught later by
            // btnPotvrdit_Click.
            if(!string.IsNullOrEmpty(newText))
            {
                if(!fce.IsDouble(newText))
                {
                    MessageBox.Show(tpv.Translate.LngM("Nelze zadat hodnotu. Hodnota není číslo.", "Neplatný formát čísla, zkontrolujte, zda je ve správném formátu."));
                    // Cancelling keeps the focus in the cell until a number is entered or the edit
                    // is abandoned.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Adds a new profile type under the selected calculation code and selects it. Nothing
        /// happens unless EnableEditForUltimateVersion allows it.
        /// </summary>
        private void btnNovyTypProfilu_Click(Object a, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion())
            {
                return;
            }

            tpv.InputBoxResult result = tpv.InputBox.Show(tpv.Translate.LngM("Nový typ", "Zadejte název nového typu"), "Typování", string.Empty);
            if (result.ReturnCode == DialogResult.OK)
            {
                tpv.AdoSQLite sqlSel = new tpv.AdoSQLite();
                // The name check ignores case and only counts rows with _deleted = 0. For example,
                // "Profil" is refused when "PROFIL" exists.
                sqlSel.SetQuery = "select count(*) from tpv_kalk_profil_typ where _deleted=0 and lower(nazev)=lower(:nazev)";
                sqlSel.AddParameter("nazev", result.Text);

                int cnt = sqlSel.ReturnIntOneValue();

                if (cnt != 0)
                {
                    MessageBox.Show(tpv.Translate.LngM("Zadaný název již existuje", "Nelze zadat  stejný název!"), "Typování", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                sqlSel = new tpv.AdoSQLite();
                sqlSel.SetQuery = "insert into tpv_kalk_profil_typ (nazev, _updated, _user_machine, _user_name, _user_login, kalk_kod) values (:nazev, :_updated, :_user_machine, :_user_name, :_user_login, :kalk_kod)";
                sqlSel.AddParameter("nazev", result.Text);
                sqlSel.AddParameter("_updated", DateTime.Now);
                sqlSel.AddParameter("_user_machine", Environment.MachineName);
                sqlSel.AddParameter("_user_name", Environment.UserName);
                sqlSel.AddParameter("_user_login", tpv.App.LogonName);
                // The new type is stored under the selected calculation item's code, while the
                // list below is reloaded by the form's typ. The new entry therefore appears in the
                // list only when these two codes are equal.
                sqlSel.AddParameter("kalk_kod", cmbTypKalkulace.SelectedValue.ToString());

                sqlSel.ExecuteCommand();

                tpv.log ulozitLog_1 = new tpv.log(Text, 10, 6, -1);
                ulozitLog_1.UlozitLog();

                this.LoadTypProfilu(typ);

                sqlSel = new tpv.AdoSQLite();
                // The highest non-deleted id is taken as the new row and selected in the combo.
                sqlSel.SetQuery = "select max(id) from tpv_kalk_profil_typ where _deleted!=1";
                int max = sqlSel.ReturnIntOneValue();
                cmbTypProfilu.SelectedValue = max;

            }
            
        }
    }
    
    #pragma warning restore 1591
}
