/*
 * Shows the rows of table NormativPomocny that belong to the type chosen in cboTyp, whose list is
 * read from NormativPomocnyCisel, and lets the user add, edit or remove them through
 * frmNormativyPomocneEdit. Load fills the type list before it clears _IniLoad, so the grid query
 * only runs once a type value exists. After that, each change of type reloads the grid. The Nový
 * and Kopírovat buttons and the Nový menu item all open the editor for a new record. Double-click
 * and the Upravit menu item open it for the selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using MyComboBox = TpvControls.MyComboBox;
using MylblGradient = TpvControls.MylblGradient;
using MyDataGridView = TpvControls.MyDataGridView;
using MyButton = TpvControls.MyButton;


namespace TpvEdit
{
public class frmNormativyPomocne : frmBaseEdit
{
	public frmNormativyPomocne()
	{
		this.InitializeComponent();
	}
	public frmNormativyPomocne(int plechy)
	{
		this.InitializeComponent();
	}
		private System.ComponentModel.IContainer components;
		private MyButton btnCancel;
		private MyButton btnPridat;
		private MyButton btnKopirovat;
		private MyButton btnOdstranit;
		private MylblGradient lblGradient1;
		private MyDataGridView cgrid_normativy;
		private System.Windows.Forms.Label label1;
		private MyComboBox cboTyp;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID_NormativPomocny;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID_TypNormativu;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nazev;
		private System.Windows.Forms.DataGridViewTextBoxColumn Decimalniho;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pozn;
		private System.Windows.Forms.DataGridViewTextBoxColumn Jednotka;
		private System.Windows.Forms.DataGridViewTextBoxColumn Hodn;
		private System.Windows.Forms.DataGridViewTextBoxColumn Cena;
		/// <summary>
		/// Stays true until Load has filled cboTyp. Binding the combo raises SelectedIndexChanged,
		/// and NactiGrid returns early while this flag is set, so no query runs before the type
		/// list is in place.
		/// </summary>
		private bool _IniLoad = true;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyPomocne));
			this.cgrid_normativy = new TpvControls.MyDataGridView();
			this.ID_NormativPomocny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ID_TypNormativu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Decimalniho = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Jednotka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Hodn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cena = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnCancel = new TpvControls.MyButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnPridat = new TpvControls.MyButton();
			this.btnKopirovat = new TpvControls.MyButton();
			this.btnOdstranit = new TpvControls.MyButton();
			this.lblGradient1 = new TpvControls.MylblGradient();
			this.label1 = new System.Windows.Forms.Label();
			this.cboTyp = new TpvControls.MyComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.cgrid_normativy)).BeginInit();
			this.SuspendLayout();
			this.cgrid_normativy.AllowUserToAddRows = false;
			this.cgrid_normativy.AllowUserToDeleteRows = false;
			this.cgrid_normativy.AllowUserToResizeColumns = false;
			this.cgrid_normativy.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			this.cgrid_normativy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.cgrid_normativy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cgrid_normativy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.cgrid_normativy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.cgrid_normativy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ID_NormativPomocny,
			this.ID_TypNormativu,
			this.Nazev,
			this.Decimalniho,
			this.Pozn,
			this.Jednotka,
			this.Hodn,
			this.Cena});
			this.cgrid_normativy.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
			this.cgrid_normativy.CustomSelectionBackColor = System.Drawing.Color.Silver;
			this.cgrid_normativy.CustomSelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.cgrid_normativy.DefaultCellStyle = dataGridViewCellStyle2;
			this.cgrid_normativy.DrawString = "";
			this.cgrid_normativy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.cgrid_normativy.Location = new System.Drawing.Point(3, 108);
			this.cgrid_normativy.MultiSelect = false;
			this.cgrid_normativy.Name = "cgrid_normativy";
			this.cgrid_normativy.ReadOnly = true;
			this.cgrid_normativy.RowHeadersVisible = false;
			this.cgrid_normativy.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.cgrid_normativy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.cgrid_normativy.Size = new System.Drawing.Size(684, 273);
			this.cgrid_normativy.TabIndex = 3;
			this.cgrid_normativy.UseAlternateRowsCellsStyle = true;
			this.cgrid_normativy.UseBorderSelectedCell = false;
			this.cgrid_normativy.UseBorderSelectedRow = true;
			this.cgrid_normativy.UseClearSelection = false;
			this.cgrid_normativy.UseCustomSelection = false;
			this.cgrid_normativy.UsePaintBackground = false;
			this.cgrid_normativy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cgrid_normativy_CellDoubleClick);
			this.ID_NormativPomocny.DataPropertyName = "ID";
			this.ID_NormativPomocny.HeaderText = "ID";
			this.ID_NormativPomocny.Name = "ID_NormativPomocny";
			this.ID_NormativPomocny.ReadOnly = true;
			this.ID_NormativPomocny.Visible = false;
			this.ID_TypNormativu.DataPropertyName = "ID_TypNormativu";
			this.ID_TypNormativu.HeaderText = "ID_TypNormativu";
			this.ID_TypNormativu.Name = "ID_TypNormativu";
			this.ID_TypNormativu.ReadOnly = true;
			this.ID_TypNormativu.Visible = false;
			this.Nazev.DataPropertyName = "Nazev";
			this.Nazev.FillWeight = 110F;
			this.Nazev.HeaderText = "Název pomocného normativu";
			this.Nazev.Name = "Nazev";
			this.Nazev.ReadOnly = true;
			this.Nazev.Width = 122;
			this.Decimalniho.DataPropertyName = "Decimalniho";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Decimalniho.DefaultCellStyle = dataGridViewCellStyle3;
			this.Decimalniho.HeaderText = "Počet dec. míst";
			this.Decimalniho.Name = "Decimalniho";
			this.Decimalniho.ReadOnly = true;
			this.Decimalniho.Width = 150;
			this.Pozn.DataPropertyName = "Pozn";
			this.Pozn.HeaderText = "Poznámka";
			this.Pozn.Name = "Pozn";
			this.Pozn.ReadOnly = true;
			this.Jednotka.DataPropertyName = "Jednotka";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Jednotka.DefaultCellStyle = dataGridViewCellStyle4;
			this.Jednotka.HeaderText = "Jednotka";
			this.Jednotka.Name = "Jednotka";
			this.Jednotka.ReadOnly = true;
			this.Hodn.DataPropertyName = "Hodn";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Hodn.DefaultCellStyle = dataGridViewCellStyle5;
			this.Hodn.HeaderText = "Hodnota";
			this.Hodn.Name = "Hodn";
			this.Hodn.ReadOnly = true;
			this.Cena.DataPropertyName = "Cena";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Cena.DefaultCellStyle = dataGridViewCellStyle6;
			this.Cena.HeaderText = "Cena";
			this.Cena.Name = "Cena";
			this.Cena.ReadOnly = true;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.ImageIndex = 1;
			this.btnCancel.ImageList = this.imageList1;
			this.btnCancel.Location = new System.Drawing.Point(693, 358);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.RoundCorners = TpvControls.Corners.All;
			this.btnCancel.Size = new System.Drawing.Size(101, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Storno        ";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "iconStorno_360.png");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "iconEdit_512.png");
			this.imageList1.Images.SetKeyName(4, "");
			this.btnPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPridat.BackColor = System.Drawing.Color.Gainsboro;
			this.btnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPridat.ImageIndex = 2;
			this.btnPridat.ImageList = this.imageList1;
			this.btnPridat.Location = new System.Drawing.Point(693, 166);
			this.btnPridat.Name = "btnPridat";
			this.btnPridat.RoundCorners = TpvControls.Corners.All;
			this.btnPridat.Size = new System.Drawing.Size(101, 23);
			this.btnPridat.TabIndex = 7;
			this.btnPridat.Text = "   Nový      ";
			this.btnPridat.Click += new System.EventHandler(this.btnKopirovat_Click);
			this.btnKopirovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnKopirovat.BackColor = System.Drawing.Color.Gainsboro;
			this.btnKopirovat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKopirovat.ImageIndex = 4;
			this.btnKopirovat.ImageList = this.imageList1;
			this.btnKopirovat.Location = new System.Drawing.Point(693, 137);
			this.btnKopirovat.Name = "btnKopirovat";
			this.btnKopirovat.RoundCorners = TpvControls.Corners.All;
			this.btnKopirovat.Size = new System.Drawing.Size(101, 23);
			this.btnKopirovat.TabIndex = 8;
			this.btnKopirovat.Text = "Kopírovat";
			this.btnKopirovat.Click += new System.EventHandler(this.btnKopirovat_Click);
			this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
			this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOdstranit.ImageIndex = 3;
			this.btnOdstranit.ImageList = this.imageList1;
			this.btnOdstranit.Location = new System.Drawing.Point(693, 108);
			this.btnOdstranit.Name = "btnOdstranit";
			this.btnOdstranit.RoundCorners = TpvControls.Corners.All;
			this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
			this.btnOdstranit.TabIndex = 6;
			this.btnOdstranit.Text = "Odstranit  ";
			this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
			this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
			this.lblGradient1.Barva2 = System.Drawing.Color.Black;
			this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
			this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblGradient1.ForeColor = System.Drawing.Color.White;
			this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblGradient1.Location = new System.Drawing.Point(0, 24);
			this.lblGradient1.Name = "lblGradient1";
			this.lblGradient1.Size = new System.Drawing.Size(801, 49);
			this.lblGradient1.TabIndex = 4;
			this.lblGradient1.Text = "Externí číselníky";
			this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(25, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Typ:";
			this.cboTyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cboTyp.BorderColor = System.Drawing.Color.Black;
			this.cboTyp.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboTyp.CrossDisabled = false;
			this.cboTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTyp.FormattingEnabled = true;
			this.cboTyp.Location = new System.Drawing.Point(121, 81);
			this.cboTyp.Name = "cboTyp";
			this.cboTyp.Size = new System.Drawing.Size(566, 21);
			this.cboTyp.TabIndex = 10;
			this.cboTyp.SelectedIndexChanged += new System.EventHandler(delegate(object a, EventArgs e1) {this.NactiGrid();
			});
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(801, 385);
			this.Controls.Add(this.cboTyp);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnPridat);
			this.Controls.Add(this.btnKopirovat);
			this.Controls.Add(this.btnOdstranit);
			this.Controls.Add(this.cgrid_normativy);
			this.Controls.Add(this.lblGradient1);
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 410);
			this.Name = "frmNormativyPomocne";
			this.Text = "Externí číselníky";
			this.Load += new System.EventHandler(this.frmNormativyPomocne_Load);
			this.Controls.SetChildIndex(this.lblGradient1, 0);
			this.Controls.SetChildIndex(this.cgrid_normativy, 0);
			this.Controls.SetChildIndex(this.btnOdstranit, 0);
			this.Controls.SetChildIndex(this.btnKopirovat, 0);
			this.Controls.SetChildIndex(this.btnPridat, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.cboTyp, 0);
			((System.ComponentModel.ISupportInitialize)(this.cgrid_normativy)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void frmNormativyPomocne_Load(object sender, System.EventArgs e)
		{
			// The columns are predefined and matched by DataPropertyName, so auto-generation is
			// switched off before the first bind adds extra columns.
			this.cgrid_normativy.AutoGenerateColumns = false;
			this.NacistTypyNormativu();
			_IniLoad = false;
			this.NactiGrid();
		}

		private void NacistTypyNormativu()
		{
			AdoSQLite nest = new AdoSQLite();
			nest.SetQuery = "SELECT ID, Nazev FROM NormativPomocnyCisel ORDER BY Nazev";
			System.Data.DataTable dt = nest.ReturnDataTable();

			// Column 0 (ID) becomes the value and column 1 (Nazev) the shown text.
			// cboTyp.SelectedValue is therefore the type ID that NactiGrid and both edit handlers
			// use.
			this.cboTyp.DataSource = dt;
			this.cboTyp.DisplayMember = dt.Columns[1].ToString();
			this.cboTyp.ValueMember = dt.Columns[0].ToString();
		}

        /// <summary>
        /// The menu items reuse the button handlers with null arguments, which works because the
        /// handlers never read sender or e.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            btnKopirovat_Click(null, null);
        }
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnPridat_Click(null, null);
        }
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btnOdstranit_Click(null, null);
        }

        protected override void NactiGrid()
		{
			if (_IniLoad)
				return;

			AdoSQLite nest = new AdoSQLite();
			nest.SetQuery = "SELECT ID, ID_TypNormativu, Nazev, Decimalniho, Pozn, Jednotka, Hodn, Cena FROM NormativPomocny WHERE (ID_TypNormativu=@ID)";
            // The selected type ID is passed as a query parameter, so the grid shows only the rows
            // of that type.
            nest.AddParameter("@ID", cboTyp.SelectedValue);
			this.cgrid_normativy.DataSource = (nest.ReturnDataTable());

            fce.setColumnsWidth(cgrid_normativy, false, 55, true, false);

            // Kopírovat is enabled only when the value fce.IsInteger2 returns for the selected
            // type is below 3. For example, 2 enables it and 5 disables it.
            int i= fce.IsInteger2(cboTyp.SelectedValue, 10, true);
            btnKopirovat.Enabled = (i < 3);

        }

        #region Events
        private void btnCancel_Click(object sender, EventArgs e)
		{
            this.Close();
		}


		private void btnOdstranit_Click(object sender, EventArgs e)
        {
            // Every editing action first checks fce.EnableEditForUltimateVersion and does nothing
            // when it returns false.
            if (!fce.EnableEditForUltimateVersion(true)) return;

			int i = fce.SelectedRow(cgrid_normativy);
			if (i == -1)
				return;

			int iid = int.Parse(cgrid_normativy[ID_NormativPomocny.Name, i].Value.ToString());
			// Rows with ID up to 9 are refused with a warning. For example, ID 9 stops here, while
			// ID 10 goes on to the confirmation.
			if (iid <= 9)
			{
				MessageBox.Show(Translate.LngM("Uživatelské číselníky (<=9) nelze odstranit", "User lists (<=9) cannot be removed"), MyAppGlobals.caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string cnazev = cgrid_normativy[Nazev.Name, i].Value.ToString();
			DialogResult dr = MessageBox.Show(string.Format(Translate.LngM("Opravdu chcete odstranit vybraný uživatelský číselník {0}", "Do you really want to remove selected user list {0}"), cnazev), MyAppGlobals.caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (dr != DialogResult.Yes)
				return;

            try {
                // The row is passed to fce.StornoDbItem by table name and ID. The grid is then
                // re-queried and the action logged with code 7. Any exception in these steps goes
                // to ErrToLog instead of reaching the caller.
                fce.StornoDbItem("NormativPomocny", iid, true);
                NactiGrid();
                new log(Text, -1, 7, iid).UlozitLog();
                MessageBox.Show(Translate.LngM("Číselníkový typ normativu byl odstraněn", "Normatives were deactivated"), MyAppGlobals.caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception err) {
                new ErrToLog(err, Text, true, MyAppGlobals.caption);
            }
        }

        private void btnPridat_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;


            try
            {
                int i = fce.SelectedRow(cgrid_normativy);
                if (i == -1)
                	return;

                // The selected row's ID and the current type ID go to the editor, which opens on
                // that existing record.
                int idNormativu = int.Parse(cgrid_normativy[ID_NormativPomocny.Name, i].Value.ToString());
                int iid = -1;
                iid = int.Parse(cboTyp.SelectedValue.ToString());

                frmNormativyPomocneEdit fnrpom = new frmNormativyPomocneEdit(iid, idNormativu);
				fnrpom.StartPosition = FormStartPosition.CenterParent;
				new Localization(fnrpom, toolTip1);
                DialogResult dr = fnrpom.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The first visible row and the index i are restored after the reload so that
                    // the edited row stays in view and selected.
                    int id = cgrid_normativy.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    cgrid_normativy.FirstDisplayedScrollingRowIndex = id;
                    cgrid_normativy.Rows[i].Selected = true;
                }

            }
            catch (Exception err)
            {
                new ErrToLog(err, Text, true, MyAppGlobals.caption);
            }
        }

        private void btnKopirovat_Click(object sender, EventArgs e)
		{
            if (!fce.EnableEditForUltimateVersion(true)) return;


            try
            {
                fce.SelectedRow(cgrid_normativy);

                int iid = -1;
                iid = int.Parse(cboTyp.SelectedValue.ToString());

                frmNormativyPomocneEdit fnrpom = new frmNormativyPomocneEdit(iid);
				fnrpom.StartPosition = FormStartPosition.CenterParent;
				new Localization(fnrpom, toolTip1);
                DialogResult dr = fnrpom.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // The type list is reloaded and the combo is set to the type text chosen in
                    // the dialog, because the new record may belong to another type. The grid is
                    // then re-queried, and fce.SelectRowByLastId selects the newest
                    // NormativPomocny row.
                    NacistTypyNormativu();
                    cboTyp.Text = fnrpom.cboTyp.Text;

                    NactiGrid();
                    fce.SelectRowByLastId(cgrid_normativy, "NormativPomocny");
                }


            }
            catch (Exception err)
            {
                new ErrToLog(err, Text, true, MyAppGlobals.caption);
            }

        }

		/// <summary>
		/// A double-click edits the selected row through the same path as the Upravit menu item.
		/// </summary>
		private void cgrid_normativy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btnPridat_Click(null, null);
		}
		#endregion



	}
}
