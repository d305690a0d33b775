/*
 * Dialog that edits a geometry's surface roughness, tool radius, feed per revolution and chip
 * length. The constructor fills four text boxes with the passed values and keeps the geometry ID
 * and inner flag in fields. Saving first validates every box. It then runs the history query for
 * the drsnot_posuv_triska table and inserts a new row built from the box texts, both in one
 * database transaction. Finally it writes a log entry and closes with DialogResult.OK, while
 * Cancel just closes the form.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmDrsnotPosuvTriska : Form
    {
        /// <summary>
        /// Geometry ID passed to the history query and written as id_geometrie_sablony by the
        /// insert; stays 0 when the parameterless constructor is used.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Stored into the vnitrni column on save; the constructor also uses it to switch the
        /// window title.
        /// </summary>
        private bool _vnitrni;

        #region Constructors

        public frmDrsnotPosuvTriska()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor formuláře pro přidávání a editaci posuvů a drsností
        /// </summary>
        /// <param name="id">ID geometrie</param>
        /// <param name="vnitrni">true pokud je geometrie vnitřní</param>
        /// <param name="drsnost">Velikost drsnosti</param>
        /// <param name="rr">Velikost hrany břitu</param>
        /// <param name="posuv">Velikost posuvu</param>
        /// <param name="triska">Délka třísky</param>
        public frmDrsnotPosuvTriska(int id, bool vnitrni, double drsnost, double rr,
            double posuv, double triska)
        {
            InitializeComponent();
            _ID = id;
            _vnitrni = vnitrni;
            // Values are rendered with ToString and any '.' is replaced by ',' so the boxes show a
            // decimal comma, e.g. 0.8 becomes "0,8". The order here (drsnost, rr, posuv, triska)
            // matches the column order the insert in MybtnSave_Click reads back.
            myTbDelkaTeoretickaGe.Text = drsnost.ToString().Replace('.', ',');
            myTbPosuv.Text = rr.ToString().Replace('.', ',');
            myTbPrirustek.Text = posuv.ToString().Replace('.', ',');
            myTbVrtaniTriska.Text = triska.ToString().Replace('.', ',');
            // The title changes only for inner geometry; otherwise the designer title stays.
            if(vnitrni)
            {
                Text = "Změna vnitřní geometrie";
            }
        }
        #endregion

        #region MyButton
        private void MybtnNew_Click(object sender, EventArgs e)
        {
            // This button is the form's CancelButton with DialogResult.Cancel, so Escape also ends
            // here and the caller sees Cancel.
            this.Close();
        }
        #endregion

        #region Methods

        private void MybtnSave_Click(object sender, EventArgs e)
        {
            bool error = false;
            // Clearing first removes markers left by an earlier failed attempt, so only boxes
            // invalid now are flagged.
            mywSaveErrorProvider.Clear();
            if(!fce.IsDouble(myTbDelkaTeoretickaGe.Text))
            {
                mywSaveErrorProvider.SetError(myTbDelkaTeoretickaGe,
                    Translate.LngM("Zadejte validní hodnotu", "Enter a valid value"));
                error = true;
            }
            if (!fce.IsDouble(myTbPosuv.Text))
            {
                mywSaveErrorProvider.SetError(myTbPosuv,
                    Translate.LngM("Zadejte validní hodnotu", "Enter a valid value"));
                error = true;
            }
            if (!fce.IsDouble(myTbPrirustek.Text))
            {
                mywSaveErrorProvider.SetError(myTbPrirustek,
                    Translate.LngM("Zadejte validní hodnotu", "Enter a valid value"));
                error = true;
            }
            if (!fce.IsDouble(myTbVrtaniTriska.Text))
            {
                mywSaveErrorProvider.SetError(myTbVrtaniTriska,
                    Translate.LngM("Zadejte validní hodnotu", "Enter a valid value"));
                error = true;
            }
            // All four boxes are checked before this return, so every invalid box gets its own
            // marker in one pass.
            if(error) { return; }

            AdoSQLite ado = new AdoSQLite();
            try
            {
                // The history query runs before the insert inside the same transaction, so both
                // are confirmed or rejected together.
                ado.SetQuery = fce.GetQueryForSaveHistory("drsnot_posuv_triska");
                ado.AddParameter(":id_geometrie_sablony", _ID);
                ado.ExcecuteCommandTransaction();

                ado.SetQuery =
                    @"INSERT INTO drsnot_posuv_triska(
                    id_geometrie_sablony, drsnost_ra, radius_nastroje, posuv_na_otacku, delka_trisky, vnitrni, consql_datum_modifikace, " +
                    @"sys_pc, sys_user, logonname
                    )" +
                    "VALUES (:id_geometrie_sablony, :drsnost_ra, :radius_nastroje, :posuv_na_otacku, :delka_trisky, :vnitrni, :consql_datum_modifikace, " +
                    ":sys_pc, :sys_user, :logonname)";
                ado.AddParameter(":id_geometrie_sablony", _ID);
                ado.AddParameterAsDouble(":drsnost_ra", myTbDelkaTeoretickaGe.Text);
                ado.AddParameterAsDouble(":radius_nastroje", myTbPosuv.Text);
                ado.AddParameterAsDouble(":posuv_na_otacku", myTbPrirustek.Text);
                ado.AddParameterAsDouble(":delka_trisky", myTbVrtaniTriska.Text);
                ado.AddParameter(":vnitrni", _vnitrni);
                ado.AddParameter(":consql_datum_modifikace", DateTime.Now);
                ado.AddParameter(":sys_pc", System.Environment.MachineName);
                ado.AddParameter(":sys_user", System.Environment.UserName);
                ado.AddParameter(":logonname", App.LogonName);
                ado.ExcecuteCommandTransaction();

                // Nothing is committed before this call; an exception from either command skips it
                // and the catch rejects the transaction.
                ado.ConfirmTransaction();

                log log = new log(this.Text, -1, 5, _ID);
                log.UlozitLog();

                // Setting OK before Close lets the caller tell a successful save from a cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the entered values, and the exception is
                // passed to ErrToLog.
                ado.RejectTransaction();
                new ErrToLog(ex, Text, true, "");
            }
        }

        private void FrmDrsnotPosuvTriska_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
