/*
 * Lists the rows whose RowID equals the constructor's ID in a read-only grid, and opens an edit
 * dialog for that same ID. Load applies the grid settings and then binds the query result.
 * Double-clicking a data row closes the form with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using tpv;

public sealed class ItemListForm : System.Windows.Forms.Form
{
		#region  Construct 


		public ItemListForm(int PN_RowID) : base()
		{
			InitializeComponent();
			rowId = PN_RowID;
		}
		#endregion

		/// <summary>
		/// Copied from the edit dialog's flags only when that dialog reports a creation or a
		/// deletion; otherwise it keeps its previous value.
		/// </summary>
		public bool ItemsCreated;
		public bool ItemsDeleted;
		private System.ComponentModel.IContainer components;
		public global::TpvControls.MyDataGridView ItemsGrid;


		private void LoadItems()
		{
			tpv.AdoSQLite sqlite = new tpv.AdoSQLite();
			sqlite.SetQuery = "SELECT * FROM tbSroubyAJistynyNastaveni WHERE tbSroubyAJistynyNastaveni.RowID = @ID  ORDER BY Nazev;";
			sqlite.AddParameter("@ID", rowId);
			ItemsGrid.DataSource = sqlite.ReturnDataTable();

		}
			
		private DataGridViewTextBoxColumn RowID;
		private DataGridViewTextBoxColumn Nazev;
		private DataGridViewTextBoxColumn argNazev;
		private MenuStrip menu;
		private ToolStripMenuItem MenuAdd;
		private int rowId = -1;
		
		private void MenuAdd_Click(object sender, System.EventArgs e)
		{

			// The edit dialog is not opened when this module check returns false.
			if (!ValueHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Vyrobky.ToString()))
				return;

			TpvEdit.frmZavitniky editForm = new TpvEdit.frmZavitniky(rowId);
			editForm.StartPosition = FormStartPosition.CenterParent;
			editForm.ShowDialog();

			if ((editForm.bNew) || (editForm.bDel))
			{
				LoadItems();
				ItemsCreated = editForm.bNew;
				ItemsDeleted = editForm.bDel;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			ItemsGrid = new global::TpvControls.MyDataGridView();
			RowID = new DataGridViewTextBoxColumn();
			Nazev = new DataGridViewTextBoxColumn();
			argNazev = new DataGridViewTextBoxColumn();
			menu = new MenuStrip();
			MenuAdd = new ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(ItemsGrid)).BeginInit();
			menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// GridBalA
			// 
			ItemsGrid.AllowUserToAddRows = false;
			ItemsGrid.AllowUserToDeleteRows = false;
			ItemsGrid.AllowUserToResizeColumns = false;
			ItemsGrid.AllowUserToResizeRows = false;
			alternatingStyle.BackColor = System.Drawing.Color.Gainsboro;
			ItemsGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
			ItemsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			ItemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			ItemsGrid.Columns.AddRange(new DataGridViewColumn[] {RowID, Nazev, argNazev});
			ItemsGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
			ItemsGrid.CustomSelectionBackColor = System.Drawing.Color.Empty;
			ItemsGrid.CustomSelectionForeColor = System.Drawing.Color.Empty;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = System.Drawing.SystemColors.Window;
			cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.True;
			ItemsGrid.DefaultCellStyle = cellStyle;
			ItemsGrid.Dock = DockStyle.Fill;
			ItemsGrid.DrawString = "Bez záznamů....";
			ItemsGrid.EditMode = DataGridViewEditMode.EditOnEnter;
			ItemsGrid.Location = new System.Drawing.Point(0, 24);
			ItemsGrid.MultiSelect = false;
			ItemsGrid.Name = "GridBalA";
			ItemsGrid.ReadOnly = true;
			ItemsGrid.RowHeadersVisible = false;
			ItemsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			ItemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			ItemsGrid.Size = new System.Drawing.Size(392, 164);
			ItemsGrid.TabIndex = 17;
			ItemsGrid.UseAlternateRowsCellsStyle = true;
			ItemsGrid.UseBorderSelectedCell = false;
			ItemsGrid.UseBorderSelectedRow = true;
			ItemsGrid.UseClearSelection = false;
			ItemsGrid.UseCustomSelection = false;
			ItemsGrid.UsePaintBackground = false;
			ItemsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((object sender, System.Windows.Forms.DataGridViewCellEventArgs e) =>
			{
				if (e.RowIndex < 0)
					return;
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			});

			// 
			// RowID
			// 
			RowID.DataPropertyName = "RowID";
			RowID.HeaderText = "RowID";
			RowID.Name = "RowID";
			RowID.ReadOnly = true;
			RowID.Visible = false;
			// 
			// Nazev
			// 
			Nazev.DataPropertyName = "Nazev";
			Nazev.HeaderText = "Název";
			Nazev.Name = "Nazev";
			Nazev.ReadOnly = true;
			// 
			// argNazev
			// 
			argNazev.DataPropertyName = "argNazev";
			argNazev.HeaderText = "Materiál";
			argNazev.Name = "argNazev";
			argNazev.ReadOnly = true;
			// 
			// menu
			// 
			menu.Items.AddRange(new ToolStripItem[] {MenuAdd});
			menu.Location = new System.Drawing.Point(0, 0);
			menu.Name = "MenuStrip1";
			menu.Size = new System.Drawing.Size(392, 24);
			menu.TabIndex = 18;
			menu.Text = "MenuStrip1";
			// 
			// MenuAdd
			// 
			MenuAdd.Image = ImageResources.LoadBitmap023();
			MenuAdd.Name = "MenuAdd";
			MenuAdd.Size = new System.Drawing.Size(73, 20);
			MenuAdd.Text = "Přidat ...";
			MenuAdd.Click += new System.EventHandler(MenuAdd_Click);
			// 
			// ItemListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(392, 188);
			this.Controls.Add(ItemsGrid);
			this.Controls.Add(menu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MainMenuStrip = menu;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "ItemListForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Závitníky";
			Load += new System.EventHandler((object sender, System.EventArgs e) =>
			{
				ItemsGrid.UseBorderSelectedRow = tpv.AppSettings.App_UseBorderSelectedRow;
				ItemsGrid.UseAlternateRowsCellsStyle = tpv.AppSettings.App_AlternateRowsStyle;
				ItemsGrid.AutoGenerateColumns = false;
				LoadItems();
				ValueHelpers.setColumnsWidth(ItemsGrid, false, 55, true, false);

				tpv.Pismo.ZmenaPisma(this);
			});

			((System.ComponentModel.ISupportInitialize)(ItemsGrid)).EndInit();
			menu.ResumeLayout(false);
			menu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
}
