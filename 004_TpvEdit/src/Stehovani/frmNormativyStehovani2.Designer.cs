using tpv;

namespace TpvEdit.Stehovani
{
    partial class frmNormativyStehovani2
    {
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton btnOdstranit;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton btnPridat;
        private TpvControls.MyButton btnUpravit;
        private TpvControls.MylblGradient lblNadpis;
        private TpvControls.MyDataGridView dgwSeznamNorem;
        private TpvControls.MyButton btnZavrit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHodnota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCas;
        private System.Windows.Forms.ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyStehovani2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOdstranit = new TpvControls.MyButton();
            this.btnPridat = new TpvControls.MyButton();
            this.btnUpravit = new TpvControls.MyButton();
            this.lblNadpis = new TpvControls.MylblGradient();
            this.dgwSeznamNorem = new TpvControls.MyDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHodnota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnZavrit = new TpvControls.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgwSeznamNorem)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(c.al(2020131979))));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, c.al(2020139437));
            this.imageList1.Images.SetKeyName(1, c.al(2020133055));
            this.imageList1.Images.SetKeyName(2, c.al(2020139426));
            this.imageList1.Images.SetKeyName(3, c.al(2020133037));
            this.imageList1.Images.SetKeyName(4, c.al(2020139337));
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdstranit.ImageIndex = 2;
            this.btnOdstranit.ImageList = this.imageList1;
            this.btnOdstranit.Location = new System.Drawing.Point(410, 134);
            this.btnOdstranit.Name = c.al(2020139353);
            this.btnOdstranit.RoundCorners = TpvControls.Corners.All;
            this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btnOdstranit.TabIndex = 15;
            this.btnOdstranit.Text = c.al(2020139370);
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // btnPridat
            // 
            this.btnPridat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPridat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPridat.ImageIndex = 4;
            this.btnPridat.ImageList = this.imageList1;
            this.btnPridat.Location = new System.Drawing.Point(410, 105);
            this.btnPridat.Name = c.al(2020139381);
            this.btnPridat.RoundCorners = TpvControls.Corners.All;
            this.btnPridat.Size = new System.Drawing.Size(101, 23);
            this.btnPridat.TabIndex = 16;
            this.btnPridat.Text = c.al(2020139275);
            this.btnPridat.Click += new System.EventHandler(this.btnPridat_Click);
            // 
            // btnUpravit
            // 
            this.btnUpravit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpravit.ImageIndex = 3;
            this.btnUpravit.ImageList = this.imageList1;
            this.btnUpravit.Location = new System.Drawing.Point(410, 76);
            this.btnUpravit.Name = c.al(2020132937);
            this.btnUpravit.RoundCorners = TpvControls.Corners.All;
            this.btnUpravit.Size = new System.Drawing.Size(101, 23);
            this.btnUpravit.TabIndex = 14;
            this.btnUpravit.Text = c.al(2020132952);
            this.btnUpravit.Click += new System.EventHandler(this.btnUpravit_Click);
            // 
            // lblNadpis
            // 
            this.lblNadpis.Barva1 = System.Drawing.Color.DimGray;
            this.lblNadpis.Barva2 = System.Drawing.Color.Black;
            this.lblNadpis.BarvaPera = System.Drawing.Color.Black;
            this.lblNadpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNadpis.Font = new System.Drawing.Font(c.al(2020132399), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = System.Drawing.Color.White;
            this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpis.Location = new System.Drawing.Point(0, 24);
            this.lblNadpis.Name = c.al(2020132922);
            this.lblNadpis.Size = new System.Drawing.Size(517, 49);
            this.lblNadpis.TabIndex = 12;
            this.lblNadpis.Text = c.al(2020305467);
            this.lblNadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgwSeznamNorem
            // 
            this.dgwSeznamNorem.AllowUserToAddRows = false;
            this.dgwSeznamNorem.AllowUserToDeleteRows = false;
            this.dgwSeznamNorem.AllowUserToResizeColumns = false;
            this.dgwSeznamNorem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgwSeznamNorem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgwSeznamNorem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgwSeznamNorem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgwSeznamNorem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgwSeznamNorem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colHodnota,
            this.colCas});
            this.dgwSeznamNorem.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgwSeznamNorem.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgwSeznamNorem.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(c.al(2020132399), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgwSeznamNorem.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgwSeznamNorem.DrawString = c.al(2020132969);
            this.dgwSeznamNorem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgwSeznamNorem.Location = new System.Drawing.Point(3, 76);
            this.dgwSeznamNorem.MultiSelect = false;
            this.dgwSeznamNorem.Name = c.al(2020132910);
            this.dgwSeznamNorem.ReadOnly = true;
            this.dgwSeznamNorem.RowHeadersVisible = false;
            this.dgwSeznamNorem.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgwSeznamNorem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgwSeznamNorem.Size = new System.Drawing.Size(401, 274);
            this.dgwSeznamNorem.TabIndex = 11;
            this.dgwSeznamNorem.UseAlternateRowsCellsStyle = true;
            this.dgwSeznamNorem.UseBorderSelectedCell = false;
            this.dgwSeznamNorem.UseBorderSelectedRow = true;
            this.dgwSeznamNorem.UseClearSelection = false;
            this.dgwSeznamNorem.UseCustomSelection = false;
            this.dgwSeznamNorem.UsePaintBackground = false;
            this.dgwSeznamNorem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgwSeznamNorem_CellDoubleClick);
            // 
            // colId
            // 
            this.colId.DataPropertyName = c.al(2020133250);
            this.colId.HeaderText = c.al(2020133250);
            this.colId.Name = c.al(2020133250);
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colHodnota
            // 
            this.colHodnota.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colHodnota.DataPropertyName = c.al(2020163071);
            this.colHodnota.FillWeight = 110F;
            this.colHodnota.HeaderText = c.al(2020182192);
            this.colHodnota.Name = c.al(2020163071);
            this.colHodnota.ReadOnly = true;
            // 
            // colCas
            // 
            this.colCas.DataPropertyName = c.al(2020305542);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCas.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCas.HeaderText = c.al(2020305886);
            this.colCas.Name = c.al(2020305542);
            this.colCas.ReadOnly = true;
            this.colCas.Width = 180;
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 1;
            this.btnZavrit.ImageList = this.imageList1;
            this.btnZavrit.Location = new System.Drawing.Point(410, 327);
            this.btnZavrit.Name = c.al(2020132227);
            this.btnZavrit.RoundCorners = TpvControls.Corners.All;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 13;
            this.btnZavrit.Text = c.al(2020132243);
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // frmNormativyStehovani2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(517, 352);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.btnPridat);
            this.Controls.Add(this.btnUpravit);
            this.Controls.Add(this.dgwSeznamNorem);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.lblNadpis);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 380);
            this.Name = c.al(2020305821);
            this.Text = c.al(2020305824);
            this.Load += new System.EventHandler(this.frmNormativyStehovani2_Load);
            this.Controls.SetChildIndex(this.lblNadpis, 0);
            this.Controls.SetChildIndex(this.btnZavrit, 0);
            this.Controls.SetChildIndex(this.dgwSeznamNorem, 0);
            this.Controls.SetChildIndex(this.btnUpravit, 0);
            this.Controls.SetChildIndex(this.btnPridat, 0);
            this.Controls.SetChildIndex(this.btnOdstranit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgwSeznamNorem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
