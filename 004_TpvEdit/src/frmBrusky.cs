/*
 * Shows the records of one type, chosen by the id_Typ passed to the constructor, in a read-only
 * grid, and lets the user add, edit, copy and delete them. Load builds the query strings into the
 * inherited query fields, and NactiGrid runs query with id_Typ to rebind the grid. Each action
 * handler first checks fce.EnableEditForUltimateVersion, reads the selected row, and calls
 * NactiGrid after a change. The context-menu overrides and the double-click handler pass null
 * arguments to the same button handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
	public partial class frmBrusky : frmBaseEdit
	{
		private IContainer components;

		public frmBrusky(int id_Typ)
		{
			InitializeComponent();
			// The Load event fires after the constructor, so id_Typ is set before NactiGrid first
			// uses it as a query parameter.
			this.id_Typ = id_Typ;
		}

		private void frmBrusky_Load(object sender, EventArgs e)
		{
			string tableName = c.al(2020145751);
			string prefix = c.al(2020132832);
			string columns = c.al(2020142091) + tableName + c.al(2020142120) + prefix + c.al(2020145762) + prefix + c.al(2020145675) + prefix + c.al(2020145688) + prefix + c.al(2020145703) + prefix + c.al(2020145713);
			query = c.al(2020146115) + columns + c.al(2020145357);
			queryForHistory = c.al(2020146115) + columns + c.al(2020145275);
			queryForInfo = c.al(2020143772) + tableName + c.al(2020144119);
			dgvBrusky.ContextMenuStrip = contextMenuStrip1;
			// An extra history column is inserted into the grid only when the built query contains
			// this fragment.
			if (query.Contains(c.al(2020137635)))
			{
				InsertColForHistory(dgvBrusky);
			}

			NactiGrid();
		}

		protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
		{
			btnNew_Click(null, null);
		}

		protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
		{
			btnEdit_Click(null, null);
		}

		protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
		{
			btnDelete_Click(null, null);
		}

		protected override void NactiGrid()
		{
			AdoSQLite adoSq = new AdoSQLite();
			adoSq.SetQuery = query;
			adoSq.AddParameter(c.al(2020139082), id_Typ);
			// Without automatic column generation, only the designer columns are shown, each bound
			// through its DataPropertyName.
			dgvBrusky.AutoGenerateColumns = false;
			dgvBrusky.DataSource = adoSq.ReturnDataTable();
			fce.setColumnsWidth(dgvBrusky, false, 55, true, false);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion(true))
			{
				return;
			}

			int radek = fce.SelectedRow(dgvBrusky);
			if (radek == -1)
			{
				return;
			}

			// The id comes from the hidden colId column of the selected row; int.Parse throws if
			// that value is not an integer.
			int id = int.Parse(dgvBrusky[colId.Name, radek].Value.ToString());
			frmBrusky_Edit frmBrusky_Edit = new frmBrusky_Edit(id, id_Typ);
			frmBrusky_Edit.StartPosition = FormStartPosition.CenterParent;
			new Localization(frmBrusky_Edit, toolTip1);
			// The grid is reloaded only when the dialog returns OK, so a cancelled edit leaves it
			// as it was.
			DialogResult dialogResult = frmBrusky_Edit.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				NactiGrid();
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion(true))
			{
				return;
			}

			frmNovyStrojTrObr frmNovyStrojTrObr = new frmNovyStrojTrObr(id_Typ);
			frmNovyStrojTrObr.StartPosition = FormStartPosition.CenterParent;
			new Localization(frmNovyStrojTrObr, toolTip1);
			DialogResult dialogResult = frmNovyStrojTrObr.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				NactiGrid();
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion(true))
			{
				return;
			}

			int radek = fce.SelectedRow(dgvBrusky);
			if (radek == -1)
			{
				return;
			}

			int id = int.Parse(dgvBrusky[colId.Name, radek].Value.ToString());
			DialogResult dialogResult = MessageBox.Show(Translate.LngM(c.al(2020145547), c.al(2020145565)), c.al(2020133062), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (dialogResult != DialogResult.Yes) return;

			AdoSQLite adoSQLite = new AdoSQLite();
			// The count uses the selected row's column3 text and id_Typ; a result of 1 or less
			// stops the delete with a message.
			adoSQLite.SetQuery = c.al(2020145572);
			adoSQLite.AddParameter(c.al(2020145433), dgvBrusky[column3.Name, radek].FormattedValue.ToString());
			adoSQLite.AddParameter(c.al(2020139082), id_Typ);
			int pocetPouziti = 0;
			if (adoSQLite.ReturnIntOneValue() <= 1)
			{
				MessageBox.Show(Translate.LngM(c.al(2020145426), c.al(2020145447)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			adoSQLite = new AdoSQLiteSaveDb(false, false);
			adoSQLite.SetQuery = c.al(2020146764);
			adoSQLite.AddParameter(c.al(2020134473), id);
			adoSQLite.AddParameter(c.al(2020146712), id_Typ);
			// Any row in any table of the returned DataSet counts as a use. For example, tables
			// with 0 and 3 rows give pocetPouziti 3, and the delete is refused.
			DataSet dataSet = adoSQLite.ReturnDataSet();
			for (int i = 0; i < dataSet.Tables.Count; i++)
			{
				pocetPouziti += dataSet.Tables[i].Rows.Count;
			}

			if (pocetPouziti > 0)
			{
				MessageBox.Show(Translate.LngM(c.al(2020146729), c.al(2020146722)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			try
			{
				// The grid is reloaded before the log entry with action code 7 is saved; a failure
				// in any of these steps goes to ErrToLog.
				fce.StornoDbItem(c.al(2020145751), id, true);
				NactiGrid();
				log log = new log(Text, -1, 7, id);
				log.UlozitLog();
				MessageBox.Show(Translate.LngM(c.al(2020137805), c.al(2020137798)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				new ErrToLog(ex, Text, true, c.al(2020133062));
			}
		}

		private void dgvBrusky_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btnEdit_Click(null, null);
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion(true)) return;

			int radek = fce.SelectedRow(dgvBrusky);
			if (radek == -1) return;

			// Unlike the edit and delete handlers, this one parses the id with a fallback of -1,
			// so a value that is not an integer ends the copy quietly.
			int id = fce.IsInteger2(dgvBrusky[colId.Index, radek].FormattedValue.ToString(), -1, true);
			if (id == -1) return;
			
			AdoSQLite adoSQLite = new AdoSQLite();
			try
			{
				// The input box starts with the selected row's name; anything other than OK
				// cancels the copy.
				InputBoxResult inputBoxResult = InputBox.Show(Translate.LngM(c.al(2020147131), c.al(2020147023)), Translate.LngM(c.al(2020147030), c.al(2020147050)), dgvBrusky[colName.Name, radek].FormattedValue.ToString());
				if (inputBoxResult.ReturnCode != DialogResult.OK)
				{
					return;
				}

				adoSQLite.SetQuery = c.al(2020147062);
				adoSQLite.AddParameter(c.al(2020141656), inputBoxResult.Text.Trim());
				adoSQLite.AddParameter(c.al(2020133984), id_Typ);
				// A count above zero means the trimmed name already exists for this id_Typ, so the
				// copy stops.
				int pocet = int.Parse(adoSQLite.ReturnOneValue());
				if (pocet > 0)
				{
					MessageBox.Show(string.Format(Translate.LngM(c.al(2020141685), c.al(2020141582)), inputBoxResult.Text), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// A new instance is used for the insert instead of the one that holds the count
				// query's parameters.
				adoSQLite = new AdoSQLite();
				adoSQLite.SetQuery = fceDb.GetInsertForNewKoef();
				adoSQLite.AddParameter(c.al(2020146408), inputBoxResult.Text.Trim());
				// The selected record's id is passed along with the new name, plus the time,
				// machine, user and logon name of the person making the copy.
				adoSQLite.AddParameter(c.al(2020134473), id);
				adoSQLite.AddParameter(c.al(2020134787), DateTime.Now);
				adoSQLite.AddParameter(c.al(2020134806), Environment.MachineName);
				adoSQLite.AddParameter(c.al(2020134819), Environment.UserName);
				adoSQLite.AddParameter(c.al(2020134835), App.LogonName);
				adoSQLite.ExecuteCommand();
				log log = new log(Text, id_Typ, 6, id);
				log.UlozitLog();
				NactiGrid();
			}
			catch (Exception ex)
			{
				new ErrToLog(ex, Text, true, c.al(2020133062));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
