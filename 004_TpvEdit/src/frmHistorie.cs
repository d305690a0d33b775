/*
 * Shows the history of one record in a read-only grid. The form copies the column layout of a
 * source grid, runs a history query for a single id and binds the result to those copied columns.
 * The caller passes the source grid, the query, the id and the parent form to the constructor, and
 * may set predpona before the form loads. All data work happens in the Load handler.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    public class frmHistorie : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private MyDataGridView dataGridView;
        private MylblGradient lblNazev;

        /// <summary>
        /// Grid whose columns are cloned on Load; the constructor replaces this initial empty grid
        /// with the caller's grid.
        /// </summary>
        private MyDataGridView dgvSource = new MyDataGridView();
        private int idToHistory = -1;
        /// <summary>
        /// Prefix put before the audit column names (Zruseno, VytvNa, VytvCas, ZmenNa, ZmenCas)
        /// when they are looked up; with the default empty string the plain names are used, and it
        /// only takes effect if set before Load.
        /// </summary>
        public string predpona = string.Empty;

        public frmHistorie(MyDataGridView dgv, string queryForHistory, int id, Form parent)
        {
            InitializeComponent();
            this.dgvSource = dgv;
            this.queryForHistory = queryForHistory;
            this.idToHistory = id;
            // Width is the parent's plus 160 and height the parent's, and that size becomes the
            // minimum, so the window can grow but never shrink below it.
            this.Width = parent.Width + 160;
            this.Height = parent.Height;
            this.MaximizeBox = parent.MaximizeBox;
            this.MinimumSize = new Size(this.Width, this.Height);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView = new TpvControls.MyDataGridView();
            this.lblNazev = new TpvControls.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView.DrawString = "1";
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView.Location = new System.Drawing.Point(3, 76);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(529, 211);
            this.dataGridView.TabIndex = 5;
            this.dataGridView.UseAlternateRowsCellsStyle = true;
            this.dataGridView.UseBorderSelectedCell = false;
            this.dataGridView.UseBorderSelectedRow = true;
            this.dataGridView.UseClearSelection = false;
            this.dataGridView.UseCustomSelection = false;
            this.dataGridView.UsePaintBackground = false;

            // 
            // lblNazev
            // 
            this.lblNazev.Barva1 = System.Drawing.Color.DimGray;
            this.lblNazev.Barva2 = System.Drawing.Color.Black;
            this.lblNazev.BarvaPera = System.Drawing.Color.Black;
            this.lblNazev.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazev.ForeColor = System.Drawing.Color.White;
            this.lblNazev.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNazev.Location = new System.Drawing.Point(0, 24);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(532, 49);
            this.lblNazev.TabIndex = 6;
            this.lblNazev.Text = "Historie";
            this.lblNazev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmHistorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 289);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.lblNazev);
            this.Name = "frmHistorie";
            this.Text = "Historie";
            this.Load += new System.EventHandler(this.frmHistorie_Load);
            this.Controls.SetChildIndex(this.lblNazev, 0);
            this.Controls.SetChildIndex(this.dataGridView, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void frmHistorie_Load(object sender, EventArgs e)
        {
            bHistory = true;
            this.toolStripMenuItemHistorie.Visible = false;
            this.toolStripMenuItemEditace.Visible = false;
            // Counter starts at the grid's existing column count, so each clone is displayed after
            // those columns, in the source grid's order.
            int pocetSloupcu = this.dataGridView.Columns.Count;
            for (int i = 0; i < this.dgvSource.Columns.Count; i++)
            {
                DataGridViewColumn colummnCloned = (DataGridViewColumn)this.dgvSource.Columns[i].Clone();
                colummnCloned.DisplayIndex = pocetSloupcu++;
                this.dataGridView.Columns.Add(colummnCloned);
            }

            // The cancellation column is hidden and the creation and change columns are forced
            // visible even if the source grid hid them; a name missing from the grid is skipped.
            if (this.dataGridView.Columns.Contains(predpona + "Zruseno"))
                this.dataGridView.Columns[predpona + "Zruseno"].Visible = false;

            if (this.dataGridView.Columns.Contains(predpona + "VytvNa"))
                this.dataGridView.Columns[predpona + "VytvNa"].Visible = true;

            if (this.dataGridView.Columns.Contains(predpona + "VytvCas"))
                this.dataGridView.Columns[predpona + "VytvCas"].Visible = true;

            if (this.dataGridView.Columns.Contains(predpona + "ZmenNa"))
                this.dataGridView.Columns[predpona + "ZmenNa"].Visible = true;

            if (this.dataGridView.Columns.Contains(predpona + "ZmenCas"))
                this.dataGridView.Columns[predpona + "ZmenCas"].Visible = true;
            tpv.AdoSQLite dotaz = new AdoSQLite();
            dotaz.SetQuery = queryForHistory;
            dotaz.AddParameter(tpv.naz.padIdA, this.idToHistory);                

            // With auto-generation off only the cloned columns appear, each filled from the table
            // column named by its DataPropertyName.
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.DataSource = dotaz.ReturnDataTable();
            fce.setColumnsWidth(this.dataGridView, false, 55, true, false);
        }
    }
}
