/*
 * Dialog for inserting or editing one NormativyBrouseni row, which holds a pressure bound (TlakDo)
 * and a time (CasDo). The parameterless constructor opens the form in insert mode. The
 * three-argument constructor fills both text boxes and keeps the row's id for edit mode. On save,
 * both inputs are validated first. Insert mode then runs a single REPLACE. Edit mode copies the
 * row to history and then replaces it, both inside one transaction. Each successful save writes a
 * log entry and closes the form with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmNormativyBrouseniEdit : Form
    {
        /// <summary>
        /// The value -1 means insert mode. Any other value is the rowid that the edit branch of
        /// btnUlozit_Click saves over.
        /// </summary>
        int id = -1;
        public frmNormativyBrouseniEdit()
        {
            InitializeComponent();
            mylblGradient1.Text = Translate.Lng("TpvNormativyBrouseniEditTitleInsert");
            this.Icon = Icon.FromHandle((imageList.Images[2] as Bitmap).GetHicon());
        }

        public frmNormativyBrouseniEdit(int id, double tlDo, double cas)
        {
            InitializeComponent();
            this.id = id;
            mylblGradient1.Text = Translate.Lng("TpvNormativyBrouseniEditTitleEdit");
            txtTl.Text = tlDo.ToString();
            // Any point in the time text becomes a comma, so 2.5 is shown as "2,5". The pressure
            // text gets no such replacement.
            txtCas.Text = cas.ToString().Replace('.', ',');
            this.Icon = Icon.FromHandle((imageList.Images[3] as Bitmap).GetHicon());
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            bool error = false;
            // Marks left over from an earlier failed save are removed, so only fields that fail
            // this attempt are flagged.
            errorProvider1.Clear();

            if (!fce.IsDouble(txtTl.Text))
            {
                errorProvider1.SetError(txtTl, Translate.LngM("GeneralChybnyVstupnihoformatu", "GeneralCislo"));
                error = true;
            }

            if (!fce.IsDouble(txtCas.Text))
            {
                errorProvider1.SetError(txtCas, Translate.LngM("GeneralChybnyVstupnihoformatu", "GeneralCislo"));
                error = true;
            }

            AdoSQLite ado = new AdoSQLite();
            // Both fields are checked before this return, so the user sees every invalid field at
            // once.
            if (error)
                return;

            ado = new AdoSQLite();
            if (id == -1)
            {
                #region UložENÍ

                try
                {
                    // No rowid is supplied here, so SQLite chooses the key of the new row.
                    // NmodCentrala is always written as 0.
                    ado.SetQuery =
                      @"REPLACE INTO NormativyBrouseni (TlakDo, CasDo, NmodDatum, NmodJmeno, NmodStanice, NmodUzivatel, NmodCentrala) 
                        VALUES(@TlakDo,@CasDo,@ZmodDatum,@ZmodJmeno,@ZmodStanice,@ZmodUzivatel,0)";

                    ado.AddParameterAsDouble("TlakDo", txtTl.Text);
                    ado.AddParameterAsDouble("CasDo", txtCas.Text);

                    ado.AddParameter("ZmodDatum", DateTime.Now);
                    ado.AddParameter("ZmodJmeno", Environment.MachineName);
                    ado.AddParameter("ZmodStanice", Environment.UserName);
                    ado.AddParameter("ZmodUzivatel", App.LogonName);

                    ado.ExecuteCommand();

                    // The log call receives id, which is still -1 in this branch.
                    log nlog = new log(Text, -1, (int)LogEnumType.Insert, id);
                    nlog.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // The form is not closed on failure, so the entered values stay in place for
                    // another attempt.
                    ErrToLog err = new ErrToLog(ex, Text, true, "Uložení normativu");
                }

                #endregion
            }
            else
            {
                #region Editace

                try
                {
                    // The history copy runs before the REPLACE, so it holds the row's values from
                    // before this edit.
                    ado.SetQuery = fce.GetQueryForSaveHistory("NormativyBrouseni");
                    ado.AddParameter("ZpiNormativVy", id);
                    ado.ExcecuteCommandTransaction();

                    ado.SetQuery =
                        @"REPLACE INTO NormativyBrouseni (rowid, TlakDo, CasDo, NmodDatum, NmodJmeno, NmodStanice, NmodUzivatel, NmodCentrala) 
                        VALUES (@ZpiNormativVy,@TlakDo,@CasDo,@ZmodDatum,@ZmodJmeno,@ZmodStanice,@ZmodUzivatel,0)";

                    // The REPLACE statement uses ZpiNormativVy as the row key (rowid, as the history step
                    // finds the row), so the existing row is replaced.
                    ado.AddParameter("ZpiNormativVy", id);
                    ado.AddParameterAsDouble("TlakDo", txtTl.Text);
                    ado.AddParameterAsDouble("CasDo", txtCas.Text);

                    ado.AddParameter("ZmodDatum", DateTime.Now);
                    ado.AddParameter("ZmodJmeno", Environment.MachineName);
                    ado.AddParameter("ZmodStanice", Environment.UserName);
                    ado.AddParameter("ZmodUzivatel", App.LogonName);
                    
                    ado.ExcecuteCommandTransaction();
                    // The transaction is confirmed only after both the history step and the
                    // REPLACE have run without throwing.
                    ado.ConfirmTransaction();

                    log nlog = new log(Text, -1, (int)LogEnumType.Update, id);
                    nlog.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // The transaction is rejected here, so a history copy made before a failed
                    // REPLACE is not confirmed.
                    ado.RejectTransaction();
                    ErrToLog err = new ErrToLog(ex, Text, true, "Uložení normativu");
                }

                #endregion
            }
        }
    }
}
