namespace TpvEdit {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public class frmPanelOhyb_CasVaha : frmBaseEdit {
        private IContainer components;
        private ImageList bttImages;
        private TpvControls.MyButton btnStorno;
        private TpvControls.MyButton btnRemove;
        private TpvControls.MyButton btnAdd;
        private TpvControls.MyButton btnEdit;
        private TpvControls.MylblGradient lblHeader;
        private TpvControls.MyDataGridView grid;
        private ToolTip toolTip;

        public frmPanelOhyb_CasVaha() {
            InitializeComponent();
        }

        private void frmPanelOhyb_CasVaha_Load(object sender, EventArgs e) {
            NactiGrid();
        }

        // ToolStrip - New
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e) {
            btnAdd_Click(null, null);
        }

        // ToolStrip - Edit
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e) {
            btnEdit_Click(null, null);
        }

        // ToolStrip - Remove
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e) {
            btnRemove_Click(null, null);
        }

        protected override void NactiGrid() {
            var a = new tpv.AdoSQLite();
            a.SetQuery = "select CasVahaId, " +
                    tpv.Translate.LngM("[Caption]", "[Caption_EN]") +
                    ", [Color] from PanelOhyb_CasVaha order by " +
                    tpv.Translate.LngM("[Caption]", "[Caption_EN]") +
                    " asc";
            grid.DataSource = a.ReturnDataTable();
            fce.setColumnsWidth(grid, false, 55, true, false);
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            if (!fce.EnableEditForUltimateVersion(true)) {
                return;
            }

            // find row
            var rowIndex = fce.SelectedRow(grid);
            if (rowIndex == -1) {
                return;
            }

            var vID = Int32.Parse(grid[colCasVahaId.Name, rowIndex].Value.ToString());
            var vCapCZ = grid[colCaption.Name, rowIndex].FormattedValue.ToString();
            var vCapEN = grid[colCaption_EN.Name, rowIndex].FormattedValue.ToString();
            double vPohybovaJednotka = double.Parse(grid[colColor.Name, rowIndex].Value.ToString());

            var frm = new frmPanelOhyb_CasVaha_Edit(vID, vCapCZ, vCapEN, vPohybovaJednotka);
            frm.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(frm, toolTip);
            var dr = frm.ShowDialog();
            if (dr == DialogResult.OK) {
                // refresh grid & scroll pos & select row
                int vScrollPos = grid.FirstDisplayedScrollingRowIndex;
                NactiGrid();
                grid.FirstDisplayedScrollingRowIndex = vScrollPos;
                grid.Rows[rowIndex].Selected = true;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            if (!fce.EnableEditForUltimateVersion(true)) {
                return;
            }

            var frm = new frmPanelOhyb_CasVaha_Edit();
            frm.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(frm, toolTip);

            var dr = frm.ShowDialog();
            if (dr == DialogResult.OK) {
                // refresh grid & select row
                NactiGrid();
                fce.SelectRowByLastId(grid, "CasVahaId");
            }
        }

        private void btnRemove_Click(object sender, EventArgs e) {
            if (!fce.EnableEditForUltimateVersion(true)) {
                return;
            }

            int rowIndex = fce.SelectedRow(grid);
            if (rowIndex == -1) {
                return;
            }

            var vID = Int32.Parse(grid[colCasVahaId.Name, rowIndex].Value.ToString());
            var vPohybovaJednotka = grid[colColor.Name, rowIndex].FormattedValue.ToString();

            if (!fce.IsDouble(vPohybovaJednotka)) {
                // je treba vybrat povolenou hodnotu
                MessageBox.Show(tpv.Translate.LngM("Přejete si zvolenou položku odstranit?", "Do you wish remove selected item?"),
                    "TpvEdit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var dr = MessageBox.Show(tpv.Translate.LngM("Opravdu chcete vybranou položku odstranit?", "Are you sure you want to remove selected item?"),
                "TpvEdit", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr != DialogResult.Yes) {
                return;
            }

            try {
                if (grid.Rows.Count <= 2) {
                    MessageBox.Show(tpv.Translate.LngM("Poslední záznam nelze odstranit.", "Last record can't be removed."),
                        "TpvEdit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                fce.StornoDbItem("PanelOhyb_CasVaha", vID, true);
                NactiGrid();

                // log
                var a = new tpv.log(this.Text, -1, (int)tpv.Log_TpvUkony_Enum.DeleteWithCheckingOfDependencies, vID);
                a.UlozitLog();

                MessageBox.Show(tpv.Translate.LngM("Záznam byl odstraněn.", "The record has been removed."),
                    "TpvEdit", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                new tpv.ErrToLog(ex, this.Text, true, "TpvEdit");
            }
        }

        private void btnStorno_Click(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPanelOhyb_CasVaha));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bttImages = new System.Windows.Forms.ImageList(this.components);
            this.btnStorno = new TpvControls.MyButton();
            this.btnRemove = new TpvControls.MyButton();
            this.btnAdd = new TpvControls.MyButton();
            this.btnEdit = new TpvControls.MyButton();
            this.lblHeader = new TpvControls.MylblGradient();
            this.grid = new TpvControls.MyDataGridView();
            this.colCasVahaId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCaption_EN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // bttImages
            // 
            this.bttImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("bttImages.ImageStream")));
            this.bttImages.TransparentColor = global::System.Drawing.Color.Transparent;
            this.bttImages.Images.SetKeyName(0, "OK_16.png");
            this.bttImages.Images.SetKeyName(1, "Storno_16.png");
            this.bttImages.Images.SetKeyName(2, "TableSave_16.png");
            this.bttImages.Images.SetKeyName(3, "TableEdit_16.png");
            this.bttImages.Images.SetKeyName(4, "TableInsert_16.png");
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.BackColor = global::System.Drawing.Color.Gainsboro;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 1;
            this.btnStorno.ImageList = this.bttImages;
            this.btnStorno.Location = new System.Drawing.Point(315, 306);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = TpvControls.Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 11;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new global::System.EventHandler(this.btnStorno_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.BackColor = global::System.Drawing.Color.Gainsboro;
            this.btnRemove.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.ImageIndex = 2;
            this.btnRemove.ImageList = this.bttImages;
            this.btnRemove.Location = new System.Drawing.Point(315, 134);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.RoundCorners = TpvControls.Corners.All;
            this.btnRemove.Size = new System.Drawing.Size(101, 23);
            this.btnRemove.TabIndex = 13;
            this.btnRemove.Text = "Odstranit";
            this.btnRemove.Click += new global::System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = global::System.Drawing.Color.Gainsboro;
            this.btnAdd.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.ImageIndex = 4;
            this.btnAdd.ImageList = this.bttImages;
            this.btnAdd.Location = new System.Drawing.Point(315, 105);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RoundCorners = TpvControls.Corners.All;
            this.btnAdd.Size = new System.Drawing.Size(101, 23);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "Přidat";
            this.btnAdd.Click += new global::System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = global::System.Drawing.Color.Gainsboro;
            this.btnEdit.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImageIndex = 3;
            this.btnEdit.ImageList = this.bttImages;
            this.btnEdit.Location = new System.Drawing.Point(315, 76);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = TpvControls.Corners.All;
            this.btnEdit.Size = new System.Drawing.Size(101, 23);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "Upravit";
            this.btnEdit.Click += new global::System.EventHandler(this.btnEdit_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Barva1 = global::System.Drawing.Color.DimGray;
            this.lblHeader.Barva2 = global::System.Drawing.Color.Black;
            this.lblHeader.BarvaPera = global::System.Drawing.Color.Black;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new global::System.Drawing.Font("Tahoma", 11.25F, ((global::System.Drawing.FontStyle)(global::System.Drawing.FontStyle.Bold)), global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeader.ForeColor = global::System.Drawing.Color.White;
            this.lblHeader.LinGradMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblHeader.Location = new System.Drawing.Point(0, 24);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(422, 49);
            this.lblHeader.TabIndex = 10;
            this.lblHeader.Text = "Jednotky pro kombinované vážení";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCasVahaId,
            this.colCaption,
            this.colCaption_EN,
            this.colColor});
            this.grid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.grid.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.grid.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.DrawString = "Žádný záznam";
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid.Location = new System.Drawing.Point(3, 76);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(306, 253);
            this.grid.TabIndex = 9;
            this.grid.UseBorderSelectedCell = false;
            this.grid.UseBorderSelectedRow = true;
            this.grid.UseAlternateRowsCellsStyle = true;
            this.grid.UseClearSelection = false;
            this.grid.UseCustomSelection = false;
            this.grid.UsePaintBackground = false;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((sender, e) => { btnEdit_Click(null, null); });
            // 
            // CasVahaId
            // 
            this.colCasVahaId.DataPropertyName = "CasVahaId";
            this.colCasVahaId.HeaderText = "CasVahaId";
            this.colCasVahaId.Name = "CasVahaId";
            this.colCasVahaId.ReadOnly = true;
            this.colCasVahaId.Visible = false;
            // 
            // Caption
            // 
            this.colCaption.DataPropertyName = "Caption";
            this.colCaption.HeaderText = "Caption";
            this.colCaption.Name = "Caption";
            this.colCaption.ReadOnly = true;
            this.colCaption.Visible = false;
            // 
            // Caption_EN
            // 
            this.colCaption_EN.DataPropertyName = "Caption_EN";
            this.colCaption_EN.HeaderText = "Caption_EN";
            this.colCaption_EN.Name = "Caption_EN";
            this.colCaption_EN.ReadOnly = true;
            // 
            // Color
            // 
            this.colColor.DataPropertyName = "Color";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colColor.DefaultCellStyle = dataGridViewCellStyle3;
            this.colColor.HeaderText = "Jednotka [kg]";
            this.colColor.Name = "Color";
            this.colColor.ReadOnly = true;
            // 
            // frmPanelOhyb_CasVaha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(422, 330);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lblHeader);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "frmPanelOhyb_CasVaha";
            this.Text = "Jednotky pro kombinované vážení";
            this.Load += new System.EventHandler(this.frmPanelOhyb_CasVaha_Load);
            this.Controls.SetChildIndex(this.lblHeader, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnRemove, 0);
            this.Controls.SetChildIndex(this.btnStorno, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn colCasVahaId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCaption_EN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColor;
    }
}
