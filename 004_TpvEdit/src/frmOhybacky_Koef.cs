/*
 * Lists the records that belong to one type id in a read-only grid and lets the user add, edit,
 * remove or copy them. On Load the form builds its query strings, adds history columns when the
 * query calls for them, and fills the grid through NactiGrid; every change reloads the grid
 * through that same method. Buttons, the context menu and double-click all run the same handlers.
 * Each handler first checks fce.EnableEditForUltimateVersion(true) and then acts on the selected
 * row's hidden id. The id_Typ value from the constructor filters the grid, is passed to the edit
 * dialog and is written into each copied record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace TpvEdit
{
	public class frmOhybacky_Koef : frmBaseEdit
	{
		/// <summary>
		/// Owns imageList1 and toolTip1, and is disposed in Dispose.
		/// </summary>
		private IContainer components;

		private ImageList imageList1;

		private global::TpvControls.MyButton myButton1;

		private global::TpvControls.MyButton myButton2;

		private global::TpvControls.MyButton myButtonPridatDoRady;

		private global::TpvControls.MyButton myButtonBackWards;

		private global::TpvControls.MylblGradient mylblGradient1;

		private global::TpvControls.MyDataGridView dataGridView1;

		private ToolTip toolTip1;

		private global::TpvControls.MyButton myButtonPorovnat;

		/// <summary>
		/// Hidden key column; the edit, remove and copy handlers read the selected record's id from
		/// it.
		/// </summary>
		private DataGridViewTextBoxColumn id;

		/// <summary>
		/// Its displayed text fills in the input box when a record is copied.
		/// </summary>
		private DataGridViewTextBoxColumn koef;

		private DataGridViewTextBoxColumn pozn;

		private DataGridViewTextBoxColumn co2;

		private DataGridViewTextBoxColumn id_TypColumn;

		private DataGridViewTextBoxColumn datum;

		private DataGridViewTextBoxColumn pocitac;

		private DataGridViewTextBoxColumn uzivatelVytvoril;

		private DataGridViewTextBoxColumn uzivatel;

		private DataGridViewTextBoxColumn tpvver;

		private DataGridViewTextBoxColumn ZalozeniDatum;

		private DataGridViewTextBoxColumn ZalozeniPocitac;

		private DataGridViewTextBoxColumn ZalozeniUzivatel;

		private DataGridViewCheckBoxColumn storno;

		/// <summary>
		/// id_Typ is stored after InitializeComponent and filters every later grid load.
		/// </summary>
		public frmOhybacky_Koef(int id_Typ)
		{
			InitializeComponent();
			this.id_Typ = id_Typ;
		}

		private void frmOhybacky_Koef_Load(object sender, EventArgs e)
		{
			// This value is also passed to SelectRowByLastId and StornoDbItem, so all three refer
			// to the same source.
			string text = c.al(2020145751);
			string text2 = c.al(2020132832);
			// text3 is shared by query and queryForHistory, which differ only in the tail appended
			// to it.
			string text3 = c.al(2020142091) + text + c.al(2020142120) + text2 + c.al(2020145762) + text2 + c.al(2020145675) + text2 + c.al(2020145688) + text2 + c.al(2020145703) + text2 + c.al(2020145713);
			query = c.al(2020277000) + text3 + c.al(2020145357);
			queryForHistory = c.al(2020277000) + text3 + c.al(2020145275);
			queryForInfo = c.al(2020143772) + text + c.al(2020144119);
			dataGridView1.ContextMenuStrip = contextMenuStrip1;
			// History columns are inserted before NactiGrid binds data, so the grid has them when
			// it is filled.
			if (query.Contains(c.al(2020137635)))
			{
				InsertColForHistory(dataGridView1);
			}
			NactiGrid();
		}

		/// <summary>
		/// The context menu routes to the button handlers with null arguments, which those handlers
		/// never read.
		/// </summary>
		protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
		{
			myButtonPridatDoRady_Click(null, null);
		}

		protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
		{
			myButton2_Click(null, null);
		}

		protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
		{
			myButtonBackWards_Click(null, null);
		}

		/// <summary>
		/// Each call builds a fresh AdoSQLite bound to id_Typ and replaces the DataSource. With
		/// AutoGenerateColumns off, only the columns added in InitializeComponent show, matched by
		/// DataPropertyName. Scroll position and selection are lost, so callers restore them.
		/// </summary>
		protected override void NactiGrid()
		{
			tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
			adoSQLite.SetQuery = query;
			adoSQLite.AddParameter(c.al(2020139082), id_Typ);
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.DataSource = adoSQLite.ReturnDataTable();
			fce.setColumnsWidth(dataGridView1, false, 55, true, false);
		}

		private void myButton2_Click(object sender, EventArgs e)
		{
			if (fce.EnableEditForUltimateVersion(true))
			{
				// SelectedRow returns -1 when nothing is selected, and the handler then does
				// nothing.
				int rowIndex = fce.SelectedRow(dataGridView1);
				if (rowIndex != -1)
				{
					// int.Parse throws if the hidden id cell is not an integer.
					int id = int.Parse(dataGridView1[this.id.Name, rowIndex].FormattedValue.ToString());
					frmOhybacky_Koef_Edit frmEdit = new frmOhybacky_Koef_Edit(id, id_Typ);
					frmEdit.StartPosition = FormStartPosition.CenterParent;
					new tpv.Localization(frmEdit, toolTip1);
					if (frmEdit.ShowDialog() == DialogResult.OK)
					{
						// The scroll position is saved before the reload, and the row is
						// reselected by its old index. That index hits the same record only while
						// the reload keeps the row order.
						int firstDisplayedScrollingRowIndex = dataGridView1.FirstDisplayedScrollingRowIndex;
						NactiGrid();
						dataGridView1.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
						dataGridView1.Rows[rowIndex].Selected = true;
					}
				}
			}
		}

		private void myButtonPridatDoRady_Click(object sender, EventArgs e)
		{
			if (fce.EnableEditForUltimateVersion(true))
			{
				// Passes -1 instead of a row id; after a save, the new row is found with
				// SelectRowByLastId rather than by index.
				frmOhybacky_Koef_Edit frmEdit = new frmOhybacky_Koef_Edit(-1, id_Typ);
				frmEdit.StartPosition = FormStartPosition.CenterParent;
				new tpv.Localization(frmEdit, toolTip1);
				if (frmEdit.ShowDialog() == DialogResult.OK)
				{
					NactiGrid();
					fce.SelectRowByLastId(dataGridView1, c.al(2020145751));
				}
			}
		}

		/// <summary>
		/// The steps run in order: edit check, selection, confirmation, refusal of id 1, a usage
		/// check, then StornoDbItem.
		/// </summary>
		private void myButtonBackWards_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion(true))
			{
				return;
			}
			int rowIndex = fce.SelectedRow(dataGridView1);
			if (rowIndex == -1)
			{
				return;
			}
			int selectedId = int.Parse(dataGridView1[id.Name, rowIndex].Value.ToString());
			if (MessageBox.Show(tpv.Translate.LngM(c.al(2020145547), c.al(2020145565)), c.al(2020133062), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return;
			}
			if (selectedId == 1)
			{
				MessageBox.Show(tpv.Translate.LngM(c.al(2020187663), c.al(2020187651)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Rows from every returned table are summed. For example, tables with 0 and 2 rows
			// give 2, which blocks removal.
			tpv.AdoSQLiteSaveDb adoSQLiteSaveDb = new tpv.AdoSQLiteSaveDb(false, false);
			adoSQLiteSaveDb.SetQuery = c.al(2020207018);
			adoSQLiteSaveDb.AddParameter(c.al(2020134473), selectedId);
			adoSQLiteSaveDb.AddParameter(c.al(2020146712), 45);
			int usageCount = 0;
			DataSet dataSet = adoSQLiteSaveDb.ReturnDataSet();
			for (int i = 0; i < dataSet.Tables.Count; i++)
			{
				usageCount += dataSet.Tables[i].Rows.Count;
			}
			if (usageCount > 0)
			{
				MessageBox.Show(tpv.Translate.LngM(c.al(2020206966), c.al(2020206858)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// If removal fails, the error is logged and the grid is not reloaded.
			try
			{
				fce.StornoDbItem(c.al(2020145751), selectedId, true);
				NactiGrid();
				new tpv.log(base.Text, -1, 7, selectedId).UlozitLog();
				MessageBox.Show(tpv.Translate.LngM(c.al(2020137805), c.al(2020137798)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				new tpv.ErrToLog(ex, base.Text, true, c.al(2020133062));
			}
		}

		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			myButton2_Click(null, null);
		}

		/// <summary>
		/// IsInteger2 maps a non-integer id to -1, which ends the copy without an exception.
		/// </summary>
		private void myButtonPorovnat_Click(object sender, EventArgs e)
		{
			if (fce.EnableEditForUltimateVersion(true))
			{
				int rowIndex = fce.SelectedRow(dataGridView1);
				if (rowIndex != -1)
				{
					int selectedId = fce.IsInteger2(dataGridView1[this.id.Index, rowIndex].FormattedValue.ToString(), -1, true);
					if (selectedId != -1)
					{
						tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
						try
						{
							// Cancelling the input box returns before any database work.
							tpv.InputBoxResult inputBoxResult = tpv.InputBox.Show(tpv.Translate.LngM(c.al(2020147131), c.al(2020147023)), tpv.Translate.LngM(c.al(2020147030), c.al(2020147050)), dataGridView1[koef.Name, rowIndex].FormattedValue.ToString());
							if (inputBoxResult.ReturnCode != DialogResult.OK)
							{
								return;
							}
							adoSQLite.SetQuery = c.al(2020147062);
							adoSQLite.AddParameter(c.al(2020141656), inputBoxResult.Text.Trim());
							adoSQLite.AddParameter(c.al(2020133984), id_Typ);
							// The count checks the trimmed text within the current id_Typ; the
							// warning shows the untrimmed text.
							if (int.Parse(adoSQLite.ReturnOneValue()) > 0)
							{
								MessageBox.Show(string.Format(tpv.Translate.LngM(c.al(2020141685), c.al(2020141582)), inputBoxResult.Text), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return;
							}
							// A new AdoSQLite runs the insert instead of the one that ran the
							// count.
							adoSQLite = new tpv.AdoSQLite();
							adoSQLite.SetQuery = fceDb.GetInsertForNewKoef();
							adoSQLite.AddParameter(c.al(2020146408), inputBoxResult.Text.Trim());
							adoSQLite.AddParameter(c.al(2020134473), selectedId);
							// Stamps the copy with the current time, machine name, OS user and
							// application logon name.
							adoSQLite.AddParameter(c.al(2020134787), DateTime.Now);
							adoSQLite.AddParameter(c.al(2020134806), Environment.MachineName);
							adoSQLite.AddParameter(c.al(2020134819), Environment.UserName);
							adoSQLite.AddParameter(c.al(2020134835), tpv.App.LogonName);
							adoSQLite.ExecuteCommand();
							new tpv.log(base.Text, id_Typ, 6, selectedId).UlozitLog();
							NactiGrid();
						}
						catch (Exception ex)
						{
							new tpv.ErrToLog(ex, base.Text, true, c.al(2020133062));
						}
					}
				}
			}
		}

		/// <summary>
		/// Disposes the components container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places the controls and grid columns. It attaches the click, double-click and
		/// Load handlers and sets the grid to read-only, single full-row selection.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmOhybacky_Koef));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			imageList1 = new ImageList(components);
			myButton1 = new global::TpvControls.MyButton();
			myButton2 = new global::TpvControls.MyButton();
			myButtonPridatDoRady = new global::TpvControls.MyButton();
			myButtonBackWards = new global::TpvControls.MyButton();
			mylblGradient1 = new global::TpvControls.MylblGradient();
			dataGridView1 = new global::TpvControls.MyDataGridView();
			id = new DataGridViewTextBoxColumn();
			koef = new DataGridViewTextBoxColumn();
			pozn = new DataGridViewTextBoxColumn();
			co2 = new DataGridViewTextBoxColumn();
			id_TypColumn = new DataGridViewTextBoxColumn();
			datum = new DataGridViewTextBoxColumn();
			pocitac = new DataGridViewTextBoxColumn();
			uzivatelVytvoril = new DataGridViewTextBoxColumn();
			uzivatel = new DataGridViewTextBoxColumn();
			tpvver = new DataGridViewTextBoxColumn();
			ZalozeniDatum = new DataGridViewTextBoxColumn();
			ZalozeniPocitac = new DataGridViewTextBoxColumn();
			ZalozeniUzivatel = new DataGridViewTextBoxColumn();
			storno = new DataGridViewCheckBoxColumn();
			toolTip1 = new ToolTip(components);
			myButtonPorovnat = new global::TpvControls.MyButton();
			((ISupportInitialize)dataGridView1).BeginInit();
			SuspendLayout();
			imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(c.al(2020131979));
			imageList1.TransparentColor = Color.Transparent;
			imageList1.Images.SetKeyName(0, c.al(2020139437));
			imageList1.Images.SetKeyName(1, c.al(2020133055));
			imageList1.Images.SetKeyName(2, c.al(2020139426));
			imageList1.Images.SetKeyName(3, c.al(2020133037));
			imageList1.Images.SetKeyName(4, c.al(2020139337));
			myButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			myButton1.BackColor = Color.Gainsboro;
			myButton1.DialogResult = DialogResult.Cancel;
			myButton1.ImageAlign = ContentAlignment.MiddleLeft;
			myButton1.ImageIndex = 1;
			myButton1.ImageList = imageList1;
			myButton1.Location = new Point(782, 394);
			myButton1.Name = c.al(2020132227);
			myButton1.RoundCorners = global::TpvControls.Corners.All;
			myButton1.Size = new Size(101, 23);
			myButton1.TabIndex = 47;
			myButton1.Text = c.al(2020132243);
			myButton1.Click += delegate
			{
				Close();
			};
			myButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			myButton2.BackColor = Color.Gainsboro;
			myButton2.ImageAlign = ContentAlignment.MiddleLeft;
			myButton2.ImageIndex = 2;
			myButton2.ImageList = imageList1;
			myButton2.Location = new Point(782, 134);
			myButton2.Name = c.al(2020139353);
			myButton2.RoundCorners = global::TpvControls.Corners.All;
			myButton2.Size = new Size(101, 23);
			myButton2.TabIndex = 49;
			myButton2.Text = c.al(2020139370);
			myButton2.Click += myButtonBackWards_Click;
			myButtonPridatDoRady.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			myButtonPridatDoRady.BackColor = Color.Gainsboro;
			myButtonPridatDoRady.ImageAlign = ContentAlignment.MiddleLeft;
			myButtonPridatDoRady.ImageIndex = 4;
			myButtonPridatDoRady.ImageList = imageList1;
			myButtonPridatDoRady.Location = new Point(782, 105);
			myButtonPridatDoRady.Name = c.al(2020139381);
			myButtonPridatDoRady.RoundCorners = global::TpvControls.Corners.All;
			myButtonPridatDoRady.Size = new Size(101, 23);
			myButtonPridatDoRady.TabIndex = 50;
			myButtonPridatDoRady.Text = c.al(2020135199);
			myButtonPridatDoRady.Click += myButtonPridatDoRady_Click;
			myButtonBackWards.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			myButtonBackWards.BackColor = Color.Gainsboro;
			myButtonBackWards.ImageAlign = ContentAlignment.MiddleLeft;
			myButtonBackWards.ImageIndex = 3;
			myButtonBackWards.ImageList = imageList1;
			myButtonBackWards.Location = new Point(782, 76);
			myButtonBackWards.Name = c.al(2020132937);
			myButtonBackWards.RoundCorners = global::TpvControls.Corners.All;
			myButtonBackWards.Size = new Size(101, 23);
			myButtonBackWards.TabIndex = 48;
			myButtonBackWards.Text = c.al(2020132952);
			myButtonBackWards.Click += myButton2_Click;
			mylblGradient1.Barva1 = Color.DimGray;
			mylblGradient1.Barva2 = Color.Black;
			mylblGradient1.BarvaPera = Color.Black;
			mylblGradient1.Dock = DockStyle.Top;
			mylblGradient1.Font = new Font(c.al(2020132399), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			mylblGradient1.ForeColor = Color.White;
			mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			mylblGradient1.Location = new Point(0, 24);
			mylblGradient1.Name = c.al(2020132922);
			mylblGradient1.Size = new Size(889, 49);
			mylblGradient1.TabIndex = 46;
			mylblGradient1.Text = c.al(2020276330);
			mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AllowUserToResizeColumns = false;
			dataGridView1.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = Color.Gainsboro;
			dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Columns.AddRange(id, koef, pozn, co2, id_TypColumn, datum, pocitac, uzivatelVytvoril, uzivatel, tpvver, ZalozeniDatum, ZalozeniPocitac, ZalozeniUzivatel, storno);
			dataGridView1.CustomBackColorForAlternateRow = Color.Gainsboro;
			dataGridView1.CustomSelectionBackColor = Color.Silver;
			dataGridView1.CustomSelectionForeColor = Color.Black;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
			dataGridView1.DrawString = c.al(2020132969);
			dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
			dataGridView1.Location = new Point(3, 76);
			dataGridView1.MultiSelect = false;
			dataGridView1.Name = c.al(2020132910);
			dataGridView1.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView1.Size = new Size(773, 341);
			dataGridView1.TabIndex = 45;
			dataGridView1.UseAlternateRowsCellsStyle = true;
			dataGridView1.UseBorderSelectedCell = false;
			dataGridView1.UseBorderSelectedRow = true;
			dataGridView1.UseClearSelection = false;
			dataGridView1.UseCustomSelection = false;
			dataGridView1.UsePaintBackground = false;
			dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
			id.DataPropertyName = c.al(2020133250);
			id.HeaderText = c.al(2020133250);
			id.Name = c.al(2020133269);
			id.ReadOnly = true;
			id.Visible = false;
			koef.DataPropertyName = c.al(2020133898);
			koef.HeaderText = c.al(2020140638);
			koef.Name = c.al(2020140626);
			koef.ReadOnly = true;
			pozn.DataPropertyName = c.al(2020083512);
			pozn.HeaderText = c.al(2020082889);
			pozn.Name = c.al(2020169173);
			pozn.ReadOnly = true;
			co2.DataPropertyName = c.al(2020208161);
			co2.HeaderText = c.al(2020115996);
			co2.Name = c.al(2020186437);
			co2.ReadOnly = true;
			co2.Visible = false;
			id_TypColumn.DataPropertyName = c.al(2020146328);
			id_TypColumn.HeaderText = c.al(2020146328);
			id_TypColumn.Name = c.al(2020146322);
			id_TypColumn.ReadOnly = true;
			id_TypColumn.Visible = false;
			datum.DataPropertyName = c.al(2020146264);
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			datum.DefaultCellStyle = dataGridViewCellStyle5;
			datum.HeaderText = c.al(2020146259);
			datum.Name = c.al(2020146275);
			datum.ReadOnly = true;
			pocitac.DataPropertyName = c.al(2020115107);
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			pocitac.DefaultCellStyle = dataGridViewCellStyle6;
			pocitac.HeaderText = c.al(2020115107);
			pocitac.Name = c.al(2020115130);
			pocitac.ReadOnly = true;
			uzivatelVytvoril.DataPropertyName = c.al(2020115017);
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			uzivatelVytvoril.DefaultCellStyle = dataGridViewCellStyle7;
			uzivatelVytvoril.HeaderText = c.al(2020208215);
			uzivatelVytvoril.Name = c.al(2020115008);
			uzivatelVytvoril.ReadOnly = true;
			uzivatel.DataPropertyName = c.al(2020114643);
			uzivatel.HeaderText = c.al(2020114643);
			uzivatel.Name = c.al(2020114674);
			uzivatel.ReadOnly = true;
			uzivatel.Visible = false;
			tpvver.DataPropertyName = c.al(2020146336);
			tpvver.HeaderText = c.al(2020146362);
			tpvver.Name = c.al(2020198047);
			tpvver.ReadOnly = true;
			ZalozeniDatum.DataPropertyName = c.al(2020208248);
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			ZalozeniDatum.DefaultCellStyle = dataGridViewCellStyle8;
			ZalozeniDatum.HeaderText = c.al(2020276251);
			ZalozeniDatum.Name = c.al(2020208150);
			ZalozeniDatum.ReadOnly = true;
			ZalozeniPocitac.DataPropertyName = c.al(2020191957);
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			ZalozeniPocitac.DefaultCellStyle = dataGridViewCellStyle9;
			ZalozeniPocitac.HeaderText = c.al(2020276259);
			ZalozeniPocitac.Name = c.al(2020191873);
			ZalozeniPocitac.ReadOnly = true;
			ZalozeniUzivatel.DataPropertyName = c.al(2020191855);
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			ZalozeniUzivatel.DefaultCellStyle = dataGridViewCellStyle10;
			ZalozeniUzivatel.HeaderText = c.al(2020276716);
			ZalozeniUzivatel.Name = c.al(2020276720);
			ZalozeniUzivatel.ReadOnly = true;
			storno.DataPropertyName = c.al(2020114560);
			storno.HeaderText = c.al(2020114582);
			storno.Name = c.al(2020114596);
			storno.ReadOnly = true;
			myButtonPorovnat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			myButtonPorovnat.BackColor = Color.Gainsboro;
			myButtonPorovnat.Location = new Point(782, 163);
			myButtonPorovnat.Name = c.al(2020114614);
			myButtonPorovnat.RoundCorners = global::TpvControls.Corners.All;
			myButtonPorovnat.Size = new Size(101, 23);
			myButtonPorovnat.TabIndex = 74;
			myButtonPorovnat.Text = c.al(2020114499);
			toolTip1.SetToolTip(myButtonPorovnat, c.al(2020114556));
			myButtonPorovnat.Click += myButtonPorovnat_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = myButton1;
			ClientSize = new Size(889, 422);
			Controls.Add(myButtonPorovnat);
			Controls.Add(myButton1);
			Controls.Add(myButton2);
			Controls.Add(myButtonPridatDoRady);
			Controls.Add(myButtonBackWards);
			Controls.Add(dataGridView1);
			Controls.Add(mylblGradient1);
			MaximizeBox = false;
			MinimumSize = new Size(800, 400);
			Name = c.al(2020276637);
			Text = c.al(2020276650);
			Load += frmOhybacky_Koef_Load;
			Controls.SetChildIndex(mylblGradient1, 0);
			Controls.SetChildIndex(dataGridView1, 0);
			Controls.SetChildIndex(myButtonBackWards, 0);
			Controls.SetChildIndex(myButtonPridatDoRady, 0);
			Controls.SetChildIndex(myButton2, 0);
			Controls.SetChildIndex(myButton1, 0);
			Controls.SetChildIndex(myButtonPorovnat, 0);
			((ISupportInitialize)dataGridView1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
