/*
 * Creates or edits one record that holds a name and a numeric RR value under a given type id. The
 * constructor that is called sets the mode: `_id` stays -1 for a new record, or holds the id of
 * the record being edited. Save first validates both fields through the error provider. It then
 * runs a scalar duplicate query with the name, type and id. Depending on `_id`, it either inserts,
 * or copies the current row to history and updates it inside one transaction. On success the
 * DialogResult becomes OK and the form closes, while exceptions are passed to ErrToLog and the
 * dialog stays open.
 */
#region USING

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using fd = System.Drawing.Drawing2D;
using tpv;
using TpvControls;

#endregion

namespace TpvEdit
{
    #region BODY

    public partial class frmZavitnikyEdit : Form
    {
        #region DEFINITIONS

        /// <summary>
        /// The value -1 marks a new record. Save branches on it and also binds it into the
        /// duplicate check.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// Type id supplied by both constructors and bound into the duplicate check, the insert and
        /// the update.
        /// </summary>
        private int _id_typ;


        #endregion 

        #region CONSTRUCTOR

        /// <summary>
        /// New-record constructor: `_id` keeps its -1 default, so Save takes the insert branch.
        /// </summary>
        public frmZavitnikyEdit(int id_Typ)
        {

            InitializeComponent();
            this._id_typ = id_Typ;
            this.mylblGradient1.Text = c._2020303312;
            // The window icon is built from image 2 of `imageList1`, and the edit constructor uses
            // image 3.
            this.Icon = Icon.FromHandle(((Bitmap)this.imageList1.Images[2]).GetHicon());

        }

        /// <summary>
        /// Edit constructor: prefills the name and RR boxes from the caller's values, and the
        /// non-negative `_id` makes Save update instead of insert.
        /// </summary>
        public frmZavitnikyEdit(int id, int id_Typ,string nazev,double RR)
        {

            InitializeComponent();
            this._id = id;
            this._id_typ = id_Typ;
            this.mylblGradient1.Text = Translate.LngM(c._2020303356, c._2020303344);
            this.mytbName.Text = nazev;
            // `double.ToString()` formats with the current culture, and this text is later checked
            // by `fce.IsDouble` and bound with `AddParameterAsDouble`.
            this.mytbRR.Text =RR.ToString();
            this.Icon = Icon.FromHandle(((Bitmap)this.imageList1.Images[3]).GetHicon());

        }

        #endregion

        private void frmZavitnikyEdit_Load(object sender, EventArgs e)
        {
        }

        private void mybClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mybBSave_Click(object sender, EventArgs e)
        {
            bool err = false;
            // Clearing first stops errors from an earlier click staying on fields that are now
            // valid.
            errorProvider1.Clear();
            if(this.mytbName.Text.Trim().Length ==0)
            {
                errorProvider1.SetError(this.mytbName, Translate.LngM(c._2020140411, c._2020140301));
                err = true;
            }

            if(! fce.IsDouble(this.mytbRR.Text))
            {
                errorProvider1.SetError(this.mytbRR, Translate.LngM(c._2020140312, c._2020140333));
                err = true;
            }

            // Both checks run before this return, so a blank name and a bad RR are marked
            // together.
            if (err)
                return;

            // nesmi byt duplicitni nazev
            // v teto vetvi TAK I PRO EDITACI
            AdoSQLite sqle = new AdoSQLite();
            //zda neexistuje zavitnik se stejnym nazvem,  ale jinym identifikatorem
            sqle = new AdoSQLite();
            sqle.SetQuery = c._2020303265;
            sqle.AddParameter(c._2020141656, this.mytbName.Text.Trim() );
            sqle.AddParameter(c._2020133984, this._id_typ);
            sqle.AddParameter(c._2020134473, this._id);

            // Any nonzero result blocks the save with an error on the name field and leaves the
            // dialog open for correction.
            int res = (int) sqle.ReturnIntOneValue();
            if(res != 0)
            {
                errorProvider1.SetError(this.mytbName, Translate.LngM(c._2020141685, c._2020141582));
                return;
            }

        if (this._id == -1)
            {
            try
            {
                sqle.SetQuery = c._2020303149;
                sqle.AddParameter(c._2020141289, this.mytbName.Text);
                sqle.AddParameterAsDouble(c._2020270851, this.mytbRR.Text);
                sqle.AddParameter(c._2020139082, this._id_typ);
                sqle.AddParameter(c._2020134787, DateTime.Now);
                sqle.AddParameter(c._2020134806, Environment.MachineName);
                sqle.AddParameter(c._2020134819, Environment.UserName);
                sqle.AddParameter(c._2020134835, App.LogonName);
                sqle.ExecuteCommand();
                // In insert mode the logged id is still -1, because the new row's id is not read
                // back.
                log lg = new log(this.Text, -1,LogMessageType.Insert, _id); // _id -1
                lg.UlozitLog();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch(Exception ex)
            {
                new ErrToLog(ex, this.Text, true, c._2020133062);
            }
                
            }
            else
            {
                
            try
            {
                // The history copy runs before the update so that the old values are still in the
                // row, and both share one transaction.
                sqle.SetQuery = fce.GetQueryForSaveHistory(c._2020304466 , c._2020141177); 
                sqle.AddParameter(c._2020134473, this._id); 

                sqle.ExcecuteCommandTransaction();

                sqle.SetQuery = c._2020304505;
                sqle.AddParameter(c._2020134473, this._id);
                sqle.AddParameter(c._2020141289, this.mytbName.Text );
                sqle.AddParameterAsDouble(c._2020270851, this.mytbRR.Text);
                sqle.AddParameter(c._2020139082, this._id_typ);
                sqle.AddParameter(c._2020134787, DateTime.Now);
                sqle.AddParameter(c._2020134806, Environment.MachineName);
                sqle.AddParameter(c._2020134819, Environment.UserName);
                sqle.AddParameter(c._2020134835, App.LogonName);
                sqle.ExcecuteCommandTransaction();

                // The update counts as done only once the transaction is confirmed; the log entry
                // and DialogResult OK follow only after that.
                sqle.ConfirmTransaction();
                log lg = new log(this.Text, -1,LogMessageType.Update, this._id);
                lg.UlozitLog();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch(Exception ex) 
            {
                // Rolls back both the history copy and the update if either step or the confirm
                // throws.
                sqle.RejectTransaction();
                new ErrToLog(ex, this.Text, true, c._2020133062);
            }
                
            }


        }
               
    }
    #endregion 

}
