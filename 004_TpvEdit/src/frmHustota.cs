/*
 * Shows the records of TableHustota in a read-only grid, and lets the user add, edit or retire
 * them through frmHustotaEdit dialogs. FormOpen sets the query strings that the base form uses,
 * then FillDataGrid loads the grid from SQLite. Each successful dialog or removal reloads the
 * grid. The editing handlers first call fce.EnableEditForUltimateVersion and stop if it returns
 * false. Btn_Query and a cell double-click run ButtonEdit, Btn_Edit runs ButtonRemove, and
 * Btn_Remove runs ButtonClose and is also the form's CancelButton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TpvControls;
using tpv;

namespace TpvEdit
{
    public class frmHustota: frmBaseEdit
    {
        
        /// <summary>
        /// Holds imageList1 and toolTip1, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmHustota()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not when called with disposing
            // false.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Grid columns bind by DataPropertyName to Id, Hust and Hodn; the handlers below read
        /// cells by the column Names, which are set to the same three strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHustota));
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHodn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.Btn_Query = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Btn_Novy = new TpvControls.MyButton();
            this.Btn_Edit = new TpvControls.MyButton();
            this.Btn_Remove = new TpvControls.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnId,
            this.ColumnHust,
            this.ColumnHodn});
            this.dataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.DrawString = "A";
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(3, 76);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(300, 229);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e) {this.ButtonEdit(null,null);});
            // 
            // ColumnId
            // 
            this.ColumnId.DataPropertyName = "Id";
            this.ColumnId.HeaderText = "Id";
            this.ColumnId.Name = "Id";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // ColumnHust
            // 
            this.ColumnHust.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnHust.DataPropertyName = "Hust";
            this.ColumnHust.FillWeight = 150F;
            this.ColumnHust.HeaderText = "Textbook_124";
            this.ColumnHust.Name = "Hust";
            this.ColumnHust.ReadOnly = true;
            // 
            // ColumnHodn
            // 
            this.ColumnHodn.DataPropertyName = "Hodn";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.ColumnHodn.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnHodn.HeaderText = "Textbook_433";
            this.ColumnHodn.Name = "Hodn";
            this.ColumnHodn.ReadOnly = true;
            this.ColumnHodn.Width = 120;
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 24);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(416, 49);
            this.mylblGradient1.TabIndex = 1;
            this.mylblGradient1.Text = "Textbook_433";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Query
            // 
            this.Btn_Query.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Query.BackColor = System.Drawing.Color.Gainsboro;
            this.Btn_Query.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Query.ImageIndex = 3;
            this.Btn_Query.ImageList = this.imageList1;
            this.Btn_Query.Location = new System.Drawing.Point(309, 76);
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.RoundCorners = TpvControls.Corners.BottomLeft_TopRight;
            this.Btn_Query.Size = new System.Drawing.Size(101, 23);
            this.Btn_Query.TabIndex = 2;
            this.Btn_Query.Text = "FormBase_45";
            this.Btn_Query.Click += new System.EventHandler(this.ButtonEdit);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FormBase_32");
            this.imageList1.Images.SetKeyName(1, "FormBase_41");
            this.imageList1.Images.SetKeyName(2, "FormBase_34");
            this.imageList1.Images.SetKeyName(3, "FormBase_43");
            this.imageList1.Images.SetKeyName(4, "FormBase_35");
            // 
            // Btn_Novy
            // 
            this.Btn_Novy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Novy.BackColor = System.Drawing.Color.Gainsboro;
            this.Btn_Novy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Novy.ImageIndex = 4;
            this.Btn_Novy.ImageList = this.imageList1;
            this.Btn_Novy.Location = new System.Drawing.Point(309, 105);
            this.Btn_Novy.Name = "Btn_Novy";
            this.Btn_Novy.RoundCorners = TpvControls.Corners.BottomLeft_TopRight;
            this.Btn_Novy.Size = new System.Drawing.Size(101, 23);
            this.Btn_Novy.TabIndex = 2;
            this.Btn_Novy.Text = "Common_172";
            this.Btn_Novy.Click += new System.EventHandler(this.ButtonNew);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Edit.BackColor = System.Drawing.Color.Gainsboro;
            this.Btn_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Edit.ImageIndex = 2;
            this.Btn_Edit.ImageList = this.imageList1;
            this.Btn_Edit.Location = new System.Drawing.Point(309, 134);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.RoundCorners = TpvControls.Corners.BottomLeft_TopRight;
            this.Btn_Edit.Size = new System.Drawing.Size(101, 23);
            this.Btn_Edit.TabIndex = 2;
            this.Btn_Edit.Text = "Textbook_434";
            this.Btn_Edit.Click += new System.EventHandler(this.ButtonRemove);
            // 
            // Btn_Remove
            // 
            this.Btn_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Remove.BackColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Remove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Remove.ImageIndex = 1;
            this.Btn_Remove.ImageList = this.imageList1;
            this.Btn_Remove.Location = new System.Drawing.Point(309, 282);
            this.Btn_Remove.Name = "Btn_Remove";
            this.Btn_Remove.RoundCorners = TpvControls.Corners.BottomLeft_TopRight;
            this.Btn_Remove.Size = new System.Drawing.Size(101, 23);
            this.Btn_Remove.TabIndex = 2;
            this.Btn_Remove.Text = "Common_443";
            this.Btn_Remove.Click += new System.EventHandler(this.ButtonClose);
            // 
            // frmHustota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Remove;
            this.ClientSize = new System.Drawing.Size(416, 314);
            this.Controls.Add(this.Btn_Remove);
            this.Controls.Add(this.Btn_Edit);
            this.Controls.Add(this.Btn_Novy);
            this.Controls.Add(this.Btn_Query);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.mylblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 340);
            this.Name = "frmHustota";
            this.Text = "Textbook_433";
            this.Load += new System.EventHandler(this.FormOpen);
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.Btn_Query, 0);
            this.Controls.SetChildIndex(this.Btn_Novy, 0);
            this.Controls.SetChildIndex(this.Btn_Edit, 0);
            this.Controls.SetChildIndex(this.Btn_Remove, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private MyDataGridView dataGridView1;
        private MylblGradient mylblGradient1;
        private MyButton Btn_Query;
        private MyButton Btn_Novy;
        private MyButton Btn_Edit;
        private MyButton Btn_Remove;
        private ImageList imageList1;
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColumnHust;
        private DataGridViewTextBoxColumn ColumnHodn;
        private ToolTip toolTip1;

        /// <summary>
        /// The query fields belong to the base form; queryForHistory aliases columns for the
        /// history view.
        /// </summary>
        private void FormOpen(object sender, EventArgs e)
        {
            this.query = "SELECT * FROM TableHustota";
            this.queryForHistory = "SELECT Id, Hust AS [[textbook:61]], Hodn AS [[textbook:433]] FROM TableHustota ";
            this.queryForInfo = "select [Obsah] from [TableInfo] where [Section]='Hustota'";
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            // The literal above contains "Id", so the history column is inserted on every load.
            if (this.queryForHistory.Contains("Id"))
            {
                InsertColForHistory(this.dataGridView1);
            }
            this.FillDataGrid();
        }
        /// <summary>
        /// Each call builds a new DataTable and replaces the DataSource, which resets scroll
        /// position and selection.
        /// </summary>
        private void FillDataGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = this.query;                        
            this.dataGridView1.DataSource = ado.ReturnDataTable();            
        }
        /// <summary>
        /// The context menu items run the same handlers as the buttons, passing null sender and
        /// args.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            this.ButtonNew(null,null);
        }
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            this.ButtonEdit(null, null);
        }
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            this.ButtonRemove(null, null);
        }
        private void ButtonClose(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ButtonEdit(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            int vybranyRadek = fce.SelectedRow(this.dataGridView1);
            // A result of -1 means no row is selected, and nothing happens.
            if (vybranyRadek == -1) { return; }
            int id = int.Parse(this.dataGridView1["Id", vybranyRadek].Value.ToString());
            string hust = this.dataGridView1["Hust", vybranyRadek].Value.ToString();
            // double.Parse uses the current culture, matching how the cell value was turned into a
            // string.
            double hodn = double.Parse(this.dataGridView1["Hodn", vybranyRadek].Value.ToString());
            frmHustotaEdit frmNew = new frmHustotaEdit(id,hust,hodn);
            frmNew.StartPosition = FormStartPosition.CenterParent;
            
            new Localization(frmNew,this.toolTip1);
            DialogResult vysledek = frmNew.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                // The scroll position is saved before the reload, and the row is then reselected
                // by its position. It lands on the same record only if the reload keeps the row
                // order.
                int firstDispRow = this.dataGridView1.FirstDisplayedScrollingRowIndex;
                FillDataGrid();                
                this.dataGridView1.FirstDisplayedScrollingRowIndex = firstDispRow;
                this.dataGridView1.Rows[vybranyRadek].Selected = true;
            }
        }
        private void ButtonNew(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            frmHustotaEdit frmNew = new frmHustotaEdit();
            frmNew.StartPosition = FormStartPosition.CenterParent;
            
            new Localization(frmNew,this.toolTip1);
            DialogResult vysledek = frmNew.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                FillDataGrid();
                // After an add, selection moves to a row chosen by fce.SelectRowByLastId over the
                // Id column.
                fce.SelectRowByLastId(this.dataGridView1, "Id");
                
                
            }
        }
        private void ButtonRemove(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            int vybranyRadek = fce.SelectedRow(this.dataGridView1);
            if (vybranyRadek == -1) { return; }
            int id = int.Parse(this.dataGridView1["Id", vybranyRadek].Value.ToString());
            string hust = this.dataGridView1["Hust", vybranyRadek].Value.ToString();            


            // The confirmation shows the record's Hust text inside the translated message.
            DialogResult vysl =  MessageBox.Show(String.Format(Translate.LngM("Common_253", "0207_Msg2"), hust), "Common_247",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (vysl != DialogResult.Yes) { return; }

            // The record with Id 1 cannot be removed; this check comes only after the user
            // confirms.
            if (id == 1)
            {
                MessageBox.Show(Translate.LngM("Common_254", "0207_Msg3"), "Common_247",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                    AdoSQLiteSaveDb ado3 = new AdoSQLiteSaveDb(false,false);
                    // Finds TableProd rows that reference this record and whose Vyrazen is neither
                    // 7 nor 8. Any such row blocks the removal.
                    ado3.SetQuery = "SELECT Id,Hust FROM [TableProd] WHERE [Hustota] = @HustotaId " +
                        "AND [Vyrazen]<>@Vyrazen1 AND [Vyrazen]<>@Vyrazen2  ";
                    ado3.AddParameter("HustotaId", id);
                    ado3.AddParameter("Vyrazen1", 7);
                    ado3.AddParameter("Vyrazen2", 8);
                    int pocet = 0;
                    DataSet dsx =  ado3.ReturnDataSet();
                    // Rows are counted across every table in the returned DataSet.
                    for (int i = 0; i < dsx.Tables.Count; i++)
                    {
                        pocet +=  dsx.Tables[i].Rows.Count;
                    }
                    if (pocet > 0)
                    {
                        MessageBox.Show(Translate.LngM("Common_249", "0207_Msg6"), "Common_247",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Only after the checks pass is the record passed to fce.StornoDbItem. The
                    // grid is then reloaded and a log entry is written with this form's caption.
                    fce.StornoDbItem("hustota", id, true);
                    FillDataGrid();
                    log log = new log(this.Text, -1, 7, id);
                    log.UlozitLog();                    
                    MessageBox.Show(Translate.LngM("Common_251", "0202_Msg5"), "Common_247",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
            }
            catch (Exception ex)
            {
                // Any exception from the check, the removal or the log goes to ErrToLog; steps
                // after the failing one are skipped.
                new ErrToLog(ex, this.Text,true,"Common_247");                
            }
        }

    }
}
