/*
 * Shows the rows of the Stehovani table in a read-only grid and opens frmStehovaniTbEdit as a
 * modal dialog to add or change a row. The Load handler sets the query strings inherited from the
 * base form, runs the list query through tpv.AdoSQLite and binds the resulting table to the grid's
 * predefined columns. Novy and Upravit each first pass fce.EnableEditForUltimateVersion and then
 * show the dialog. On OK they rerun the Load handler to re-read the whole table and then restore a
 * selection. The menu items, two of the buttons and a grid double-click all lead into these two
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit.Stehovani
{
    //stehovani tabule
    public class frmStehovaniTB : TpvEdit.frmBaseEdit
    {
        /// <summary>
        /// Holds the image list and tooltip, which Dispose releases with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton btZavrit;
        private TpvControls.MyButton btNovy;
        private TpvControls.MyButton btEdit;
        private TpvControls.MyButton btOdstranit;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyDataGridView dgvHistory;
        private System.Windows.Forms.ImageList ilPrislusenstvi;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// This hidden column carries the row key, which Upravit reads by column Name to open the
        /// matching record.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ILocalId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDEventHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn LDatumOrigin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_LocalId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Vysunuto;
        
        public frmStehovaniTB()
            : base()
        {
            this.InitializeComponent();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            this.Novy(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            this.Upravit(null, null);
        }
        
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Besides handling Load, this runs again after every accepted dialog, so each call
        /// rebuilds the queries and replaces the grid's DataSource.
        /// </summary>
        private void frmStehovaniTB_Load(object sender, EventArgs e)
        {
            const string jmenoTabulky = "Stehovani";
            const string primeKlicovePole = "ILocalId";
            // Produces "Stehovani.ILocalId,Stehovani.Name,…,Stehovani.LDatumOrigin". Each name
            // must match a column's DataPropertyName or that column stays empty.
            string jmenaPoli = jmenoTabulky
                            + "."
                            + primeKlicovePole
                            + ","
                            + jmenoTabulky
                            + ".Name,"
                            + jmenoTabulky
                            + ".IDEventHistory,"
                            + jmenoTabulky
                            + ".Height,"
                            + jmenoTabulky
                            + ".Vysunuto,"
                            + jmenoTabulky
                            + ".S_LocalId,"
                            + jmenoTabulky
                            + ".LDatumOrigin";

            this.query = "SELECT distinct " + jmenaPoli + @" FROM " + jmenoTabulky + @";";
            this.queryForHistory = @"Select distinct Stehovani.IHistory FROM Stehovani;";
            this.queryForInfo = "Select " + jmenaPoli + " FROM " + jmenoTabulky + " where " + jmenoTabulky + "." + primeKlicovePole + "= @";
            this.dgvHistory.ContextMenuStrip = this.contextMenuStrip1;

            if (this.query.Contains("IHistory"))
            {
                this.InsertColForHistory(this.dgvHistory);
            }
            this.toolStripMenuItemOdstranit.Visible = false;
            // With generation off, only the seven designer columns appear, whatever else the table
            // holds.
            this.dgvHistory.AutoGenerateColumns = false;

            tpv.AdoSQLite ado1 = new tpv.AdoSQLite();
            ado1.SetQuery = this.query;
            this.dgvHistory.DataSource = ado1.ReturnDataTable();
            fce.setColumnsWidth(this.dgvHistory, false, 55, true, false);
        }

        private void Upravit(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            // A value of -1 means no row is selected, and then nothing opens.
            int selected = fce.SelectedRow(this.dgvHistory);
            if (selected == -1) { return; }
            // The key is read as displayed text from the hidden ILocalId cell and parsed back to
            // an int.
            int locId = Int32.Parse(this.dgvHistory[this.ILocalId.Name, selected].FormattedValue.ToString());

            frmStehovaniTbEdit f = new frmStehovaniTbEdit(locId);
            f.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(f, this.toolTip1);
            DialogResult result = f.ShowDialog();
            
            if (result == DialogResult.OK)
            {
                // Rebinding resets scrolling, so the first visible row is saved first. The row at
                // the same index is then reselected, for example index 12 again after the reload.
                int firstRow = this.dgvHistory.FirstDisplayedScrollingRowIndex;
                this.frmStehovaniTB_Load(null, null);
                this.dgvHistory.FirstDisplayedScrollingRowIndex = firstRow;
                this.dgvHistory.Rows[selected].Selected = true;
            }
        }

        private void Novy(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            frmStehovaniTbEdit f = new frmStehovaniTbEdit();
            f.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(f, this.toolTip1);
            DialogResult result = f.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.frmStehovaniTB_Load(null, null);
                // A new row's position is unknown beforehand, so it is found by ILocalId after the
                // reload.
                fce.SelectRowByLastId(this.dgvHistory, "ILocalId");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The button labelled Nový (btEdit) calls Novy, and the one labelled Editovat
        /// (btOdstranit) calls Upravit. btNovy is hidden and has no handler. btZavrit is the
        /// CancelButton, so Esc also closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStehovaniTB));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btZavrit = new TpvControls.MyButton();
            this.ilPrislusenstvi = new System.Windows.Forms.ImageList(this.components);
            this.btNovy = new TpvControls.MyButton();
            this.btEdit = new TpvControls.MyButton();
            this.btOdstranit = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.dgvHistory = new TpvControls.MyDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ILocalId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDEventHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LDatumOrigin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_LocalId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vysunuto = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // btZavrit
            // 
            this.btZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btZavrit.ImageIndex = 1;
            this.btZavrit.ImageList = this.ilPrislusenstvi;
            this.btZavrit.Location = new System.Drawing.Point(504, 321);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.RoundCorners = TpvControls.Corners.OuterTipLeftUpAndRight;
            this.btZavrit.Size = new System.Drawing.Size(101, 23);
            this.btZavrit.TabIndex = 23;
            this.btZavrit.Text = "&Zavřít";
            this.btZavrit.Click += new System.EventHandler(delegate(object sender, EventArgs e)
            {
                this.Close();
            });
            // 
            // ilPrislusenstvi
            // 
            this.ilPrislusenstvi.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPrislusenstvi.ImageStream")));
            this.ilPrislusenstvi.TransparentColor = System.Drawing.Color.Transparent;
            this.ilPrislusenstvi.Images.SetKeyName(0, "New.ico");
            this.ilPrislusenstvi.Images.SetKeyName(1, "door-open.ico");
            this.ilPrislusenstvi.Images.SetKeyName(2, "Stop.ico");
            this.ilPrislusenstvi.Images.SetKeyName(3, "edit.ico");
            this.ilPrislusenstvi.Images.SetKeyName(4, "delete.ico");
            // 
            // btNovy
            // 
            this.btNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNovy.ImageIndex = 2;
            this.btNovy.ImageList = this.ilPrislusenstvi;
            this.btNovy.Location = new System.Drawing.Point(504, 134);
            this.btNovy.Name = "btNovy";
            this.btNovy.RoundCorners = TpvControls.Corners.OuterTipLeftUpAndRight;
            this.btNovy.Size = new System.Drawing.Size(101, 23);
            this.btNovy.TabIndex = 25;
            this.btNovy.Text = "So&pírovat";
            this.btNovy.Visible = false;
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEdit.ImageIndex = 4;
            this.btEdit.ImageList = this.ilPrislusenstvi;
            this.btEdit.Location = new System.Drawing.Point(504, 105);
            this.btEdit.Name = "btEdit";
            this.btEdit.RoundCorners = TpvControls.Corners.OuterTipLeftUpAndRight;
            this.btEdit.Size = new System.Drawing.Size(101, 23);
            this.btEdit.TabIndex = 26;
            this.btEdit.Text = "&Nový";
            this.btEdit.Click += new System.EventHandler(this.Novy);
            // 
            // btOdstranit
            // 
            this.btOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOdstranit.ImageIndex = 3;
            this.btOdstranit.ImageList = this.ilPrislusenstvi;
            this.btOdstranit.Location = new System.Drawing.Point(504, 76);
            this.btOdstranit.Name = "btOdstranit";
            this.btOdstranit.RoundCorners = TpvControls.Corners.OuterTipLeftUpAndRight;
            this.btOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btOdstranit.TabIndex = 24;
            this.btOdstranit.Text = "E&ditovat";
            this.btOdstranit.Click += new System.EventHandler(this.Upravit);
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 24);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(611, 49);
            this.lblGradient1.TabIndex = 22;
            this.lblGradient1.Text = "Stěhování tabule";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.AllowUserToDeleteRows = false;
            this.dgvHistory.AllowUserToResizeColumns = false;
            this.dgvHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHistory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ILocalId,
            this.colName,
            this.IDEventHistory,
            this.LDatumOrigin,
            this.colHeight,
            this.S_LocalId,
            this.Vysunuto});
            this.dgvHistory.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvHistory.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvHistory.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistory.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvHistory.DrawString = "Chybí data, které chcete zobrazit!";
            this.dgvHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHistory.Location = new System.Drawing.Point(3, 76);
            this.dgvHistory.MultiSelect = false;
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.RowHeadersVisible = false;
            this.dgvHistory.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistory.Size = new System.Drawing.Size(495, 268);
            this.dgvHistory.TabIndex = 21;
            this.dgvHistory.UseAlternateRowsCellsStyle = true;
            this.dgvHistory.UseBorderSelectedCell = false;
            this.dgvHistory.UseBorderSelectedRow = true;
            this.dgvHistory.UseClearSelection = false;
            this.dgvHistory.UseCustomSelection = false;
            this.dgvHistory.UsePaintBackground = false;
            this.dgvHistory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e)
            {
                this.Upravit(null, null);
            });
            // 
            // ILocalId
            // 
            this.ILocalId.DataPropertyName = "ILocalId";
            this.ILocalId.HeaderText = "ILocalId";
            this.ILocalId.Name = "ILocalId";
            this.ILocalId.ReadOnly = true;
            this.ILocalId.Visible = false;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Jméno";
            this.colName.Name = "Name";
            this.colName.ReadOnly = true;
            // 
            // IDEventHistory
            // 
            this.IDEventHistory.DataPropertyName = "IDEventHistory";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IDEventHistory.DefaultCellStyle = dataGridViewCellStyle6;
            this.IDEventHistory.HeaderText = "ID Stěhování";
            this.IDEventHistory.Name = "IDEventHistory";
            this.IDEventHistory.ReadOnly = true;
            this.IDEventHistory.Width = 70;
            // 
            // LDatumOrigin
            // 
            this.LDatumOrigin.DataPropertyName = "LDatumOrigin";
            this.LDatumOrigin.HeaderText = "LDatumOrigin";
            this.LDatumOrigin.Name = "LDatumOrigin";
            this.LDatumOrigin.ReadOnly = true;
            // 
            // colHeight
            // 
            this.colHeight.DataPropertyName = "Height";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHeight.DefaultCellStyle = dataGridViewCellStyle7;
            this.colHeight.HeaderText = "Height";
            this.colHeight.Name = "Height";
            this.colHeight.ReadOnly = true;
            this.colHeight.ToolTipText = "Uživatelská výška nastavena v milimetrech.";
            this.colHeight.Width = 70;
            // 
            // S_LocalId
            // 
            this.S_LocalId.DataPropertyName = "S_LocalId";
            this.S_LocalId.HeaderText = "S_LocalId";
            this.S_LocalId.Name = "S_LocalId";
            this.S_LocalId.ReadOnly = true;
            this.S_LocalId.Visible = false;
            // 
            // Vysunuto
            // 
            this.Vysunuto.DataPropertyName = "Vysunuto";
            this.Vysunuto.HeaderText = "Vysunuto";
            this.Vysunuto.Name = "Vysunuto";
            this.Vysunuto.ReadOnly = true;
            // 
            // frmStehovaniTB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZavrit;
            this.ClientSize = new System.Drawing.Size(611, 347);
            this.Controls.Add(this.btZavrit);
            this.Controls.Add(this.btNovy);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btOdstranit);
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.lblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(610, 370);
            this.Name = "frmStehovaniTB";
            this.Text = "Stěhování tabule";
            this.Load += new System.EventHandler(this.frmStehovaniTB_Load);
            this.Controls.SetChildIndex(this.lblGradient1, 0);
            this.Controls.SetChildIndex(this.dgvHistory, 0);
            this.Controls.SetChildIndex(this.btOdstranit, 0);
            this.Controls.SetChildIndex(this.btEdit, 0);
            this.Controls.SetChildIndex(this.btNovy, 0);
            this.Controls.SetChildIndex(this.btZavrit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
