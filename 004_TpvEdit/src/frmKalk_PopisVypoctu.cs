/*
 * Lists the rows of Kalk_Vypocty in a grid sorted by name and lets the user edit each row's
 * description and its two menu checkboxes. On load, rows whose display flag reads false are
 * hidden. On OK, each visible row is compared with its hidden OLD columns. For each changed row, a
 * history query and then an update with change metadata run through one AdoSQLite instance. The
 * transaction is confirmed only when at least one row was written.
 */
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
  public partial class frmKalk_PopisVypoctu : Form
  {
    public frmKalk_PopisVypoctu()
    {
      InitializeComponent();
    }

    private void frmKalk_PopisVypoctu_Load(object sender, EventArgs e)
    {
      // Only the designer columns appear, each bound through its DataPropertyName.
      dgvVypocty.AutoGenerateColumns = false;
      AdoSQLite adoSQLite = new AdoSQLite();
      adoSQLite.SetQuery = "select * from Kalk_Vypocty order by nazev;";
      dgvVypocty.DataSource = adoSQLite.ReturnDataTable();

      fce.setColumnsWidth(dgvVypocty, false, 55, true, false);

      // Binding is suspended because a row at the CurrencyManager's current position cannot be
      // made invisible.
      CurrencyManager CM = (CurrencyManager)BindingContext[dgvVypocty.DataSource];
      CM.SuspendBinding();
      for (int X = 0; X < dgvVypocty.Rows.Count; X++)
      {
        // Hidden rows stay in the grid, so btnOK_Click loops over them too and skips them with the
        // same test.
        if (!fce.ReturnBoolean(dgvVypocty[ColDisplayForUser.Name, X].FormattedValue.ToString(), true))
        {
          dgvVypocty.Rows[X].Visible = false;
        }
      }
      CM.ResumeBinding();
    }

    private void btbStorno_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // If the check fails, nothing is saved and the dialog stays open.
      if (!fce.EnableEditForUltimateVersion(true))
      {
        return;
      }

      // Commits the cell being edited so its new value is in FormattedValue before the comparison.
      dgvVypocty.EndEdit();

      AdoSQLite adoSQLite = new AdoSQLite();
      // Decides between confirming the transaction and showing the no-change message, and whether
      // the catch block rejects the transaction.
      bool IsSet = false;
      try
      {
        for (int X = 0; X < dgvVypocty.Rows.Count; X++)
        {
          if (fce.ReturnBoolean(dgvVypocty[ColDisplayForUser.Name, X].FormattedValue.ToString(), true))
          {
            // The values are compared as formatted strings. For example, ticking ColInPumpMenu
            // turns "False" into "True" against ColInPumpMenuOLD, which marks the row as changed.
            if (dgvVypocty[ColPopisOLD.Name, X].FormattedValue.ToString() != dgvVypocty[ColPopis.Name, X].FormattedValue.ToString() ||
                dgvVypocty[ColInPumpMenuOLD.Name, X].FormattedValue.ToString() != dgvVypocty[ColInPumpMenu.Name, X].FormattedValue.ToString() ||
                dgvVypocty[ColInCalcMenuOLD.Name, X].FormattedValue.ToString() != dgvVypocty[ColInCalcMenu.Name, X].FormattedValue.ToString())
            {
              // The history query runs before the update, inside the same transaction, keyed by
              // the row id.
              string query = fce.GetQueryForSaveHistory("Kalk_VypoctySetting");
              adoSQLite.AddParameter("id", dgvVypocty[ColID.Name, X].FormattedValue.ToString());
              adoSQLite.SetQuery = query;
              adoSQLite.ExcecuteCommandTransaction();

              adoSQLite.SetQuery = "update Kalk_Vypocty set ZobrzPlnitPomocniUzivatel = @ZobrzPlnitPomocniUzivatel, " +
                                    "                       popis = @popis, " +
                                    "                       ZobrzPlnitPomocniMistokalkulace = @ZobrzPlnitPomocniMistokalkulace, " +
                                    "                       ZmenilKdo = @ZmenilKdo, " +
                                    "                       ZmenilKde = @ZmenilKde, " +
                                    "                       ZmenilRegUser = @ZmenilRegUser, " +
                                    "                       ZmenilAppUser = @ZmenilAppUser, " +
                                    "                       ZmenilCas = @ZmenilCas where id = @id;";
              adoSQLite.AddParameter("id", dgvVypocty[ColID.Name, X].FormattedValue.ToString());
              adoSQLite.AddParameter("popis", dgvVypocty[ColPopis.Name, X].FormattedValue.ToString());
              adoSQLite.AddParameterAsBoolean("ZobrzPlnitPomocniUzivatel", dgvVypocty[ColInPumpMenu.Name, X].FormattedValue.ToString());
              adoSQLite.AddParameterAsBoolean("ZobrzPlnitPomocniMistokalkulace", dgvVypocty[ColInCalcMenu.Name, X].FormattedValue.ToString());
              adoSQLite.AddParameter("ZmenilCas", DateTime.Now);
              adoSQLite.AddParameter("ZmenilKde", System.Environment.MachineName);
              adoSQLite.AddParameter("ZmenilKdo", System.Environment.UserName);
              adoSQLite.AddParameter("ZmenilRegUser", AppSettings.App_RegName);
              adoSQLite.AddParameter("ZmenilAppUser", App.LogonName);
              adoSQLite.ExcecuteCommandTransaction();
              IsSet = true;
            }
          }

        }
        
        // Without any changed row, no commit is attempted and the user only gets the no-change
        // message.
        if (IsSet)
        {
          adoSQLite.ConfirmTransaction();
          MessageBox.Show(Translate.LngF("Data byla úspěšně zapsána"), "Popis vypočtů", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
          MessageBox.Show(Translate.LngF("Nebyla provedena žádná změna v nastavení"), "Popis vypočtů", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        Close();
      }
      catch (Exception ex)
      {
        if (IsSet)
        {
          adoSQLite.RejectTransaction();
        }

        // After an error the form is not closed, so the user can retry or cancel.
        new ErrToLog("Došlo k chybě při zápisu dat!", ex, true, "Popis vypočtů");
      }
    }
  }
}
