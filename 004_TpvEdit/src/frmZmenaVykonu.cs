/*
 * Applies one value chosen in the combo box to every row of a table that the caller passes in. The
 * constructor only stores the table, the id and the current value text. Load fills the combo from
 * a query keyed on `_id`, preselects its first entry and binds the grid to the caller's table. OK
 * walks every grid row, copying each record to history and then updating it with the selected
 * value, all inside one transaction confirmed after the loop. Any exception rejects the whole
 * batch and keeps the dialog open.
 */
using System;
using tpv;
using System.Windows.Forms;
using System.Data;

namespace TpvEdit
{
    public partial class frmZmenaVykonu : Form
    {
        string _typ;
        DataTable dt_nast;
        int _id;
        string _vykon;

        public frmZmenaVykonu(string typ, DataTable dt, int id, string vykon)
        {
            InitializeComponent();
            this.dt_nast = dt;
            this._typ = typ;
            this._id = id;
            this._vykon = vykon;
        }

        private void mybClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmZmenaVykonu_Load(object sender, EventArgs e)
        {
            this.mytb_vAplikWatt.Text = this._vykon;
            AdoSQLite m_sql = new AdoSQLite();
            m_sql.SetQuery = c._2020304086;
            m_sql.AddParameter(c._2020138732, this._id);
            DataTable dt = m_sql.ReturnDataTable();
            

            this.combo.DataSource = dt;
            this.combo.DisplayMember = c._2020146336;
            this.combo.ValueMember = c._2020133250;
            // Setting index 0 throws if the query returned no rows, so at least one entry is
            // expected.
            this.combo.SelectedIndex = 0;

            this.dataGridView1.DataSource = this.dt_nast;
            this.dataGridView1.AutoGenerateColumns = false;
            fce.setColumnsWidth(this.dataGridView1, false, 55, true, false);
        }

        private void mybOK_Click(object sender, EventArgs e)
        {
            AdoSQLite m_sql = new AdoSQLite();
            try
            {
                for (int k = 0; k < this.dataGridView1.Rows.Count; k++)
                {
                    // COPY do history
                    m_sql.SetQuery = fce.GetQueryForSaveHistory(c._2020303937);
                    // The record id comes from the hidden `colid_rec` column, looked up by column
                    // name rather than position.
                    m_sql.AddParameter(c._2020134473, fce.NullSafeToString(this.dataGridView1[this.colid_rec.Name, k].Value));
                    m_sql.ExcecuteCommandTransaction();
                    // edit
                    m_sql.SetQuery = c._2020303982;
                    // The same `SelectedValue` is written to every row, so all rows end up with
                    // the one chosen setting.
                    m_sql.AddParameter(c._2020304269, this.combo.SelectedValue);
                    m_sql.AddParameter(c._2020138732, fce.NullSafeToString(this.dataGridView1[this.colid_rec.Name, k].Value));
                    m_sql.AddParameter(c._2020134787, DateTime.Now);
                    m_sql.AddParameter(c._2020134806, Environment.MachineName);
                    m_sql.AddParameter(c._2020134819, Environment.UserName);
                    m_sql.AddParameter(c._2020134835, App.LogonName);
                    m_sql.ExcecuteCommandTransaction();
                }
                // Confirmed only once, after all rows, so the edits commit together or not at all.
                m_sql.ConfirmTransaction();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Undoes every history copy and update already run in the loop, not just the
                // failing row.
                m_sql.RejectTransaction();
                new ErrToLog(c._2020304256, ex, true, c._2020133062); 
            }
            
        }
    }
}
