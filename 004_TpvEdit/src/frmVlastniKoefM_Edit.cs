/*
 * Edits or creates one custom margin coefficient row in the SQLite table VlastniKoefM, together
 * with the stores it applies to in VlastniKoefM_List. The constructor takes the record id, with -1
 * meaning a new record. Load fills the text fields from the header row and fills an unbound grid
 * with stores, ticking each store that is already linked. Save runs all validations, then either
 * inserts or updates the header and writes the ticked store links through one AdoSQLite object
 * using ExcecuteCommandTransaction, then ConfirmTransaction. On any exception it calls
 * RejectTransaction instead. The three selection buttons set, clear or invert the grid's checkbox
 * column.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TpvEdit
{
    public partial class frmVlastniKoefM_Edit : Form
    {
        /// <summary>
        /// Compared with -1 on save, before the store links are written.
        /// </summary>
        int idRowControladd = -1;
        /// <summary>
        /// Id of the edited VlastniKoefM row. A value of -1 means a new record: Load then skips the
        /// header query, and save takes the INSERT path.
        /// </summary>
        int idDesNastavenichoKoefu = -1;
        /// <summary>
        /// Result of the second load query: table 0 holds the store list and table 1 holds the
        /// existing store links.
        /// </summary>
        DataSet ds;
        public frmVlastniKoefM_Edit(int id)
        {
            InitializeComponent();
            this.idDesNastavenichoKoefu = id;
        }

        /// <summary>
        /// The header fields are filled only when the id lookup returns exactly one row, so a
        /// missing id leaves the form blank.
        /// </summary>
        private void frmVlastniKoefM_Edit_Load(object sender, EventArgs e)
        {
            tpv.AdoSQLite obList = new tpv.AdoSQLite();
            if (idDesNastavenichoKoefu!=-1)
            {
                obList.SetQuery = "SELECT * FROM VlastniKoefM WHERE ID_itemVlastniKoefM=:ID_itemVlastniKoefM";
                obList.AddParameter("ID_itemVlastniKoefM", idDesNastavenichoKoefu);
                DataTable dtControl = obList.ReturnDataTable();
                if (dtControl.Rows.Count == 1)
                {
                    txNazev.Text = dtControl.Rows[0]["Nazev"].ToString();
                    tbKoefM.Text = dtControl.Rows[0]["KoefM"].ToString();
                    ckSelectM.Checked = fce.ReturnBoolean(dtControl.Rows[0]["Default"].ToString(), false);
                    txtVychoziCenaMacin.Text = dtControl.Rows[0]["DefaultMarginCena"].ToString();
                    ckbImportExport.Checked = fce.ReturnBoolean(dtControl.Rows[0]["isImportExport"].ToString(), false);
                }
            }

            // The second batch returns two result sets, which is why it is read with ReturnDataSet
            // rather than ReturnDataTable.
            obList = new tpv.AdoSQLite();
            // Besides the non-deleted stores, the union adds a row with id 0 named 'Jiné' and a
            // blank row with a NULL id. SQLite sorts NULL first, so the grid shows the blank row,
            // then 'Jiné', then the real stores.
            obList.SetQuery = "SELECT ID_itemStore, StoreName, NULL as sel FROM Store WHERE Deleted<>:Deleted " +
                " UNION SELECT 0, 'Jiné', NULL as sel " +
                " UNION SELECT NULL , '', NULL as sel" +
                " ORDER BY ID_itemStore; " +
                " SELECT * FROM VlastniKoefM_List WHERE ID_itemVlastniKoefM = :ID_itemVlastniKoefM;";
            // Passing true to Deleted<> keeps only stores not flagged as deleted.
            obList.AddParameter("Deleted", true);

            obList.AddParameter("ID_itemVlastniKoefM", idDesNastavenichoKoefu);
            ds = obList.ReturnDataSet();

            DataTable dtSklady = ds.Tables[0];
            DataTable dtVybraneSklady = ds.Tables[1];

            // Rows are added by hand and filled by index, so grid row i always matches dtSklady
            // row i.
            for (int i = 0; i < dtSklady.Rows.Count; i++)
            {
                dgvSklady.Rows.Add();
                // Ids are stored as strings. The NULL id of the blank row becomes an empty string,
                // which the save loops later skip because long.TryParse fails on it.
                dgvSklady[colIdSklad.Name, i].Value = dtSklady.Rows[i]["ID_itemStore"].ToString();
                dgvSklady[colSkladName.Name, i].Value = dtSklady.Rows[i]["StoreName"].ToString();
            }

            dgvSklady.AutoGenerateColumns = false;
            fce.setColumnsWidth(dgvSklady, false, 55, true, false);

            // Each link row is compared with every grid row as strings, using the first column of
            // the link table. For example, a link value "3" ticks the grid row whose id is "3".
            for (int i = 0; i < dtVybraneSklady.Rows.Count; i++)
            {
                for(int j = 0; j<dgvSklady.Rows.Count; j++)
                {
                    if (dgvSklady[colIdSklad.Name, j].Value.ToString() == dtVybraneSklady.Rows[i][0].ToString())
                    {
                        dgvSklady[colSelectRow.Name, j].Value = true;
                    }
                }
            }
        }

        //uložit
        private void btOK_Click(object sender, EventArgs e)
        {
            // Counts failed checks. Every check runs before the early return, so each bad field
            // gets its own error marker before the single message box appears.
            int chyba = 0;
            //validace CONTROL
            err.Clear();


            if (txNazev.Text.Trim().Length == 0)
            {
                err.SetError(txNazev, tpv.Translate.LngM("Název", "Musíte zadat název koeficientu!"));
                chyba++;
            }

            if (!fce.IsDouble(tbKoefM.Text))
            {
                err.SetError(tbKoefM, tpv.Translate.LngM("Koeficient marže", "Musíte zadat koeficient marže!"));
                chyba++;
            }

            int chybaSklad = 0;
            // A store counts as chosen when its checkbox shows "True". The loop stops at the first
            // one found, so chybaSklad is either 0 or 1.
            for (int i = 0; i < dgvSklady.Rows.Count; i++)
            {
                  if ( dgvSklady[colSelectRow.Name, i].FormattedValue.ToString() == "True")
                    {
                        chybaSklad++;
                        break;
                }
            }
            if (chybaSklad == 0)
            {
                err.SetError(dgvSklady, tpv.Translate.LngM("Výběr skladu","Musíte zadat alespoň jeden sklad."));
                chyba++;
            }

            //validace databáze Unikátní název
            tpv.AdoSQLite obList_Over = new tpv.AdoSQLite();
            // The stored names are trimmed but the entered text is not. Excluding the current id
            // keeps a record from clashing with itself; a new record passes -1.
            obList_Over.SetQuery = "SELECT COUNT(*) FROM VlastniKoefM WHERE TRIM(Nazev) = :Nazev AND ID_itemVlastniKoefM <> :ID_itemVlastniKoefM";
            obList_Over.AddParameter("Nazev", txNazev.Text);
            obList_Over.AddParameter("ID_itemVlastniKoefM", idDesNastavenichoKoefu);
            int count_sql = obList_Over.ReturnIntOneValue();

            if (count_sql > 0)
            {
                err.SetError(txNazev, tpv.Translate.LngM("Duplicita názvu","Funkce s takovým názvem již existuje."));
                chyba++;
            }

            // Any failed check stops the save here, before anything is written to the database.
            if(chyba > 0)
            {
                MessageBox.Show(tpv.Translate.LngM("Ověřte vyplnění povinných polí","Před tím než provedete uložení, ověřte, zda jsou všechna povinná pole vyplněna!"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //průběh nového
            if (this.idDesNastavenichoKoefu == -1)
            {
                try
                {
                    //Zápis hlavičky
                    obList_Over.SetQuery = "INSERT INTO VlastniKoefM (Nazev, KoefM, [Default], DefaultMarginCena, isImportExport, CreatedDate, CreatedPC, CreatedUser, CreatedProfile)" +
                        " VALUES(:Nazev ,:KoefM ,:Default, :DefaultMarginCena, :isImportExport , :CreatedDate, :CreatedPC, :CreatedUser, :CreatedProfile)";

                    obList_Over.AddParameter("Nazev", txNazev.Text);
                    obList_Over.AddParameterAsDouble("KoefM", tbKoefM.Text);
                    obList_Over.AddParameterAsBoolean("Default", ckSelectM.Checked);
                    obList_Over.AddParameterAsDouble("DefaultMarginCena", txtVychoziCenaMacin.Text);
                    obList_Over.AddParameterAsBoolean("isImportExport", ckbImportExport.Checked);
                    obList_Over.AddParameter("CreatedDate", DateTime.Now);
                    obList_Over.AddParameter("CreatedPC", Environment.MachineName);
                    obList_Over.AddParameter("CreatedUser", Environment.UserName);
                    obList_Over.AddParameter("CreatedProfile", tpv.App.LogonName);
                    // The header row must exist first, because the link inserts below look up its
                    // id.
                    obList_Over.ExcecuteCommandTransaction();

                    // The link INSERTs are built as one batch. The new header id is taken as
                    // MAX(ID_itemVlastniKoefM), and only ids that parse as long are concatenated
                    // into the SQL.
                    if(idRowControladd == -1)
                    {
                        string query = string.Empty;
                        //zápis skladů
                        for (int i = 0; i < dgvSklady.Rows.Count; i++)
                        {
                            if (dgvSklady[colSelectRow.Name, i].FormattedValue.ToString() == "True")
                            {
                                string sklad = dgvSklady[colIdSklad.Name, i].Value.ToString();
                                long skladId;
                                if (!long.TryParse(sklad, out skladId))
                                    continue;
                                // For example, ticking 'Jiné' (id 0) and store 3 yields two INSERT
                                // statements. A ticked blank row adds nothing.
                                query = query + " INSERT INTO VlastniKoefM_List (ID_itemStore, ID_itemVlastniKoefM ) VALUES ( " + skladId + ", (SELECT MAX(ID_itemVlastniKoefM) FROM VlastniKoefM));";
                            }
                        }

                        obList_Over.SetQuery = query;
                        obList_Over.ExcecuteCommandTransaction();
                    }
               

                    // Both the header and the links are confirmed together. An exception before
                    // this point goes to the catch block instead.
                    obList_Over.ConfirmTransaction();

                    //příprava loggu
                    tpv.log l = new tpv.log(this.Text, -1, 6, this.idDesNastavenichoKoefu);
                    l.UlozitLog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception z)
                {
                    // On failure the work is rolled back, the error is logged and the dialog stays
                    // open, so the user can retry.
                    obList_Over.RejectTransaction();
                    new tpv.ErrToLog(z, this.Text, true, "Chyba");
                }
            }
            //průběh editu
            else
            {
                try
                {
                    //kopie do historie
                    obList_Over.SetQuery = fce.GetQueryForSaveHistory("ID_itemVlastniKoefM");
                    obList_Over.AddParameter("ID_itemVlastniKoefM", idDesNastavenichoKoefu);

                    //Zápis hlavičky
                    obList_Over.SetQuery = "UPDATE VlastniKoefM " +
                        " SET Nazev = :Nazev, KoefM = :KoefM, [Default] = :Default, DefaultMarginCena = :DefaultMarginCena, isImportExport = :isImportExport, CreatedDate = :CreatedDate, CreatedPC = :CreatedPC, CreatedUser = :CreatedUser, CreatedProfile = :CreatedProfile" +
                        " WHERE ID_itemVlastniKoefM = :ID_itemVlastniKoefM";

                    // On edit, the Created* columns are overwritten with the current time,
                    // machine, user and profile.
                    obList_Over.AddParameter("ID_itemVlastniKoefM", idDesNastavenichoKoefu);
                    obList_Over.AddParameter("Nazev", txNazev.Text);
                    obList_Over.AddParameterAsDouble("KoefM", tbKoefM.Text);
                    obList_Over.AddParameterAsBoolean("Default", ckSelectM.Checked);
                    obList_Over.AddParameterAsDouble("DefaultMarginCena", txtVychoziCenaMacin.Text);
                    obList_Over.AddParameterAsBoolean("isImportExport", ckbImportExport.Checked);
                    obList_Over.AddParameter("CreatedDate", DateTime.Now);
                    obList_Over.AddParameter("CreatedPC", Environment.MachineName);
                    obList_Over.AddParameter("CreatedUser", Environment.UserName);
                    obList_Over.AddParameter("CreatedProfile", tpv.App.LogonName);
                    obList_Over.ExcecuteCommandTransaction();


                    if (idRowControladd == -1)
                    {
                        // The existing links are deleted and the ticked stores are inserted again,
                        // which replaces the whole set instead of diffing it.
                        obList_Over.SetQuery = "DELETE FROM VlastniKoefM_List WHERE ID_itemVlastniKoefM = :ID_itemVlastniKoefM;";
                        obList_Over.AddParameter("ID_itemVlastniKoefM", idDesNastavenichoKoefu);
                        obList_Over.ExcecuteCommandTransaction();


                        //zápis skladů
                        string query = string.Empty;
                        //zápis skladů
                        for (int i = 0; i < dgvSklady.Rows.Count; i++)
                        {
                            if (dgvSklady[colSelectRow.Name, i].FormattedValue.ToString() == "True")
                            {
                                string sklad = dgvSklady[colIdSklad.Name, i].Value.ToString();
                                long skladId;
                                if (!long.TryParse(sklad, out skladId))
                                    continue;
                                // This path knows the id already, so every INSERT binds
                                // :ID_itemVlastniKoefM instead of using MAX.
                                query = query + " INSERT INTO VlastniKoefM_List (ID_itemStore, ID_itemVlastniKoefM ) VALUES ( " + skladId + ", :ID_itemVlastniKoefM);";
                            }
                        }

                        // If only the blank row was ticked, no numeric id was collected, so
                        // execution is skipped and the record is left with no links.
                        if (query != string.Empty)
                        {
                            obList_Over.AddParameter("ID_itemVlastniKoefM", idDesNastavenichoKoefu);
                            obList_Over.SetQuery = query;
                            obList_Over.ExcecuteCommandTransaction();
                        }
                    }

                    // The delete and reinsert are confirmed together with the header update.
                    obList_Over.ConfirmTransaction();

                    //příprava loggu
                    tpv.log l = new tpv.log(this.Text, -1, 5, this.idDesNastavenichoKoefu);
                    l.UlozitLog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception z)
                {
                    obList_Over.RejectTransaction();
                    new tpv.ErrToLog(z, this.Text, true, "Chyba");
                }
            }
        }
        //zavřít
        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btVse_Click(object sender, EventArgs e)
        {
            // Commits any checkbox still in edit mode first, so its pending value cannot override
            // the value set below.
            dgvSklady.EndEdit();
            for (int i = 0; i < dgvSklady.Rows.Count; i++)
            {
                dgvSklady[colSelectRow.Name, i].Value = true;
            }
        }

        private void btNic_Click(object sender, EventArgs e)
        {
            dgvSklady.EndEdit();
            for(int i = 0; i < dgvSklady.Rows.Count; i++)
            {
                    dgvSklady[colSelectRow.Name, i].Value = false;
            }
        }

        /// <summary>
        /// Each cell's displayed "True"/"False" is parsed and negated. A cell that was never set
        /// shows as false, so inverting ticks it.
        /// </summary>
        private void btInvert_Click(object sender, EventArgs e)
        {
            dgvSklady.EndEdit();
            for (int i = 0; i < dgvSklady.Rows.Count; i++)
            {
                dgvSklady[colSelectRow.Name, i].Value = !Boolean.Parse(dgvSklady[colSelectRow.Name, i].FormattedValue.ToString());
            }
        }

    }
}
