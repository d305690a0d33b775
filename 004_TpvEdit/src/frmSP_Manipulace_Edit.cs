/*
 * Dialog that adds or edits one SP_Manipulace row holding a TlakDo and a Cas number. The
 * parameterless constructor leaves currentEditID at -1 (insert mode), while the three-argument one
 * stores the row id and pre-fills both boxes. Saving first checks both boxes with fce.IsDouble,
 * then either inserts a new row or runs a history query and an update inside one AdoSQLite
 * transaction. On success the dialog returns DialogResult.OK and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Form for add/edit handling time by pressure
    /// </summary>
    public partial class frmSP_Manipulace_Edit : Form
    {
        /// <summary>
        /// -1 marks a new row; any other value is the rowid passed to the history query and to the
        /// update's where clause.
        /// </summary>
        int currentEditID = -1;

        //New 
        public frmSP_Manipulace_Edit()
        {
            InitializeComponent();
            lblTitle.Text = "Nový ";
            // Image 2 is the icon for insert mode and image 3 for edit mode; images 0 and 1 are
            // the Save and Cancel button images.
            this.Icon = Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
        }

        // Edit
        public frmSP_Manipulace_Edit(int id, double tlDo, double cas)
        {
            InitializeComponent();
            this.currentEditID = id;
            lblTitle.Text = "Editace";
            txtTlakDo.Text = tlDo.ToString();
            // Only Cas has '.' swapped for ','. TlakDo is shown exactly as ToString formats it.
            txtCas.Text = cas.ToString().Replace('.',',');
            this.Icon = Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
        }
        #region Events
        private void frmSP_Manipulace_Edit_Load(object sender, EventArgs e)
        {
          
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, but the designer gives btnCancel DialogResult.Cancel,
            // so a modal caller still receives Cancel.
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
                     
            //Check If Is  Empty Or Double All Rows
            Boolean hasErr = false;
            //Proverka brani
            errorProvider.Clear();


            // Both fields are checked before returning, so one click can mark both boxes with
            // errors at once.
            if (!fce.IsDouble(txtTlakDo.Text ))
            {
                errorProvider.SetError(txtTlakDo,Translate.LngM("Musíte zadat celé nebo desetinné číslo","nebo desetinné číslo po tečce"));
                hasErr = true;
            }
            if (!fce.IsDouble(txtCas.Text))
            {
                errorProvider.SetError(txtCas, Translate.LngM("Musíte zadat celé nebo desetinné číslo", "nebo desetinné číslo po tečce"));
                hasErr = true;
            }

            AdoSQLite ado = new AdoSQLite();
            // Any validation error stops the save before a query is built.
            if (hasErr) { return; }

            #region Procesing Saving

            ado = new AdoSQLite();

            if (currentEditID == -1)
            {
                //Vlozeni noveho radku
                try
                {
                 
                    // The six ? placeholders are positional, so parameters must be added in
                    // exactly this order: TlakDo, Cas, then the four creation fields.
                    ado.SetQuery = "insert into SP_Manipulace"+
                                   "(TlakDo, Cas,"+
                                   "CreatetimeUTC, CreatetimeHost,CreatetimeUser,CreatetimeLogon ) " +
                                   "values(?,?,?,?,?,?)";

                    ado.AddParameterAsDouble("@TlakDo",txtTlakDo.Text);
                    ado.AddParameterAsDouble("@Cas", txtCas.Text);
                    ado.AddParameter("@CreatetimeUTC", DateTime.Now);
                    ado.AddParameter("@CreatetimeHost", Environment.MachineName);
                    ado.AddParameter("@CreatetimeUser", Environment.UserName);
                    ado.AddParameter("@CreatetimeLogon", App.LogonName);

                    ado.ExecuteCommand();
                    // The log entry is written only after the insert succeeds; currentEditID is
                    // still -1 at this point.
                    new log(this.Text,-1,6, currentEditID).UlozitLog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch(Exception ex)
                {
                    // On failure the exception is logged and Close is never reached, so the dialog
                    // stays open with the user's input.
                    new ErrToLog(ex,this.Text,true,"Chyba při vkládání");
                }
            }
            else
            {
                //Editace
           
                try
                {
                    //Je Editace - Ulozeni HIstorie
                     ado.SetQuery = fce.GetQueryForSaveHistory("SP_Manipulace");

                    // The history query takes the row id as its only parameter and runs before the
                    // update in the same transaction, so it sees the row as it was before this
                    // edit.
                    ado.AddParameter("@ID", currentEditID);
                    ado.ExcecuteCommandTransaction();

                    //Save Data
                    ado.SetQuery ="update SP_Manipulace set "+
                                  "TlakDo=?,Cas=? ,"+
                                  "ModifytimeUTC=?, ModifytimeHost=?,ModifytimeUser=?,ModifytimeLogon=? " +
                                  "where rowid=?";

                    ado.AddParameterAsDouble("@TlakDo", txtTlakDo.Text);
                    ado.AddParameterAsDouble("@Cas", txtCas.Text);

                    ado.AddParameter("@ModifytimeUTC", DateTime.Now);
                    ado.AddParameter("@ModifytimeHost", Environment.MachineName);
                    ado.AddParameter("@ModifytimeUser", Environment.UserName);
                    ado.AddParameter("@ModifytimeLogon", App.LogonName);
                    // The id goes last to match the final ? in where rowid=?.
                    ado.AddParameter("@ID", currentEditID);

                    ado.ExcecuteCommandTransaction();

                    // Both commands are confirmed together only after both succeed; any exception
                    // lands in the catch, which calls RejectTransaction.
                    ado.ConfirmTransaction();

                    new log(this.Text,-1,5, currentEditID).UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch(Exception ex)
                {
                    ado.RejectTransaction();
                    new ErrToLog(ex,this.Text,true,"Chyba při vkládání");
                }
            }
            #endregion

        }
        #endregion



    }
}
