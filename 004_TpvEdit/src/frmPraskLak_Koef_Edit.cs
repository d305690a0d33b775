/*
 * Edits one row of rvc_praskLak_operace_typ, or creates a new one when constructed with id -1. On
 * load it fills the Valuta combo from rows of that table in category id_Typ, and for an existing
 * id it copies that row's values into the fields. Saving first runs every field check plus a
 * duplicate-name check within the drupoh group, so all errors are reported together. It then runs
 * all of the save's writes on one AdoSQLite object and confirms them together, clearing the
 * group's default flag first when the checkbox is ticked; any exception rejects the transaction
 * and is logged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TpvControls;
namespace TpvEdit
{
    public partial class frmPraskLak_Koef_Edit : Form
    {
        #region Private
        /// <summary>
        /// Row id being edited; -1 marks a new row and selects the INSERT path on save.
        /// </summary>
        int _ID = -1;
        /// <summary>
        /// Group key: used as id_kat when loading combo items, and as drupoh when checking names,
        /// resetting defaults and inserting.
        /// </summary>
        int _ID_Typ = -1;
        #endregion

        #region --------- Konstruktor ---------------
        public frmPraskLak_Koef_Edit(int id, int id_Typ)
        {
            InitializeComponent();
            _ID = id;
            _ID_Typ = id_Typ;
        }
        #endregion

        #region Pri otvoreni
        /// <summary>
        /// Runs both SELECTs in one call, so ds.Tables[0] holds the combo items and ds.Tables[1]
        /// holds the edited row.
        /// </summary>
        private void frmPraskLak_Koef_Edit_Load(object sender, EventArgs e)
        {
            if(_ID == -1)
            {
                lblGradient1.Text = "Nová operace";
            }
            
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = "SELECT id, nazev, nazev_cz, nazev_en, id_kat, kod FROM rvc_praskLak_operace_typ WHERE (id_kat = :id_Kat) AND (drupoh = 0) ORDER BY poradi, nazev; " +
                           "SELECT nazev, cena, mn_km, gb, valuta, jedn_cena, ks_h, km, default_bool FROM rvc_praskLak_operace_typ WHERE id = :id";
            ado.AddParameter("id_Kat", _ID_Typ);
            ado.AddParameter("id", _ID);
            System.Data.DataSet ds = ado.ReturnDataSet();

            cboTyp.DataSource = ds.Tables[0];
            cboTyp.DisplayMember = "nazev";
            cboTyp.ValueMember = "id";
            // Picks the first combo item so a new row has a valuta even when no stored row
            // overrides it below. This requires the first query to return at least one row.
            cboTyp.SelectedIndex = 0;

            System.Data.DataTable dt = ds.Tables[1];
            // One row is expected for an existing id; for -1 or an id with no match, the fields
            // keep their designer defaults.
            if(dt.Rows.Count == 1)
            {
                txtNazev.Text = dt.Rows[0]["nazev"].ToString();
                txtCena.Text = dt.Rows[0]["cena"].ToString();
                txtMnozstviKm.Text = dt.Rows[0]["mn_km"].ToString();
                txtGb.Text = dt.Rows[0]["gb"].ToString();
                // The stored valuta is matched against the combo's id values to choose the item.
                cboTyp.SelectedValue = dt.Rows[0]["valuta"].ToString();
                txtJednotkusCas.Text = dt.Rows[0]["jedn_cena"].ToString();
                txtKsH.Text = dt.Rows[0]["ks_h"].ToString();
                txtKm.Text = dt.Rows[0]["km"].ToString();
                chkDefault.Checked = fce.ReturnBoolean(dt.Rows[0]["default_bool"].ToString(), false);
            }
        }
        #endregion   

        #region Button storno
        /// <summary>
        /// btnStorno already carries DialogResult.Cancel, so the caller sees Cancel after this
        /// Close.
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Button ulozit
        private void ulozit_Click(object sender, EventArgs e)
        {
            // Counts failed checks; each check still runs, so every invalid field gets its own
            // error mark.
            int iError = 0;
            //kontrola na vyplneni popisu
            errorProvider1.Clear();
            // Only the name is tested for emptiness; the numeric fields below are tested only with
            // fce.IsDouble.
            if (txtNazev.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtNazev, tpv.Translate.LngM("Není vyplněna!", "Není vyplněna!, kód: 108095-1"));
                iError++;
            }
            if (!fce.IsDouble(txtCena.Text))
            {
                errorProvider1.SetError(txtCena, tpv.Translate.LngM("Není vyplněno!", "Není vyplněno!, kód: 108129-2"));
                iError++;
            }
            if (!fce.IsDouble(txtGb.Text))
            {
                errorProvider1.SetError(txtGb, tpv.Translate.LngM("Není vyplněno!", "Není vyplněno!, kód: 108129-2"));
                iError++;
            }
            if (!fce.IsDouble(txtMnozstviKm.Text))
            {
                errorProvider1.SetError(txtMnozstviKm, tpv.Translate.LngM("Není vyplněno!", "Není vyplněno!, kód: 108129-2"));
                iError++;
            }
            if (!fce.IsDouble(txtJednotkusCas.Text))
            {
                errorProvider1.SetError(txtJednotkusCas, tpv.Translate.LngM("Není vyplněno!", "Není vyplněno!, kód: 108129-2"));
                iError++;
            }
            if (!fce.IsDouble(txtKsH.Text))
            {
                errorProvider1.SetError(txtKsH, tpv.Translate.LngM("Není vyplněno!", "Není vyplněno!, kód: 108129-2"));
                iError++;
            }
            if (!fce.IsDouble(txtKm.Text))
            {
                errorProvider1.SetError(txtKm, tpv.Translate.LngM("Není vyplněno!", "Není vyplněno!, kód: 108129-2"));
                iError++;
            }
            //Test na opakovani nazvu
            tpv.AdoSQLite ad = new tpv.AdoSQLite();
            // Counts other rows in the same drupoh group with the same name. id <> :id_kod leaves
            // out the row being edited, and for a new row (-1) the whole group is compared.
            // Example: saving row 7 under a name that only row 7 has gives 0 and passes.
            ad.SetQuery = "SELECT COUNT(id) FROM rvc_praskLak_operace_typ WHERE (nazev = :nazev) AND (drupoh = :drupoh) AND (id <> :id_kod)";
            ad.AddParameter("nazev", txtNazev.Text);
            ad.AddParameter("drupoh", _ID_Typ);            
            ad.AddParameter("id_kod", _ID);
            int pocet = ad.ReturnIntOneValue();
            if(pocet > 0)
            {
                errorProvider1.SetError(txtNazev, tpv.Translate.LngM("Článek s takovým názvem existuje!", "Článek s takovým názvem existuje!, kód: 111341-25"));
                iError++;
            }
            //Pokraceni v kontrolach
            if (iError > 0)
            {
                // Returns before any write, so nothing is saved while an error mark is shown.
                MessageBox.Show(tpv.Translate.LngM("Opravte chyby v zadání před uložením!", "Opravte chyby v zadání před uložením!, kód: 111517-6"), "Pozor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //Konec kontrol pokraćuje se v ukladani

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // Every write below goes through ado, so nothing is committed until
            // ConfirmTransaction, and the catch rejects all of it.
            try
            {
                //Vytvareni noveho zaznamu
                if (_ID == -1)
                {
                    //prida jakozto default prvek
                    if (chkDefault.Checked)
                    {
                        // Clears default_bool on every row of the group before the new row is
                        // inserted with its own flag. A ticked box therefore leaves this row as
                        // the only default in the group.
                        ado.SetQuery = "UPDATE rvc_praskLak_operace_typ SET default_bool = 0 WHERE drupoh = :drupoh";
                        ado.AddParameter("drupoh", _ID_Typ);
                        ado.ExcecuteCommandTransaction();
                    }
                    //vytvoreni noveho prvku
                    ado.SetQuery = "INSERT INTO rvc_praskLak_operace_typ (nazev, ks_h, cena, km, valuta, jedn_cena, mn_km, gb, default_bool, drupoh, insert_who, insert_when, insert_where, user_who) " +
                                                    "VALUES (:nazev, :ks_h, :cena, :km, :valuta, :jedn_cena, :mn_km, :gb, :default, :drupoh, :insert_who, :insert_when, :insert_where, :user_who)";
                    ado.AddParameter("nazev", txtNazev.Text);
                    ado.AddParameterAsDouble("cena", txtCena.Text);
                    ado.AddParameterAsDouble("mn_km", txtMnozstviKm.Text);
                    ado.AddParameterAsDouble("gb", txtGb.Text);
                    // SelectedValue comes from the id column of the combo's table.
                    ado.AddParameter("valuta", cboTyp.SelectedValue);
                    ado.AddParameterAsDouble("jedn_cena", txtJednotkusCas.Text);
                    ado.AddParameterAsDouble("ks_h", txtKsH.Text);
                    ado.AddParameterAsDouble("km", txtKm.Text);
                    ado.AddParameterAsBoolean("default", chkDefault.Checked);

                    ado.AddParameter("drupoh", _ID_Typ);
                    // Audit columns record the local time, the machine name, the OS user and the
                    // application logon.
                    ado.AddParameter("insert_when", System.DateTime.Now);
                    ado.AddParameter("insert_where", System.Environment.MachineName);
                    ado.AddParameter("insert_who", System.Environment.UserName);
                    ado.AddParameter("user_who", tpv.App.LogonName);

                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();


                    // The form closes only after a successful commit; after an error it stays open
                    // with the input intact.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;

                    this.Close();
                }
                //Editace
                else
                {
                    // The history query runs first, inside the same transaction, so it acts on the
                    // row as stored before this update.
                    ado.SetQuery = fce.GetQueryForSaveHistory("rvc_praskLak_operace_typ");
                    ado.AddParameter("id", _ID);
                    ado.ExcecuteCommandTransaction();

                    //prida jakozto default prvek
                    if (chkDefault.Checked)
                    {
                        // Same reset as in the insert path. It also clears this row's flag, which
                        // the UPDATE below sets again from the checkbox.
                        ado.SetQuery = "UPDATE rvc_praskLak_operace_typ SET default_bool = 0 WHERE drupoh = :drupoh";
                        ado.AddParameter("drupoh", _ID_Typ);
                        ado.ExcecuteCommandTransaction();
                    }
                    //editace data
                    ado.SetQuery = "UPDATE rvc_praskLak_operace_typ SET nazev = :nazev, ks_h = :ks_h, cena = :cena, km = :km, valuta = :valuta,  jedn_cena = :jedn_cena, mn_km = :mn_km, " +
                                        "gb = :gb, default_bool = :default, insert_who = :insert_who, insert_when = :insert_when, insert_where = :insert_where, user_who = :user_who WHERE id = :id";
                    ado.AddParameter("id", _ID);
                    ado.AddParameter("nazev", txtNazev.Text);
                    ado.AddParameterAsDouble("cena", txtCena.Text);
                    ado.AddParameterAsDouble("mn_km", txtMnozstviKm.Text);
                    ado.AddParameterAsDouble("gb", txtGb.Text);
                    ado.AddParameter("valuta", cboTyp.SelectedValue);
                    ado.AddParameterAsDouble("jedn_cena", txtJednotkusCas.Text);
                    ado.AddParameterAsDouble("ks_h", txtKsH.Text);
                    ado.AddParameterAsDouble("km", txtKm.Text);
                    ado.AddParameterAsBoolean("default", chkDefault.Checked);

                    // The edit overwrites the insert_* audit columns too, so they reflect the
                    // latest save rather than the row's creation.
                    ado.AddParameter("insert_when", System.DateTime.Now);
                    ado.AddParameter("insert_where", System.Environment.MachineName);
                    ado.AddParameter("insert_who", System.Environment.UserName);
                    ado.AddParameter("user_who", tpv.App.LogonName);

                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();
					
					#region Log
                    // Only edits are logged here; new rows skip this step.
                    tpv.log log = new tpv.log(this.Text, -1, 5, _ID);
                    log.UlozitLog();
                    #endregion

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex) 
            {
                // Undoes every command run on ado since the save began, including the history
                // query and the default reset, before the error is logged and shown.
                ado.RejectTransaction();
                new tpv.ErrToLog(ex, this.Text, true, "Chyba při ukládání!");
            }
        }
        #endregion
    }
}
