/*
 * Shows the rows of the panel_ohyb_cas_delka table in a read-only grid sorted by poradi, and lets
 * the user add, edit or delete them. On load, and after each successful change, NactiGrid queries
 * the table again through AdoSQLite and rebinds the grid. Add and edit open
 * frmPanelOhyb_CasDelka_Edit as a modal dialog and reload only when it returns OK. Delete asks for
 * confirmation, calls fce.StornoDbItem and then writes a log entry. Each of the three actions
 * first checks fce.EnableEditForUltimateVersion and stops if it returns false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using TpvControls;
using tpv;

namespace TpvEdit
{
	public class frmPanelOhyb_CasDelka : frmBaseEdit
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList ilButtonView;
		private TpvControls.MyButton btnZpet;
		/// <summary>
		/// Its caption is Od&amp;stranit and its click calls OdstranitRadek.
		/// </summary>
		private TpvControls.MyButton btnPridat;
		private TpvControls.MyButton btnUpravit;
		/// <summary>
		/// Its caption is &amp;Nový and its click calls NovyRadek.
		/// </summary>
		private TpvControls.MyButton btnOdstranit;
		private TpvControls.MylblGradient lblTitle;
		private TpvControls.MyDataGridView dgrZaznamy;
		/// <summary>
		/// Hidden column whose Value is parsed as the record Id when editing or deleting.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn id_panel_ohyb_cas_delka;
		/// <summary>
		/// Hidden column whose displayed text decides whether a row may be deleted.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn poradi;
		private System.Windows.Forms.DataGridViewTextBoxColumn popis_criteria;
		private System.Windows.Forms.DataGridViewTextBoxColumn minutes_per_meter;
		private System.Windows.Forms.DataGridViewTextBoxColumn coefficient;
		private System.Windows.Forms.ToolTip tpvToolTip;

		public frmPanelOhyb_CasDelka()
		{
			InitializeComponent();
		}

		private void frmPanelOhyb_CasDelka_Load(object sender, System.EventArgs e)
		{
			NactiGrid();
		}

		/// <summary>
		/// The menu handlers pass null for sender and args, which the action methods never read.
		/// </summary>
		protected override void toolStripMenuItemNovy_Click(object sender, System.EventArgs e)
		{
			NovyRadek(null, null); //pridat
		}

		protected override void toolStripMenuItemUpravit_Click(object sender, System.EventArgs e)
		{
			EditRadku(null, null); //upravit
		}

		protected override void toolStripMenuItemOdstranit_Click(object sender, System.EventArgs e)
		{
			OdstranitRadek(null, null); //odstranit
		}

		protected override void NactiGrid()
		{
			AdoSQLite SqLite = new AdoSQLite();
			// The description column is picked by language at run time, so the popis_criteria grid
			// column binds to the selected column's name.
			popis_criteria.DataPropertyName = Translate.LngM("descriptionRU", "descriptionCZ");
			SqLite.SetQuery = "SELECT id_panel_ohyb_cas_delka, poradi, " + Translate.LngM("descriptionRU", "descriptionCZ") + ", minutes_per_meter, coefficient " +
				"FROM panel_ohyb_cas_delka " +
				"ORDER BY poradi";
			// Assigning a new table replaces the grid's rows, so callers that want to keep the
			// scroll position must save it before calling and restore it afterwards.
			dgrZaznamy.DataSource = SqLite.ReturnDataTable();

			//priradi sirku sloupcu v gridu
			fce.setColumnsWidth(dgrZaznamy, false, 55, true, false);
		}

		private void EditRadku(object sender, System.EventArgs e)
		{
			//kontrola editace u UV
			if (!fce.EnableEditForUltimateVersion(true)) return;

			//kontrola - je pole null
			int index = fce.SelectedRow(dgrZaznamy);
			if (index == -1) return;

			//zakladni udaje
			int Id = int.Parse(dgrZaznamy[id_panel_ohyb_cas_delka.Name, index].Value.ToString());
			string s_Poradi = dgrZaznamy[poradi.Name, index].FormattedValue.ToString();
			string s_DescriptionCriteria = dgrZaznamy[popis_criteria.Name, index].FormattedValue.ToString();
			// Value.ToString and double.Parse both use the current culture, so the number
			// round-trips. For example, 0.5 under Czech settings becomes "0,5" and parses back to
			// 0.5.
			double d_MinutesPerMeter = double.Parse(dgrZaznamy[minutes_per_meter.Name, index].Value.ToString());
			double d_Coefficient = double.Parse(dgrZaznamy[coefficient.Name, index].Value.ToString());

			//vola form pro editaci
			frmPanelOhyb_CasDelka_Edit frmEdit = new frmPanelOhyb_CasDelka_Edit(Id, s_Poradi, s_DescriptionCriteria, d_MinutesPerMeter, d_Coefficient);
			frmEdit.StartPosition = FormStartPosition.CenterParent;
			new Localization(frmEdit, tpvToolTip);
			DialogResult dialogResult = frmEdit.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				// Selection is restored by row index, not by Id. This matches the edited record
				// only while its place in the poradi order stays the same.
				int scrollVal = dgrZaznamy.FirstDisplayedScrollingRowIndex;
				NactiGrid();
				dgrZaznamy.FirstDisplayedScrollingRowIndex = scrollVal;
				dgrZaznamy.Rows[index].Selected = true;
			}
		}

		private void NovyRadek(object sender, System.EventArgs e)
		{
			//kontrola editace u UV
			if (!fce.EnableEditForUltimateVersion(true)) return;

			//zavolat add form
			frmPanelOhyb_CasDelka_Edit frmEdit = new frmPanelOhyb_CasDelka_Edit();
			frmEdit.StartPosition = FormStartPosition.CenterParent;
			new Localization(frmEdit, tpvToolTip);
			DialogResult dialogResult = frmEdit.ShowDialog();
			// After a successful insert, the grid is reloaded and fce.SelectRowByLastId selects a
			// row using the table name.
			if (dialogResult == DialogResult.OK)
			{
				//nacte grid
				NactiGrid();
				//vyhleda posledni id
				fce.SelectRowByLastId(dgrZaznamy, "panel_ohyb_cas_delka");
			}
		}

		private void OdstranitRadek(object sender, System.EventArgs e)
		{
			//kontrola editace u UV
			if (!fce.EnableEditForUltimateVersion(true)) return;

			int index = fce.SelectedRow(dgrZaznamy);
			if (index == -1) return;

			int Id = int.Parse(dgrZaznamy[id_panel_ohyb_cas_delka.Name, index].Value.ToString());
			string s_Poradi = dgrZaznamy[poradi.Name, index].FormattedValue.ToString();
			// Rows whose poradi text fails fce.IsDouble get a warning and are never deleted.
			if (!fce.IsDouble((s_Poradi)))
			{
				MessageBox.Show(Translate.LngM("This Likewordk item can not be deleted.", "Tato položka nelze odstranit."), "Editace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			//dotaz na vymaz
			DialogResult dialogResult = MessageBox.Show(Translate.LngM("Are you sure you want to delete this record?", "Jste si jisti, že chcete odstranit tento záznam?"), "Editace", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			//no
			if (dialogResult != DialogResult.Yes) return;

			// Any exception from the delete, the reload or the logging is reported through
			// ErrToLog under the form's caption.
			try
			{
				// The grid has no new-row placeholder, so this blocks deletion only of the last
				// remaining rule.
				if (dgrZaznamy.Rows.Count <= 1)
				{
					MessageBox.Show(Translate.LngM("This record can not be removed, because it is the last record.", "Tento záznam nelze odstranit, protože se jedná o poslední záznam."), "Editace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				fce.StornoDbItem("panel_ohyb_cas_delka", Id, true);

				NactiGrid();

				//zapise log
				log Plog = new log(Text, -1, (int)log.LogType.remove, Id);
				// The entry records the form caption, the remove type and the deleted Id. It is
				// written after the delete and the reload, so a logging failure is reported
				// without undoing the delete.
				Plog.UlozitLog();

				MessageBox.Show(Translate.LngM("Changes have been stored in the database", "Změny byly uloženy do databáze"), "Editace", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				new ErrToLog(ex, Text, true, "Editace");
			}
		}

		/// <summary>
		/// Wired to btnZpet, which is also the form's CancelButton, so Esc has the same effect.
		/// </summary>
		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPanelOhyb_CasDelka));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ilButtonView = new System.Windows.Forms.ImageList(this.components);
			this.btnZpet = new TpvControls.MyButton();
			this.btnPridat = new TpvControls.MyButton();
			this.btnUpravit = new TpvControls.MyButton();
			this.btnOdstranit = new TpvControls.MyButton();
			this.lblTitle = new TpvControls.MylblGradient();
			this.dgrZaznamy = new TpvControls.MyDataGridView();
			this.id_panel_ohyb_cas_delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.poradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.popis_criteria = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.minutes_per_meter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.coefficient = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpvToolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dgrZaznamy)).BeginInit();
			this.SuspendLayout();
			// 
			// ilButtonView
			// 
			this.ilButtonView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilButtonView.ImageStream")));
			this.ilButtonView.TransparentColor = System.Drawing.Color.Transparent;
			this.ilButtonView.Images.SetKeyName(0, "");
			this.ilButtonView.Images.SetKeyName(1, "");
			this.ilButtonView.Images.SetKeyName(2, "");
			this.ilButtonView.Images.SetKeyName(3, "");
			this.ilButtonView.Images.SetKeyName(4, "");
			// 
			// btnZpet
			// 
			this.btnZpet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnZpet.BackColor = System.Drawing.Color.Gainsboro;
			this.btnZpet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZpet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnZpet.ImageIndex = 1;
			this.btnZpet.ImageList = this.ilButtonView;
			this.btnZpet.Location = new System.Drawing.Point(315, 305);
			this.btnZpet.Name = "btnZpet";
			this.btnZpet.RoundCorners = ((TpvControls.Corners)(Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight));
			this.btnZpet.Size = new System.Drawing.Size(101, 23);
			this.btnZpet.TabIndex = 11;
			this.btnZpet.Text = "Zpê&t";
			this.btnZpet.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// btnPridat
			// 
			this.btnPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPridat.BackColor = System.Drawing.Color.Gainsboro;
			this.btnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPridat.ImageIndex = 2;
			this.btnPridat.ImageList = this.ilButtonView;
			this.btnPridat.Location = new System.Drawing.Point(315, 134);
			this.btnPridat.Name = "btnPridat";
			this.btnPridat.RoundCorners = ((TpvControls.Corners)(Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight));
			this.btnPridat.Size = new System.Drawing.Size(101, 23);
			this.btnPridat.TabIndex = 13;
			this.btnPridat.Text = "Od&stranit";
			this.btnPridat.Click += new System.EventHandler(this.OdstranitRadek);
			// 
			// btnUpravit
			// 
			this.btnUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUpravit.BackColor = System.Drawing.Color.Gainsboro;
			this.btnUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUpravit.ImageIndex = 4;
			this.btnUpravit.ImageList = this.ilButtonView;
			this.btnUpravit.Location = new System.Drawing.Point(315, 105);
			this.btnUpravit.Name = "btnUpravit";
			this.btnUpravit.RoundCorners = ((TpvControls.Corners)(Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight));
			this.btnUpravit.Size = new System.Drawing.Size(101, 23);
			this.btnUpravit.TabIndex = 14;
			this.btnUpravit.Text = "&Upravit";
			this.btnUpravit.Click += new System.EventHandler(this.EditRadku);
			// 
			// btnOdstranit
			// 
			this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
			this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOdstranit.ImageIndex = 3;
			this.btnOdstranit.ImageList = this.ilButtonView;
			this.btnOdstranit.Location = new System.Drawing.Point(315, 76);
			this.btnOdstranit.Name = "btnOdstranit";
			this.btnOdstranit.RoundCorners = ((TpvControls.Corners)(Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight));
			this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
			this.btnOdstranit.TabIndex = 12;
			this.btnOdstranit.Text = "&Nový";
			this.btnOdstranit.Click += new System.EventHandler(this.NovyRadek);
			// 
			// lblTitle
			// 
			this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
			this.lblTitle.Barva2 = System.Drawing.Color.Black;
			this.lblTitle.BarvaPera = System.Drawing.Color.Black;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitle.Location = new System.Drawing.Point(0, 24);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(422, 49);
			this.lblTitle.TabIndex = 10;
			this.lblTitle.Text = "POLOŽKY V TABULCE LIKEWORDK PANEL OHYB";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgrZaznamy
			// 
			this.dgrZaznamy.AllowUserToAddRows = false;
			this.dgrZaznamy.AllowUserToDeleteRows = false;
			this.dgrZaznamy.AllowUserToResizeColumns = false;
			this.dgrZaznamy.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.Gainsboro;
			this.dgrZaznamy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgrZaznamy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgrZaznamy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgrZaznamy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgrZaznamy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_panel_ohyb_cas_delka,
            this.poradi,
            this.popis_criteria,
            this.minutes_per_meter,
            this.coefficient});
			this.dgrZaznamy.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
			this.dgrZaznamy.CustomSelectionBackColor = System.Drawing.Color.Silver;
			this.dgrZaznamy.CustomSelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgrZaznamy.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgrZaznamy.DrawString = "VÝKRES";
			this.dgrZaznamy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgrZaznamy.Location = new System.Drawing.Point(3, 76);
			this.dgrZaznamy.MultiSelect = false;
			this.dgrZaznamy.Name = "dgrZaznamy";
			this.dgrZaznamy.ReadOnly = true;
			this.dgrZaznamy.RowHeadersVisible = false;
			this.dgrZaznamy.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgrZaznamy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgrZaznamy.Size = new System.Drawing.Size(306, 252);
			this.dgrZaznamy.TabIndex = 9;
			this.dgrZaznamy.UseAlternateRowsCellsStyle = true;
			this.dgrZaznamy.UseBorderSelectedCell = false;
			this.dgrZaznamy.UseBorderSelectedRow = true;
			this.dgrZaznamy.UseClearSelection = false;
			this.dgrZaznamy.UseCustomSelection = false;
			this.dgrZaznamy.UsePaintBackground = false;
			this.dgrZaznamy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(Object sender, DataGridViewCellEventArgs e)
			{
				EditRadku(null, null);
			});
			// 
			// id_panel_ohyb_cas_delka
			// 
			this.id_panel_ohyb_cas_delka.DataPropertyName = "id_panel_ohyb_cas_delka";
			this.id_panel_ohyb_cas_delka.HeaderText = "id_vykres";
			this.id_panel_ohyb_cas_delka.Name = "id_panel_ohyb_cas_delka";
			this.id_panel_ohyb_cas_delka.ReadOnly = true;
			this.id_panel_ohyb_cas_delka.Visible = false;
			// 
			// poradi
			// 
			this.poradi.DataPropertyName = "poradi";
			this.poradi.HeaderText = "Poøadí";
			this.poradi.Name = "poradi";
			this.poradi.ReadOnly = true;
			this.poradi.Visible = false;
			// 
			// popis_criteria
			// 
			this.popis_criteria.DataPropertyName = "popis_criteria";
			this.popis_criteria.HeaderText = "Popis Criteria";
			this.popis_criteria.Name = "popis_criteria";
			this.popis_criteria.ReadOnly = true;
			// 
			// minutes_per_meter
			// 
			this.minutes_per_meter.DataPropertyName = "minutes_per_meter";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.minutes_per_meter.DefaultCellStyle = dataGridViewCellStyle3;
			this.minutes_per_meter.HeaderText = "Minutes Per Meter";
			this.minutes_per_meter.Name = "minutes_per_meter";
			this.minutes_per_meter.ReadOnly = true;
			// 
			// coefficient
			// 
			this.coefficient.DataPropertyName = "coefficient";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.coefficient.DefaultCellStyle = dataGridViewCellStyle4;
			this.coefficient.HeaderText = "Koeficient";
			this.coefficient.Name = "coefficient";
			this.coefficient.ReadOnly = true;
			// 
			// frmPanelOhyb_CasDelka
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnZpet;
			this.ClientSize = new System.Drawing.Size(422, 330);
			this.Controls.Add(this.btnZpet);
			this.Controls.Add(this.btnPridat);
			this.Controls.Add(this.btnUpravit);
			this.Controls.Add(this.btnOdstranit);
			this.Controls.Add(this.dgrZaznamy);
			this.Controls.Add(this.lblTitle);
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 300);
			this.Name = "frmPanelOhyb_CasDelka";
			this.Text = "POLOŽKY V TABULCE LIKEWORDK PANEL OHYB";
			this.Load += new System.EventHandler(this.frmPanelOhyb_CasDelka_Load);
			this.Controls.SetChildIndex(this.lblTitle, 0);
			this.Controls.SetChildIndex(this.dgrZaznamy, 0);
			this.Controls.SetChildIndex(this.btnOdstranit, 0);
			this.Controls.SetChildIndex(this.btnUpravit, 0);
			this.Controls.SetChildIndex(this.btnPridat, 0);
			this.Controls.SetChildIndex(this.btnZpet, 0);
			((System.ComponentModel.ISupportInitialize)(this.dgrZaznamy)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
