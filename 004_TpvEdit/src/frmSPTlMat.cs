/*
 * Shows the rows of the spTlMat table (tlDo and koef) in a read-only grid and lets the user add,
 * edit or delete them through the separate frmSPTlMat_Edit dialog. Load sets the SQL in the
 * inherited query field and then NactiGrid binds a fresh DataTable; a successful add, edit or
 * delete calls NactiGrid again. Each action can be reached from a button or an inherited
 * context-menu override, and editing also from a double-click. Each action first calls
 * fce.EnableEditForUltimateVersion(true) and does nothing when it returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public class frmSPTlMat : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private MyButton myButton2;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Labelled "Upravit" but wired to myButton4_Click (edit); the names of the two buttons and
        /// their handlers are crossed.
        /// </summary>
        private MyButton myButton3;
        /// <summary>
        /// Labelled "Přidat" but wired to myButton3_Click (add).
        /// </summary>
        private MyButton myButton4;
        private MylblGradient mylblGradient1;
        private MyDataGridView myDataGridView1;
        private MyButton myButton1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Hidden column bound to "id"; edit and delete read the record key from it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kod;
        /// <summary>
        /// Bound to the alias dto2, which is koef, and shown with format N2, so a stored 1.5
        /// appears as 1.50.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sazba;

        public frmSPTlMat()
        {
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTlMat));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myButton2 = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myButton3 = new TpvControls.MyButton();
            this.myButton4 = new TpvControls.MyButton();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sazba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myButton1 = new TpvControls.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // myButton2
            // 
            this.myButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 2;
            this.myButton2.ImageList = this.imageList1;
            this.myButton2.Location = new System.Drawing.Point(362, 134);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft)));
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 19;
            this.myButton2.Text = "Smazat";
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Clear");
            this.imageList1.Images.SetKeyName(1, "Remove");
            this.imageList1.Images.SetKeyName(2, "Edit");
            this.imageList1.Images.SetKeyName(3, "Add");
            this.imageList1.Images.SetKeyName(4, "IndentTable");
            // 
            // myButton3
            // 
            this.myButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.ImageIndex = 4;
            this.myButton3.ImageList = this.imageList1;
            this.myButton3.Location = new System.Drawing.Point(362, 105);
            this.myButton3.Name = "myButton3";
            this.myButton3.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft)));
            this.myButton3.Size = new System.Drawing.Size(101, 23);
            this.myButton3.TabIndex = 20;
            this.myButton3.Text = "Upravit";
            this.myButton3.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // myButton4
            // 
            this.myButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton4.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.ImageIndex = 3;
            this.myButton4.ImageList = this.imageList1;
            this.myButton4.Location = new System.Drawing.Point(362, 76);
            this.myButton4.Name = "myButton4";
            this.myButton4.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft)));
            this.myButton4.Size = new System.Drawing.Size(101, 23);
            this.myButton4.TabIndex = 18;
            this.myButton4.Text = "Přidat";
            this.myButton4.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 24);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(469, 49);
            this.mylblGradient1.TabIndex = 16;
            this.mylblGradient1.Text = "Sazby bonifikace";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeColumns = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.kod,
            this.sazba});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.myDataGridView1.DrawString = "Sazby bonifikací nejsou aktivní";
            this.myDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDataGridView1.Location = new System.Drawing.Point(3, 76);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.RowHeadersVisible = false;
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(353, 308);
            this.myDataGridView1.TabIndex = 15;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myDataGridView1_CellDoubleClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // kod
            // 
            this.kod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kod.DataPropertyName = "kod";
            this.kod.FillWeight = 150F;
            this.kod.HeaderText = "Název bonifikace";
            this.kod.Name = "kod";
            this.kod.ReadOnly = true;
            // 
            // sazba
            // 
            this.sazba.DataPropertyName = "dto2";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.sazba.DefaultCellStyle = dataGridViewCellStyle5;
            this.sazba.HeaderText = "Sazba";
            this.sazba.Name = "sazba";
            this.sazba.ReadOnly = true;
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 1;
            this.myButton1.ImageList = this.imageList1;
            this.myButton1.Location = new System.Drawing.Point(362, 361);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft)));
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 17;
            this.myButton1.Text = "Zavřít";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // frmSPTlMat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton1;
            this.ClientSize = new System.Drawing.Size(469, 386);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.mylblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(430, 380);
            this.Name = "frmSPTlMat";
            this.Text = "Sazby bonifikace";
            this.Load += new System.EventHandler(this.frmSPTlMat_Load);
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.myButton1, 0);
            this.Controls.SetChildIndex(this.myDataGridView1, 0);
            this.Controls.SetChildIndex(this.myButton4, 0);
            this.Controls.SetChildIndex(this.myButton3, 0);
            this.Controls.SetChildIndex(this.myButton2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void frmSPTlMat_Load(object sender, EventArgs e)
        {
            // The aliases kod and dto2 must match the columns' DataPropertyName values, or those
            // columns stay empty. Rows come sorted by tlDo in ascending order.
            query = "SELECT id, tlDo AS kod, koef AS dto2 FROM spTlMat ORDER BY tlDo";
            queryForHistory = "";
            queryForInfo = "";
            this.myDataGridView1.ContextMenuStrip = contextMenuStrip1;
            if (query.Contains(""))
                InsertColForHistory(myDataGridView1);
            NactiGrid();
        }

        private void myDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            myButton4_Click(null, null);
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            myButton3_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            myButton4_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            myButton2_Click(null, null);
        }

        protected override void NactiGrid()
        {
            // A new AdoSQLite runs whatever is in query, so this works only after Load has set it.
            tpv.AdoSQLite adosql = new tpv.AdoSQLite();
            adosql.SetQuery = query;
            this.myDataGridView1.DataSource = adosql.ReturnDataTable();
        }

        private void myButton4_Click(object sender, EventArgs e)
        {
            if (fce.EnableEditForUltimateVersion(true) == false)
                return;

            try
            {
                // The result is used as a grid row index, and -1 is treated as no selection.
                int id = fce.SelectedRow(myDataGridView1);
                if (id == -1)
                    return;

                // Cells are read by column Name, not by the bound property name.
                int idx = int.Parse(myDataGridView1[idDataGridViewTextBoxColumn.Name, id].Value.ToString());
                string nazev = myDataGridView1[kod.Name, id].Value.ToString();
                // The local sazba hides the field, so this.sazba is needed to reach the column.
                double sazba = double.Parse(myDataGridView1[this.sazba.Name, id].Value.ToString());
                // The kod text holds tlDo, so a row showing "10" gives 10.0. Text that is not a
                // number throws and goes to the catch below.
                double tlDo = double.Parse(nazev);

                frmSPTlMat_Edit sptlmat_edit = new frmSPTlMat_Edit(idx, tlDo, sazba);
                sptlmat_edit.StartPosition = FormStartPosition.CenterParent;
                new tpv.Localization(sptlmat_edit, toolTip1);
                DialogResult result = sptlmat_edit.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Rebinding the grid can move the view, so the first visible row is saved and
                    // restored around the reload.
                    int display = myDataGridView1.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    this.myDataGridView1.FirstDisplayedScrollingRowIndex = display;
                    // Reselects by row position, not by id.
                    this.myDataGridView1.Rows[id].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, Text, true, "myDataGridView1_CellDoubleClick");
            }
        }

        private void myButton3_Click(object sender, EventArgs e)
        {
            if (fce.EnableEditForUltimateVersion(true) == false)
                return;

            // The parameterless constructor opens the dialog for a new record.
            frmSPTlMat_Edit sptlmat_edit = new frmSPTlMat_Edit();
            sptlmat_edit.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(sptlmat_edit, toolTip1);
            DialogResult result = sptlmat_edit.ShowDialog();

            if (result == DialogResult.OK)
            {
                NactiGrid();
                // After the reload, the new row is selected by fce.SelectRowByLastId with the
                // table name.
                fce.SelectRowByLastId(myDataGridView1, "SPTlMat");
            }
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            if (fce.EnableEditForUltimateVersion(true) == false)
                return;

            int id = fce.SelectedRow(myDataGridView1);
            if (id == -1)
                return;

            int idx = int.Parse(myDataGridView1[idDataGridViewTextBoxColumn.Name, id].Value.ToString());
            string nazev = myDataGridView1[kod.Name, id].Value.ToString();

            // The prompt shows the kod value. Any answer other than Yes returns before the
            // database is touched.
            DialogResult dlgResult = System.Windows.Forms.MessageBox.Show(string.Format(Translate.LngM(
                "Chcete skutečně smazat bonifikaci {0} ?", "XXXXX"), nazev), "myDataGridView1_CellDoubleClick", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dlgResult != DialogResult.Yes)
                return;

            try
            {
                // If this call throws, the reload, the log entry and the confirmation are all
                // skipped and only ErrToLog runs.
                fce.StornoDbItem("SPTlMat", idx, true);
                NactiGrid();

                tpv.log log = new tpv.log(Text, -1, 7, idx);
                log.UlozitLog();
                System.Windows.Forms.MessageBox.Show(Translate.LngM(
                    "Položka smazána", "XXXXX"), "myDataGridView1_CellDoubleClick", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, Text, true, "myDataGridView1_CellDoubleClick");
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // myButton1 is also the CancelButton, so pressing Esc closes the form the same way.
            this.Close();
        }
    }
}
