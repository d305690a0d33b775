/*
 * Shows the rows of the ShTyp table in a grid where only the amount column can be edited, and
 * writes the edited amounts back. On load, NactiGrid fills the grid. The save button first
 * validates every amount, then for each row records history and updates it through one AdoSQLite
 * instance, confirming only after all rows succeed. The back button closes the form.
 */
using System;
using System.Windows.Forms;

namespace TpvEdit
{
    /// <summary>
    /// Zodpovídá za zobrazení historie operací s pokladnou 
    /// </summary>
    public partial class frmLisy_Zdvih : frmBaseEdit
    {
        #region Konstruktor a destruktor

        /// <summary>
        /// Vytvoření členů a pomocných objektů
        /// </summary>
        public frmLisy_Zdvih()
        {
            InitializeComponent();
        }

        #endregion

        #region Telo
        /// <summary>
        /// Načte data do gridu
        /// </summary>
        protected override void NactiGrid()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // ORDER BY 1 DESC sorts by the first column of ShTyp, descending.
            ado.SetQuery = "SELECT * FROM ShTyp ORDER BY 1 DESC";
            this.MyDataGridView1.DataSource = ado.ReturnDataTable();

        }

        #endregion

        #region Události

        private void frmLisy_Zdvih_Load(object sender, EventArgs e)
        {
            // Must be set before NactiGrid binds the table. Otherwise the grid would add a column
            // for each table field beside the three designer columns, which bind through
            // DataPropertyName.
            this.MyDataGridView1.AutoGenerateColumns = false;
            NactiGrid();
            // Hides menu items inherited from frmBaseEdit.
            toolStripMenuItemEditace.Visible = false;
            toolStripMenuItemNovy.Visible = false;
            toolStripMenuItemOdstranit.Visible = false;
            toolStripMenuItemUpravit.Visible = false;
        }

        private void MyButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MyButton5_Click(object sender, EventArgs e)
        {

        }

        private void MyButton8_Click(object sender, EventArgs e)
        {
            // Returns without validating or saving when fce.EnableEditForUltimateVersion(true) is
            // false.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            string chybneRadky = string.Empty;
            // Clears an earlier error mark so a successful retry does not keep showing it.
            errChyby.Clear();

            // Every row is validated before any write, so one bad cell blocks the whole save. Row
            // numbers are 1-based: if rows at index 1 and 4 fail IsDouble, chybneRadky becomes "2,
            // 5, " and is appended to the error text.
            for (int i = 0; i < this.MyDataGridView1.Rows.Count; i++)
            {
                string hodnota = this.MyDataGridView1[ZmvpCastka.Index, i].FormattedValue.ToString();
                if (!fce.IsDouble(hodnota))
                {
                    chybneRadky = chybneRadky + (i + 1).ToString() + ", ";
                }
            }

            if (chybneRadky != string.Empty)
            {
                errChyby.SetError(this.MyDataGridView1, tpv.Translate.LngM("frmHistorie_ChybneHodnoty", "Neplatná hodnota na řádku: ") + chybneRadky);
                return;
            }

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            try
            {
                for (int i = 0; i < this.MyDataGridView1.Rows.Count; i++)
                {
                    // For each row, the history query runs with that row's ShlID before the UPDATE
                    // overwrites its amount.
                    ado.SetQuery = fce.GetQueryForSaveHistory("ShTyp");
                    ado.AddParameter("@ShlID", this.MyDataGridView1[ShlID.Index, i].Value);
                    ado.ExcecuteCommandTransaction();

                    // Stores the amount parsed from the cell's formatted text, together with when,
                    // on which machine and by whom it was changed.
                    ado.SetQuery = "UPDATE ShTyp SET ZmvpCastka = @ZmvpCastka, ZmenaDatum = @ZmenaDatum, ZmenaPC = @ZmenaPC, ZmenaUser = @ZmenaUser, ZmenaLogin = @ZmenaLogin WHERE ShlID = @ShlID";
                    ado.AddParameterAsDouble("@ZmvpCastka", this.MyDataGridView1[ZmvpCastka.Index, i].FormattedValue.ToString());
                    ado.AddParameter("@ShlID", this.MyDataGridView1[ShlID.Index, i].Value);
                    ado.AddParameter("@ZmenaDatum", DateTime.Now);
                    ado.AddParameter("@ZmenaPC", Environment.MachineName);
                    ado.AddParameter("@ZmenaUser", Environment.UserName);
                    ado.AddParameter("@ZmenaLogin", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();
                }
                // Reached only after every row's commands ran. Any exception goes to
                // RejectTransaction and logging instead, so no success message appears.
                ado.ConfirmTransaction();
                MessageBox.Show(tpv.Translate.LngM("frmHistorie_Ulozeno", "Data byla uložena."), "Uložení", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ado.RejectTransaction();
                new tpv.ErrToLog(ex, this.Text, true, "Uložení");
            }
        }
        #endregion

    }
}
