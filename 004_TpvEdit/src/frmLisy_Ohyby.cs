/*
 * Lists the rows of one SQLite table in a grid and lets the user add, edit and delete them. The
 * Load handler builds the query strings into inherited fields and binds the grid; NactiGrid reads
 * this.query, so the query must be set before the first load. New and edit open frmLisy_OhybyEdit
 * as a modal dialog and reload the grid only when it returns OK. Delete, the context menu and a
 * double-click are all routed to the same handlers.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Formular pro zobrazeni seznamu ohybu lisu
    /// </summary>
    public class frmLisy_Ohyby : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private MyButton btnClose;
        private ImageList ilNasteviManager;
        private MyButton btnOdstranit;
        private MyButton btnEditovat;
        private MylblGradient lblGradient1;
        private MyDataGridView dataGridView1;
        private ImageList ilColoseedManager;
        private MyButton btnNovy;
        private ToolTip toolTipClose;
        private ToolTip toolTipEditTable;
        private DataGridViewTextBoxColumn NazOhVal;
        private DataGridViewTextBoxColumn NazOhyb;
        private DataGridViewTextBoxColumn CastkaOhyb;
        private DataGridViewTextBoxColumn SouradNovy;
        private DataGridViewTextBoxColumn Ev_OperaceKod;
        private DataGridViewTextBoxColumn Ev_OperaceNazev;
public frmLisy_Ohyby()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Zakladni nastaveni pred nactenim gridu
        /// </summary>
        public void Bazove()
        {
            // Sets the inherited table and time-column settings, which the base form's shared
            // handlers such as delete-all can use.
            this.normativyTb = c.al(2020183388);
            this.normativyColCas = c.al(2020133139);

            this.id_Typ = this.id_Typ; //IDtyp ochrana - edice
            this.toolStripSeparatorEditace.Visible = true;
            this.toolStripMenuItemOdstranitVse.Visible = true;
        }

        /// <summary>
        /// The context-menu handlers call the button handlers with null arguments, which those
        /// handlers never read.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            this.btnNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            this.btnEditovat_Click(null, null);
        }

       

        private void frmLisy_Ohyby_Load(object sender, EventArgs e)
        {
            // subQuery and nazTab hold the same value, and the table name is spliced between fixed
            // fragments several times to form the query, history and info strings.
            string subQuery = c.al(2020183388);
            string nazTab = subQuery;   //NazTab

            string subQueryFH = c.al(2020142091) + subQuery + c.al(2020142120) + nazTab + c.al(2020145762) + nazTab + c.al(2020145675) + nazTab
            + c.al(2020145688) + nazTab + c.al(2020145703) + nazTab + c.al(2020145713);

            string subQueryFH2 = c.al(2020137171) + nazTab + c.al(2020183401) + nazTab + c.al(2020183416) + nazTab + c.al(2020183297) + nazTab + 
                c.al(2020183341);

            this.query = c.al(2020183353) + subQueryFH + c.al(2020184800);
            this.queryForHistory = c.al(2020183353) + subQueryFH2 + c.al(2020184763);

            this.queryForInfo = c.al(2020143772) + subQuery + c.al(2020144119);

            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;   //kontextové menu v datagridu

            // Runs only when the query contains a given fragment, and before binding, so any added
            // column is there when the data arrives.
            if (this.query.Contains(c.al(2020137635)))
                InsertColForHistory(this.dataGridView1);
            
            // Without this, binding would add a column for every field, not just the six designer
            // columns mapped by DataPropertyName.
            this.dataGridView1.AutoGenerateColumns = false;     //kvuli kontextovemu menu
            this.NactiGrid();

            // Runs after the grid is filled.
            this.Bazove();
        }

        /// <summary>
        /// fce ktera vypise udaje z db do datagridu
        /// </summary>
        protected override void NactiGrid()
        {
            // Replaces the whole data source on each call, so scroll position and selection are
            // lost unless the caller restores them.
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = this.query;
            this.dataGridView1.DataSource = ado.ReturnDataTable();
        }

        /// <summary>
        /// editace zaznamu
        /// </summary>
        private void btnEditovat_Click(object sender, EventArgs e)
        {
            // Returns before any dialog opens when the check returns false.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            try
            {
                int row = fce.SelectedRow(this.dataGridView1);
                // A result of -1 means no row is selected, so nothing happens.
                if (row == -1)
                    return;

                //value
                int id = int.Parse(this.dataGridView1[NazOhVal.Index, row].Value.ToString());
                // The id comes from the hidden NazOhVal column. An empty cell makes ToString or
                // Parse throw, which lands in the catch below, and double.Parse follows the
                // current culture.
                double delka = double.Parse(this.dataGridView1[SouradNovy.Index, row].Value.ToString());
                double sirka = double.Parse(this.dataGridView1[NazOhyb.Index, row].Value.ToString());
                double tl = double.Parse(this.dataGridView1[CastkaOhyb.Index, row].Value.ToString());
                double casP = double.Parse(this.dataGridView1[Ev_OperaceKod.Index, row].Value.ToString());
                double casD = double.Parse(this.dataGridView1[Ev_OperaceNazev.Index, row].Value.ToString());

                frmLisy_OhybyEdit form2 = new frmLisy_OhybyEdit(id, sirka, delka, tl, casP, casD);
                form2.StartPosition = FormStartPosition.CenterParent;
                Localization preklad = new Localization(form2, this.toolTipClose);

                DialogResult dialogResult1 = form2.ShowDialog();
                if (dialogResult1 == DialogResult.OK)
                {
                    // Reloading resets the view, so the top visible row is saved and restored and
                    // the old row index is selected again. If the reload returns fewer rows,
                    // Rows[row] throws and is logged.
                    int rowIndex = this.dataGridView1.FirstDisplayedScrollingRowIndex;
                    this.NactiGrid();
                    this.dataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
                    this.dataGridView1.Rows[row].Selected = true;
                }
            }
            catch (Exception exc)
            {
                // Exceptions from parsing, the dialog or the reload end here with the form's
                // caption.
                new tpv.ErrToLog(exc, this.Text, true, c.al(2020133062));
            }
        }


       

        

        /// <summary>
        /// novy zaznam
        /// </summary>
        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            try
            {
                frmLisy_OhybyEdit form2 = new frmLisy_OhybyEdit();
                form2.StartPosition = FormStartPosition.CenterParent;
                Localization preklad = new Localization(form2, this.toolTipClose);

                DialogResult dialogResult1 = form2.ShowDialog();
                if (dialogResult1 == DialogResult.OK)
                {
                    this.NactiGrid();
                    // After an insert the new row is found by the table's last id, because its
                    // position in the reloaded grid is not known.
                    fce.SelectRowByLastId(this.dataGridView1, c.al(2020183388));
                }
            }
            catch (Exception exc)
            {
                new tpv.ErrToLog(exc, this.Text, true, c.al(2020133062));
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
        /// btnClose is also the CancelButton, so Escape closes the form. Delete calls the base
        /// class handler, and a double-click on a cell opens the edit dialog. NazOhVal holds the id
        /// and stays hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_Ohyby));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new TpvControls.MyButton();
            this.ilNasteviManager = new System.Windows.Forms.ImageList(this.components);
            this.btnOdstranit = new TpvControls.MyButton();
            this.btnNovy = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.ilColoseedManager = new System.Windows.Forms.ImageList(this.components);
            this.btnEditovat = new TpvControls.MyButton();
            this.toolTipClose = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipEditTable = new System.Windows.Forms.ToolTip(this.components);
            this.NazOhVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazOhyb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SouradNovy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CastkaOhyb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ev_OperaceKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ev_OperaceNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.ilNasteviManager;
            this.btnClose.Location = new System.Drawing.Point(769, 375);
            this.btnClose.Name = c.al(2020132227);
            this.btnClose.RoundCorners = TpvControls.Corners.All;
            this.btnClose.Size = new System.Drawing.Size(101, 23);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = c.al(2020132243);
            this.btnClose.Click += delegate(object sender, System.EventArgs e)
            {
                this.Close();
            };
            // 
            // ilNasteviManager
            // 
            this.ilNasteviManager.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(c.al(2020182833))));
            this.ilNasteviManager.TransparentColor = System.Drawing.Color.Transparent;
            this.ilNasteviManager.Images.SetKeyName(0, c.al(2020139437));
            this.ilNasteviManager.Images.SetKeyName(1, c.al(2020133055));
            this.ilNasteviManager.Images.SetKeyName(2, c.al(2020139426));
            this.ilNasteviManager.Images.SetKeyName(3, c.al(2020133037));
            this.ilNasteviManager.Images.SetKeyName(4, c.al(2020139337));
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdstranit.ImageIndex = 2;
            this.btnOdstranit.ImageList = this.ilNasteviManager;
            this.btnOdstranit.Location = new System.Drawing.Point(769, 134);
            this.btnOdstranit.Name = c.al(2020139353);
            this.btnOdstranit.RoundCorners = TpvControls.Corners.All;
            this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btnOdstranit.TabIndex = 31;
            this.btnOdstranit.Text = c.al(2020139370);
            this.btnOdstranit.Click += delegate(object sender, System.EventArgs e)
            {
                base.toolStripMenuItemOdstranit_Click(null, null);
            };
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 4;
            this.btnNovy.ImageList = this.ilNasteviManager;
            this.btnNovy.Location = new System.Drawing.Point(769, 105);
            this.btnNovy.Name = c.al(2020139381);
            this.btnNovy.RoundCorners = TpvControls.Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 32;
            this.btnNovy.Text = c.al(2020139275);
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font(c.al(2020132399), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 24);
            this.lblGradient1.Name = c.al(2020132922);
            this.lblGradient1.Size = new System.Drawing.Size(874, 49);
            this.lblGradient1.TabIndex = 27;
            this.lblGradient1.Text = c.al(2020184701);
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NazOhVal,
            this.NazOhyb,
            this.SouradNovy,
            this.CastkaOhyb,
            this.Ev_OperaceKod,
            this.Ev_OperaceNazev});
            this.dataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(c.al(2020132399), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.DrawString = c.al(2020132969);
            this.dataGridView1.Location = new System.Drawing.Point(3, 76);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = c.al(2020132910);
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 322);
            this.dataGridView1.TabIndex = 28;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellDoubleClick += delegate(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
            {
                this.btnEditovat_Click(null, null);
            };
            // 
            // ilColoseedManager
            // 
            this.ilColoseedManager.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(c.al(2020131979))));
            this.ilColoseedManager.TransparentColor = System.Drawing.Color.Transparent;
            this.ilColoseedManager.Images.SetKeyName(0, c.al(2020139437));
            this.ilColoseedManager.Images.SetKeyName(1, c.al(2020133055));
            this.ilColoseedManager.Images.SetKeyName(2, c.al(2020139426));
            this.ilColoseedManager.Images.SetKeyName(3, c.al(2020133037));
            this.ilColoseedManager.Images.SetKeyName(4, c.al(2020139337));
            // 
            // btnEditovat
            // 
            this.btnEditovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditovat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEditovat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditovat.ImageIndex = 3;
            this.btnEditovat.ImageList = this.ilNasteviManager;
            this.btnEditovat.Location = new System.Drawing.Point(769, 76);
            this.btnEditovat.Name = c.al(2020132937);
            this.btnEditovat.RoundCorners = TpvControls.Corners.All;
            this.btnEditovat.Size = new System.Drawing.Size(101, 23);
            this.btnEditovat.TabIndex = 30;
            this.btnEditovat.Text = c.al(2020132952);
            this.btnEditovat.Click += new System.EventHandler(this.btnEditovat_Click);
            // 
            // NazOhVal
            // 
            this.NazOhVal.DataPropertyName = c.al(2020133250);
            this.NazOhVal.HeaderText = c.al(2020133250);
            this.NazOhVal.Name = c.al(2020133269);
            this.NazOhVal.Visible = false;
            // 
            // NazOhyb
            // 
            this.NazOhyb.DataPropertyName = c.al(2020144049);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NazOhyb.DefaultCellStyle = dataGridViewCellStyle3;
            this.NazOhyb.HeaderText = c.al(2020182268);
            this.NazOhyb.Name = c.al(2020141026);
            this.NazOhyb.ReadOnly = true;
            // 
            // SouradNovy
            // 
            this.SouradNovy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SouradNovy.DataPropertyName = c.al(2020182175);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SouradNovy.DefaultCellStyle = dataGridViewCellStyle4;
            this.SouradNovy.HeaderText = c.al(2020133237);
            this.SouradNovy.Name = c.al(2020182163);
            this.SouradNovy.ReadOnly = true;
            // 
            // CastkaOhyb
            // 
            this.CastkaOhyb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CastkaOhyb.DataPropertyName = c.al(2020184590);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CastkaOhyb.DefaultCellStyle = dataGridViewCellStyle5;
            this.CastkaOhyb.HeaderText = c.al(2020127829);
            this.CastkaOhyb.Name = c.al(2020184607);
            this.CastkaOhyb.ReadOnly = true;
            // 
            // Ev_OperaceKod
            // 
            this.Ev_OperaceKod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ev_OperaceKod.DataPropertyName = c.al(2020184616);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Ev_OperaceKod.DefaultCellStyle = dataGridViewCellStyle6;
            this.Ev_OperaceKod.HeaderText = c.al(2020184637);
            this.Ev_OperaceKod.Name = c.al(2020185084);
            this.Ev_OperaceKod.ReadOnly = true;
            // 
            // Ev_OperaceNazev
            // 
            this.Ev_OperaceNazev.DataPropertyName = c.al(2020184973);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Ev_OperaceNazev.DefaultCellStyle = dataGridViewCellStyle7;
            this.Ev_OperaceNazev.HeaderText = c.al(2020184966);
            this.Ev_OperaceNazev.Name = c.al(2020184897);
            this.Ev_OperaceNazev.ReadOnly = true;
            this.Ev_OperaceNazev.Width = 172;
            // 
            // frmLisy_Ohyby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(874, 399);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnEditovat);
            this.Controls.Add(this.lblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = c.al(2020184918);
            this.Text = c.al(2020184701);
            this.Load += new System.EventHandler(this.frmLisy_Ohyby_Load);
            this.Controls.SetChildIndex(this.lblGradient1, 0);
            this.Controls.SetChildIndex(this.btnEditovat, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.btnNovy, 0);
            this.Controls.SetChildIndex(this.btnOdstranit, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
