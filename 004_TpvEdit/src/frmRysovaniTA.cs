/*
 * Shows the rows of VyrRS_Rys_Radky in a read-only grid and opens frmRysovaniTAB_Edit either to
 * split a drawing set into a new part or to edit the selected part. On load the form stores its
 * data, history and info queries on the base form, then NactiGrid runs the data query and binds
 * the result. When a dialog closes with OK, the grid is reloaded and a row is selected again: the
 * edited row after Upravit, or the last inserted ID after Rozdelit. Double-clicking a cell and the
 * context menu items call the same button handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
	public class frmRysovaniTA : frmBaseEdit
	{
		private IContainer components;

		private ImageList imageList1;

		private ToolTip toolTip1;

		private ImageList imageList2;

		private MyButton btnXStorno;

		private MyButton btnImport;

		private MyButton btnRozdelit;

		private MyButton btnUpravit;

		private MylblGradient nadpis;

		private ToolTip toolTip2;

		private MyDataGridView TplNCFrs;

		private DataGridViewTextBoxColumn sID;

		private DataGridViewTextBoxColumn cDil;

		private DataGridViewTextBoxColumn Mnozstvi;

		public frmRysovaniTA()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmRysovaniTA));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.imageList1 = new ImageList(this.components);
			this.toolTip1 = new ToolTip(this.components);
			this.imageList2 = new ImageList(this.components);
			this.btnXStorno = new MyButton();
			this.btnImport = new MyButton();
			this.btnRozdelit = new MyButton();
			this.btnUpravit = new MyButton();
			this.nadpis = new MylblGradient();
			this.toolTip2 = new ToolTip(this.components);
			this.TplNCFrs = new MyDataGridView();
			this.sID = new DataGridViewTextBoxColumn();
			this.cDil = new DataGridViewTextBoxColumn();
			this.Mnozstvi = new DataGridViewTextBoxColumn();
			((ISupportInitialize)this.TplNCFrs).BeginInit();
			base.SuspendLayout();
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("eyq.ImageStream");
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "filter.gif");
			this.imageList1.Images.SetKeyName(1, "filtr_odd.gif");
			this.imageList1.Images.SetKeyName(2, "table1.gif");
			this.imageList1.Images.SetKeyName(3, "europe_edit.gif");
			this.imageList1.Images.SetKeyName(4, "Find2.gif");
			this.imageList2.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("eys.ImageStream");
			this.imageList2.TransparentColor = Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "filter.gif");
			this.imageList2.Images.SetKeyName(1, "filtr_odd.gif");
			this.imageList2.Images.SetKeyName(2, "table1.gif");
			this.imageList2.Images.SetKeyName(3, "europe_edit.gif");
			this.imageList2.Images.SetKeyName(4, "Find2.gif");
			this.btnXStorno.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnXStorno.BackColor = Color.Gainsboro;
			this.btnXStorno.DialogResult = DialogResult.Cancel;
			this.btnXStorno.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnXStorno.ImageIndex = 1;
			this.btnXStorno.ImageList = this.imageList2;
			this.btnXStorno.Location = new Point(313, 302);
			this.btnXStorno.Name = "btnXStorno";
			this.btnXStorno.RoundCorners = Corners.All;
			this.btnXStorno.Size = new Size(101, 23);
			this.btnXStorno.TabIndex = 17;
			this.btnXStorno.Text = "Storno (Esc)";
			this.btnXStorno.Click += new EventHandler(this.btnXStorno_Click);
			this.btnImport.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnImport.BackColor = Color.Gainsboro;
			this.btnImport.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnImport.ImageIndex = 2;
			this.btnImport.ImageList = this.imageList2;
			this.btnImport.Location = new Point(313, 134);
			this.btnImport.Name = "btnImport";
			this.btnImport.RoundCorners = Corners.All;
			this.btnImport.Size = new Size(101, 23);
			this.btnImport.TabIndex = 19;
			this.btnImport.Text = "Import";
			this.btnImport.Visible = false;
			this.btnImport.Click += new EventHandler(this.btnImport_Click);
			this.btnRozdelit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnRozdelit.BackColor = Color.Gainsboro;
			this.btnRozdelit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnRozdelit.ImageIndex = 4;
			this.btnRozdelit.ImageList = this.imageList2;
			this.btnRozdelit.Location = new Point(313, 105);
			this.btnRozdelit.Name = "btnRozdelit";
			this.btnRozdelit.RoundCorners = Corners.All;
			this.btnRozdelit.Size = new Size(101, 23);
			this.btnRozdelit.TabIndex = 20;
			this.btnRozdelit.Text = "&Rozdělit";
			this.btnRozdelit.Click += new EventHandler(this.btnRozdelit_Click);
			this.btnUpravit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnUpravit.BackColor = Color.Gainsboro;
			this.btnUpravit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnUpravit.ImageIndex = 3;
			this.btnUpravit.ImageList = this.imageList2;
			this.btnUpravit.Location = new Point(313, 76);
			this.btnUpravit.Name = "btnUpravit";
			this.btnUpravit.RoundCorners = Corners.All;
			this.btnUpravit.Size = new Size(101, 23);
			this.btnUpravit.TabIndex = 18;
			this.btnUpravit.Text = "&Upravit";
			this.btnUpravit.Click += new EventHandler(this.btnUpravit_Click);
			this.nadpis.Barva1 = Color.DimGray;
			this.nadpis.Barva2 = Color.Black;
			this.nadpis.BarvaPera = Color.Black;
			this.nadpis.Dock = DockStyle.Top;
			this.nadpis.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.nadpis.ForeColor = Color.White;
			this.nadpis.LinGradMode = LinearGradientMode.Vertical;
			this.nadpis.Location = new Point(0, 24);
			this.nadpis.Name = "nadpis";
			this.nadpis.Size = new Size(422, 49);
			this.nadpis.TabIndex = 16;
			this.nadpis.Text = "Rozdělení rysovací sestavy na díly";
			this.nadpis.TextAlign = ContentAlignment.MiddleCenter;
			this.TplNCFrs.AllowUserToAddRows = false;
			this.TplNCFrs.AllowUserToDeleteRows = false;
			this.TplNCFrs.AllowUserToResizeColumns = false;
			this.TplNCFrs.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = Color.Gainsboro;
			this.TplNCFrs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.TplNCFrs.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.TplNCFrs.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.TplNCFrs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.TplNCFrs.Columns.AddRange(new DataGridViewColumn[]
			{
				this.sID,
				this.cDil,
				this.Mnozstvi
			});
			this.TplNCFrs.CustomBackColorForAlternateRow = Color.Gainsboro;
			this.TplNCFrs.CustomSelectionBackColor = Color.Silver;
			this.TplNCFrs.CustomSelectionForeColor = Color.Black;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.TplNCFrs.DefaultCellStyle = dataGridViewCellStyle2;
			this.TplNCFrs.DrawString = "";
			this.TplNCFrs.EditMode = DataGridViewEditMode.EditOnEnter;
			this.TplNCFrs.Location = new Point(3, 76);
			this.TplNCFrs.MultiSelect = false;
			this.TplNCFrs.Name = "TplNCFrs";
			this.TplNCFrs.ReadOnly = true;
			this.TplNCFrs.RowHeadersVisible = false;
			this.TplNCFrs.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.TplNCFrs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.TplNCFrs.Size = new Size(304, 249);
			this.TplNCFrs.TabIndex = 15;
			this.TplNCFrs.UseAlternateRowsCellsStyle = true;
			this.TplNCFrs.UseBorderSelectedCell = false;
			this.TplNCFrs.UseBorderSelectedRow = true;
			this.TplNCFrs.UseClearSelection = false;
			this.TplNCFrs.UseCustomSelection = false;
			this.TplNCFrs.UsePaintBackground = false;
			this.TplNCFrs.CellDoubleClick += new DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e)
			{
				this.btnUpravit_Click(null, null);
			});
			this.sID.DataPropertyName = "ID";
			this.sID.HeaderText = "ID";
			this.sID.Name = "sID";
			this.sID.ReadOnly = true;
			this.sID.Visible = false;
			this.cDil.DataPropertyName = "cDil";
			this.cDil.HeaderText = "Číslo dílu";
			this.cDil.Name = "cDil";
			this.cDil.ReadOnly = true;
			this.Mnozstvi.DataPropertyName = "Mnozstvi";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Mnozstvi.DefaultCellStyle = dataGridViewCellStyle3;
			this.Mnozstvi.HeaderText = "Množství";
			this.Mnozstvi.Name = "Mnozstvi";
			this.Mnozstvi.ReadOnly = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnXStorno;
			base.ClientSize = new Size(422, 330);
			base.Controls.Add(this.btnXStorno);
			base.Controls.Add(this.btnImport);
			base.Controls.Add(this.btnRozdelit);
			base.Controls.Add(this.btnUpravit);
			base.Controls.Add(this.TplNCFrs);
			base.Controls.Add(this.nadpis);
			base.MaximizeBox = false;
			base.MinimumSize = new Size(400, 300);
			base.Name = "frmRysovaniTA";
			this.Text = "Rozdělení rysovací sestavy na díly";
			base.Load += new EventHandler(this.frmRysovaniTA_Load);
			base.Controls.SetChildIndex(this.nadpis, 0);
			base.Controls.SetChildIndex(this.TplNCFrs, 0);
			base.Controls.SetChildIndex(this.btnUpravit, 0);
			base.Controls.SetChildIndex(this.btnRozdelit, 0);
			base.Controls.SetChildIndex(this.btnImport, 0);
			base.Controls.SetChildIndex(this.btnXStorno, 0);
			((ISupportInitialize)this.TplNCFrs).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void frmRysovaniTA_Load(object sender, EventArgs e)
		{
			string tableName = "VyrRS_Rys_Radky";
			string selectText = string.Concat(new string[]
			{
				"\r\n SELECT ",
				tableName,
				".* \r\n FROM  ",
				tableName,
				"\r\n LEFT JOIN TORRORIO_VyrRS_Rys_Radky ON TORRORIO_VyrRS_Rys_Radky.iDk = VyrRS_Rys_Radky.ID \r\n LEFT JOIN TORRORIO_Material ON TORRORIO_Material.ID = TORRORIO_VyrRS_Rys_Radky.iMat "
			});
			// Keeps a row when the left joins found no material, or when the material code is
			// neither 'ŘEZ' nor 'řez'. Without the IS NULL test, rows with no material link would
			// be dropped.
			string whereText = "\r\n WHERE (TORRORIO_Material.cMat IS NULL OR (TORRORIO_Material.cMat <> 'ŘEZ' AND TORRORIO_Material.cMat <> 'řez')) ";
			base.query = "\r\n" + selectText + whereText;
			// History and info rows are matched on the table name and listed newest first.
			base.queryForHistory = "SELECT * FROM Historie WHERE iTable = '" + tableName + "' ORDER BY ID Desc; ";
			base.queryForInfo = "SELECT * FROM Info WHERE iTable = '" + tableName + "' ORDER BY ID Desc; ";
			this.TplNCFrs.ContextMenuStrip = base.contextMenuStrip1;
			if (base.query.Contains("TORRORIO_VyrRS_Rys_Radky.ID"))
			{
				base.InsertColForHistory(this.TplNCFrs);
			}
			this.NactiGrid();
		}

		protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
		{
			this.btnRozdelit_Click(null, null);
		}

		protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
		{
			this.btnUpravit_Click(null, null);
		}

		protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
		{
			this.btnImport_Click(null, null);
		}

		protected override void NactiGrid()
		{
			// Each reload runs base.query through a new AdoSQLite and replaces the DataSource, so
			// any selection or scroll position is lost unless the caller restores it.
			AdoSQLite adoSQLite = new AdoSQLite();
			adoSQLite.SetQuery = base.query;
			this.TplNCFrs.DataSource = adoSQLite.ReturnDataTable();
			fce.setColumnsWidth(this.TplNCFrs, false, 55, true, false);
		}

		private void btnUpravit_Click(object sender, EventArgs e)
		{
			// If the edition check fails, the handler does nothing.
			if (!fce.EnableEditForUltimateVersion(true))
			{
				return;
			}
			// A value of -1 means no row is selected, so no dialog opens.
			int rowIndex = fce.SelectedRow(this.TplNCFrs);
			if (rowIndex == -1)
			{
				return;
			}
			// The ID comes from the hidden sID column. The quantity goes through ToString and
			// double.Parse, both using the current culture.
			int id = int.Parse(this.TplNCFrs[this.sID.Name, rowIndex].Value.ToString());
			// The part number uses the text shown in the cell, not its raw value.
			string dil = this.TplNCFrs[this.cDil.Name, rowIndex].FormattedValue.ToString();
			double mnoz = double.Parse(this.TplNCFrs[this.Mnozstvi.Name, rowIndex].Value.ToString());
			frmRysovaniTAB_Edit frmEdit = new frmRysovaniTAB_Edit(true, id, dil, mnoz);
			frmEdit.StartPosition = FormStartPosition.CenterParent;
			new Localization(frmEdit, this.toolTip1);
			DialogResult dialogResult = frmEdit.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				// Reloading replaces the DataSource and resets scrolling, so the top row is saved
				// first and restored after. The row index assumes the reloaded list keeps the
				// same order and length.
				int firstDisplayedScrollingRowIndex = this.TplNCFrs.FirstDisplayedScrollingRowIndex;
				this.NactiGrid();
				this.TplNCFrs.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
				this.TplNCFrs.Rows[rowIndex].Selected = true;
			}
		}

		private void btnRozdelit_Click(object sender, EventArgs e)
		{
			if (!fce.EnableEditForUltimateVersion(true))
			{
				return;
			}
			// Called without row data, the dialog opens to create a new part.
			frmRysovaniTAB_Edit frmEdit = new frmRysovaniTAB_Edit(true);
			frmEdit.StartPosition = FormStartPosition.CenterParent;
			new Localization(frmEdit, this.toolTip1);
			DialogResult dialogResult = frmEdit.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				this.NactiGrid();
				// The new row's position is unknown after the reload, so it is found by the
				// table's last ID.
				fce.SelectRowByLastId(this.TplNCFrs, "VyrRS_Rys_Radky");
			}
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
		}

		private void btnXStorno_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
