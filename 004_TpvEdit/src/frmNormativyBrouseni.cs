/*
 * Lists norm rows (a hidden code, a kind of work and a time) from stored query 10040 in a
 * read-only grid, with a total taken from the query's second result table. On load the query ids
 * are set, the grid is filled, and then Bazove fills inherited table and column settings and shows
 * the extra edit menu items. New, edit and recalculation each open a modal dialog and reload the
 * grid only when it returns OK. The menu items route to the button handlers, and delete ends in
 * the base form's handler. New and edit first ask fce.EnableEditForUltimateVersion and stop when
 * it returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;
namespace TpvEdit
{
    public class frmNormativyBrouseni : frmBaseEdit
    {
        #region Konstruktor
        public frmNormativyBrouseni()
        {
            InitializeComponent();
        }
        #endregion
        #region Metody
        /// <summary>
        /// Runs after the first NactiGrid in the load handler. The time column string matches the
        /// grid column name that cmdZmenit_Click reads.
        /// </summary>
        public void Bazove()
        {
            zpusobTb = string.Empty;
            zpusobColNazev = string.Empty;

            normativyTb = "table:НормативыБурения";
            normativyColCas = "column:Время";
            normativyColIdZpusob = string.Empty;
            id_Typ = id_Typ;

            toolStripSeparatorEditace.Visible = true;
            toolStripMenuItemNasobit.Visible = true;
            toolStripMenuItemOdstranitVse.Visible = true;
        }
        #region obsluha menu
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            cmdNovy_Click(null, null);
        }
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            cmdZmenit_Click(null, null);
        }
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            cmdOdstranit_Click(null, null);
        }
        #endregion
        #region button
        private void cmdEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmdOdstranit_Click(object sender, EventArgs e)
        {
            // Must call the base implementation: this class's override calls back into this
            // handler, so calling it would recurse.
            base.toolStripMenuItemOdstranit_Click(null, null);
        }
        private void cmdZmenit_Click(object sender, EventArgs e)
        {
            try
            {
                if (!fce.EnableEditForUltimateVersion(true))
                {
                    return;
                }

                // A result of -1 means no row is selected, and then nothing happens.
                int index = fce.SelectedRow(grdData);

                if (index == -1)
                {
                    return;
                }
                // Any failed parse or null cell value in this block throws, and the catch logs it
                // with code 20040 instead of opening the dialog.
                int kod = int.Parse(grdData["Код", index].Value.ToString());
                
                string vidRaboty=grdData["Вид работы",index].Value.ToString ();
                double brouseniTry=double.Parse (grdData["column:Время",index].Value.ToString ());

                // The kind-of-work text is itself parsed as a number, so text that isn't numeric
                // ends in the catch.
                double nBrouseni = double.Parse(vidRaboty);
                frmNormativyBrouseniEdit frmEdit = new frmNormativyBrouseniEdit(kod, nBrouseni,brouseniTry);
                frmEdit.StartPosition = FormStartPosition.CenterParent;
                new tpv.Localization(frmEdit, toolTip1);
                DialogResult dlgr = frmEdit.ShowDialog();
                if (dlgr == DialogResult.OK)
                {
                    NactiGrid();
                    // Reselects by position, not by code: after the reload, the row now at the
                    // same index is selected.
                    grdData.Rows[index].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "20040");
            }
        }
        private void cmdNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            // The parameterless constructor opens the dialog for a new row. The selection is left
            // as it is after the reload.
            frmNormativyBrouseniEdit frmEdit = new frmNormativyBrouseniEdit();
            frmEdit.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(frmEdit, toolTip1);
            DialogResult dlgr = frmEdit.ShowDialog();
            if (dlgr == DialogResult.OK)
            {
                NactiGrid();
            }
        }

        #endregion
        private void frmNormativyBrouseni_Load(object sender, EventArgs e)
        {
            // Stored query ids. The load query is the one NactiGrid runs.
            query = "10040";
            queryForHistory = "10039";
            queryForInfo = "10038";
            this.grdData.ContextMenuStrip = contextMenuStrip1;
            if (query.Contains("column:__NAHLED"))
            {
                InsertColForHistory(this.grdData);
            }
            NactiGrid();
            Bazove();

        }
        protected override void NactiGrid()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = query;
            DataSet ds = ado.ReturnDataSet();
            this.grdData.DataSource = ds.Tables[0];
            // Needs a second result table with at least one row. Its column "20052" supplies the
            // total shown above the grid.
            txtSumBrouseni.Text = ds.Tables[1].Rows[0]["20052"].ToString();

            // Import is offered only while the grid is empty.
            toolStripMenuItemImportovatData.Visible = (grdData.Rows.Count == 0);
        }
        private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so double-clicking the header does nothing.
            if (e.RowIndex != -1)
            {
                cmdZmenit_Click(null, null);
            }
        }
        #endregion
        private void cmdTest_Click(object sender, EventArgs e)
        {
            // Passes an empty string and the displayed total converted by fce.IsDouble2 with 0 as
            // second argument. Reloading on OK also refreshes the total.
            frmBrouTry_EditDVaTB frm = new frmBrouTry_EditDVaTB (string.Empty, fce.IsDouble2(txtSumBrouseni.Text,0 ));
            DialogResult dlg = frm.ShowDialog();
            if (dlg == System.Windows.Forms.DialogResult.OK)
            {
                NactiGrid();
            }
        }

        #region Designer
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton cmdEnd;
        private TpvControls.MyButton cmdOdstranit;
        private TpvControls.MyButton cmdNovy;
        private TpvControls.MyButton cmdZmenit;
        private TpvControls.MylblGradient lblNadpis;
        private TpvControls.MyDataGridView grdData;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblSoucet;
        private TpvControls.MylblSubscript lblSumBrouseni;
        private TpvControls.MyTextBox txtSumBrouseni;
        private TpvControls.MyGroupBoxMOD grpSoucet;
        private TpvControls.MyTextBox txtPomocny;
        private TpvControls.MyButton cmdTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVidPrace;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCas;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three grid columns bind to "Код", "Вид работы" and "column:Время", the same names
        /// cmdZmenit_Click uses to read cells. The code column is hidden and the time is shown with
        /// three decimals. cmdEnd is the CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyBrouseni));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.imageList1 = new ImageList(this.components);
            this.cmdEnd = new TpvControls.MyButton();
            this.cmdOdstranit = new TpvControls.MyButton();
            this.cmdNovy = new TpvControls.MyButton();
            this.cmdZmenit = new TpvControls.MyButton();
            this.lblNadpis = new TpvControls.MylblGradient();
            this.grdData = new TpvControls.MyDataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.lblSoucet = new Label();
            this.lblSumBrouseni = new TpvControls.MylblSubscript();
            this.txtSumBrouseni = new TpvControls.MyTextBox();
            this.grpSoucet = new TpvControls.MyGroupBoxMOD();
            this.cmdTest = new TpvControls.MyButton();
            this.txtPomocny = new TpvControls.MyTextBox();
            this.colKod = new DataGridViewTextBoxColumn();
            this.colVidPrace = new DataGridViewTextBoxColumn();
            this.colCas = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.grpSoucet.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok.ico");
            this.imageList1.Images.SetKeyName(1, "close.ico");
            this.imageList1.Images.SetKeyName(2, "delete.ico");
            this.imageList1.Images.SetKeyName(3, "edit.ico");
            this.imageList1.Images.SetKeyName(4, "new.ico");
            // 
            // cmdEnd
            // 
            this.cmdEnd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdEnd.BackColor = Color.Gainsboro;
            this.cmdEnd.DialogResult = DialogResult.Cancel;
            this.cmdEnd.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdEnd.ImageIndex = 1;
            this.cmdEnd.ImageList = this.imageList1;
            this.cmdEnd.Location = new Point(385, 352);
            this.cmdEnd.Name = "cmdEnd";
            this.cmdEnd.RoundCorners = TpvControls.Corners.All;
            this.cmdEnd.Size = new Size(101, 23);
            this.cmdEnd.TabIndex = 11;
            this.cmdEnd.Text = "Konec";
            this.cmdEnd.Click += new EventHandler(this.cmdEnd_Click);
            // 
            // cmdOdstranit
            // 
            this.cmdOdstranit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmdOdstranit.BackColor = Color.Gainsboro;
            this.cmdOdstranit.DialogResult = DialogResult.Cancel;
            this.cmdOdstranit.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdOdstranit.ImageIndex = 2;
            this.cmdOdstranit.ImageList = this.imageList1;
            this.cmdOdstranit.Location = new Point(385, 185);
            this.cmdOdstranit.Name = "cmdOdstranit";
            this.cmdOdstranit.RoundCorners = TpvControls.Corners.All;
            this.cmdOdstranit.Size = new Size(101, 23);
            this.cmdOdstranit.TabIndex = 13;
            this.cmdOdstranit.Text = "Odstranit";
            this.cmdOdstranit.Click += new EventHandler(this.cmdOdstranit_Click);
            // 
            // cmdNovy
            // 
            this.cmdNovy.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmdNovy.BackColor = Color.Gainsboro;
            this.cmdNovy.DialogResult = DialogResult.Cancel;
            this.cmdNovy.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdNovy.ImageIndex = 4;
            this.cmdNovy.ImageList = this.imageList1;
            this.cmdNovy.Location = new Point(385, 156);
            this.cmdNovy.Name = "cmdNovy";
            this.cmdNovy.RoundCorners = TpvControls.Corners.All;
            this.cmdNovy.Size = new Size(101, 23);
            this.cmdNovy.TabIndex = 14;
            this.cmdNovy.Text = "Nový";
            this.cmdNovy.Click += new EventHandler(this.cmdNovy_Click);
            // 
            // cmdZmenit
            // 
            this.cmdZmenit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmdZmenit.BackColor = Color.Gainsboro;
            this.cmdZmenit.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdZmenit.ImageIndex = 3;
            this.cmdZmenit.ImageList = this.imageList1;
            this.cmdZmenit.Location = new Point(385, 127);
            this.cmdZmenit.Name = "cmdZmenit";
            this.cmdZmenit.RoundCorners = TpvControls.Corners.All;
            this.cmdZmenit.Size = new Size(101, 23);
            this.cmdZmenit.TabIndex = 12;
            this.cmdZmenit.Text = "Změnit";
            this.cmdZmenit.Click += new EventHandler(this.cmdZmenit_Click);
            // 
            // lblNadpis
            // 
            this.lblNadpis.Barva1 = Color.DimGray;
            this.lblNadpis.Barva2 = Color.Black;
            this.lblNadpis.BarvaPera = Color.Black;
            this.lblNadpis.Dock = DockStyle.Top;
            this.lblNadpis.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = Color.White;
            this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpis.Location = new Point(0, 24);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new Size(492, 49);
            this.lblNadpis.TabIndex = 10;
            this.lblNadpis.Text = "Normativy broušení";
            this.lblNadpis.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeColumns = false;
            this.grdData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.grdData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grdData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.Columns.AddRange(new DataGridViewColumn[] {
            this.colKod,
            this.colVidPrace,
            this.colCas});
            this.grdData.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.grdData.CustomSelectionBackColor = Color.Empty;
            this.grdData.CustomSelectionForeColor = Color.Empty;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.DrawString = "Žádná data";
            this.grdData.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdData.Location = new Point(6, 127);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new Size(373, 248);
            this.grdData.TabIndex = 9;
            this.grdData.UseAlternateRowsCellsStyle = true;
            this.grdData.UseBorderSelectedCell = false;
            this.grdData.UseBorderSelectedRow = true;
            this.grdData.UseClearSelection = false;
            this.grdData.UseCustomSelection = false;
            this.grdData.UsePaintBackground = false;
            this.grdData.CellDoubleClick += new DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // lblSoucet
            // 
            this.lblSoucet.AutoSize = true;
            this.lblSoucet.Location = new Point(396, 228);
            this.lblSoucet.Name = "lblSoucet";
            this.lblSoucet.Size = new Size(47, 13);
            this.lblSoucet.TabIndex = 15;
            this.lblSoucet.Text = "Součet";
            this.lblSoucet.Visible = false;
            // 
            // lblSumBrouseni
            // 
            this.lblSumBrouseni.EndText = ":";
            this.lblSumBrouseni.Location = new Point(6, 12);
            this.lblSumBrouseni.Name = "lblSumBrouseni";
            this.lblSumBrouseni.Size = new Size(128, 23);
            this.lblSumBrouseni.SubScriptFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblSumBrouseni.SubScriptText = "br";
            this.lblSumBrouseni.SuperScript = false;
            this.lblSumBrouseni.TabIndex = 16;
            this.lblSumBrouseni.Text = "Celkem t";
            // 
            // txtSumBrouseni
            // 
            this.txtSumBrouseni.BorderColor = Color.Black;
            this.txtSumBrouseni.BorderStyle = BorderStyle.FixedSingle;
            this.txtSumBrouseni.EnableNegativeNumber = false;
            this.txtSumBrouseni.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtSumBrouseni.Format = string.Empty;
            this.txtSumBrouseni.FormatForValue = "N2";
            this.txtSumBrouseni.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
            this.txtSumBrouseni.Location = new Point(210, 8);
            this.txtSumBrouseni.MaxDblValue = double.MaxValue;
            this.txtSumBrouseni.MaxValue = int.MaxValue;
            this.txtSumBrouseni.Name = "txtSumBrouseni";
            this.txtSumBrouseni.ReadOnly = true;
            this.txtSumBrouseni.Size = new Size(157, 20);
            this.txtSumBrouseni.TabIndex = 18;
            this.txtSumBrouseni.TextAlign = HorizontalAlignment.Right;
            this.txtSumBrouseni.UseAsNumericTextBox = false;
            this.txtSumBrouseni.WaterMarkColor = Color.Gray;
            this.txtSumBrouseni.WaterMarkText = string.Empty;
            // 
            // grpSoucet
            // 
            this.grpSoucet.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpSoucet.BorderColor = SystemColors.ControlDarkDark;
            this.grpSoucet.BorderColorLight = SystemColors.ControlLightLight;
            this.grpSoucet.BorderRadius = 1;
            this.grpSoucet.Controls.Add(this.txtSumBrouseni);
            this.grpSoucet.Controls.Add(this.lblSumBrouseni);
            this.grpSoucet.Controls.Add(this.cmdTest);
            this.grpSoucet.Location = new Point(6, 76);
            this.grpSoucet.Name = "grpSoucet";
            this.grpSoucet.Size = new Size(486, 40);
            this.grpSoucet.TabIndex = 19;
            this.grpSoucet.TabStop = false;
            // 
            // cmdTest
            // 
            this.cmdTest.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmdTest.BackColor = Color.Gainsboro;
            this.cmdTest.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdTest.ImageIndex = 3;
            this.cmdTest.ImageList = this.imageList1;
            this.cmdTest.Location = new Point(379, 8);
            this.cmdTest.Name = "cmdTest";
            this.cmdTest.RoundCorners = TpvControls.Corners.All;
            this.cmdTest.Size = new Size(101, 23);
            this.cmdTest.TabIndex = 12;
            this.cmdTest.Text = "Přepočet";
            this.cmdTest.Click += new EventHandler(this.cmdTest_Click);
            // 
            // txtPomocny
            // 
            this.txtPomocny.BorderColor = Color.Black;
            this.txtPomocny.BorderStyle = BorderStyle.FixedSingle;
            this.txtPomocny.EnableNegativeNumber = false;
            this.txtPomocny.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtPomocny.Format = string.Empty;
            this.txtPomocny.FormatForValue = "N2";
            this.txtPomocny.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
            this.txtPomocny.Location = new Point(396, 244);
            this.txtPomocny.MaxDblValue = double.MaxValue;
            this.txtPomocny.MaxValue = int.MaxValue;
            this.txtPomocny.Name = "txtPomocny";
            this.txtPomocny.ReadOnly = true;
            this.txtPomocny.Size = new Size(135, 20);
            this.txtPomocny.TabIndex = 18;
            this.txtPomocny.UseAsNumericTextBox = false;
            this.txtPomocny.Visible = false;
            this.txtPomocny.WaterMarkColor = Color.Gray;
            this.txtPomocny.WaterMarkText = string.Empty;
            // 
            // colKod
            // 
            this.colKod.DataPropertyName = "Код";
            this.colKod.HeaderText = "Код";
            this.colKod.Name = "Код";
            this.colKod.ReadOnly = true;
            this.colKod.Visible = false;
            // 
            // colVidPrace
            // 
            this.colVidPrace.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colVidPrace.DataPropertyName = "Вид работы";
            this.colVidPrace.FillWeight = 150F;
            this.colVidPrace.HeaderText = "Druh práce";
            this.colVidPrace.Name = "Вид работы";
            this.colVidPrace.ReadOnly = true;
            // 
            // colCas
            // 
            this.colCas.DataPropertyName = "column:Время";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = null;
            this.colCas.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCas.HeaderText = "Čas";
            this.colCas.Name = "column:Время";
            this.colCas.ReadOnly = true;
            this.colCas.Width = 150;
            // 
            // frmNormativyBrouseni
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdEnd;
            this.ClientSize = new Size(492, 384);
            this.Controls.Add(this.txtPomocny);
            this.Controls.Add(this.grpSoucet);
            this.Controls.Add(this.lblSoucet);
            this.Controls.Add(this.cmdEnd);
            this.Controls.Add(this.cmdOdstranit);
            this.Controls.Add(this.cmdNovy);
            this.Controls.Add(this.cmdZmenit);
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.lblNadpis);
            this.MaximizeBox = false;
            this.MinimumSize = new Size(500, 386);
            this.Name = "frmNormativyBrouseni";
            this.Text = "Normativy broušení";
            this.Load += new EventHandler(this.frmNormativyBrouseni_Load);
            this.Controls.SetChildIndex(this.lblNadpis, 0);
            this.Controls.SetChildIndex(this.grdData, 0);
            this.Controls.SetChildIndex(this.cmdZmenit, 0);
            this.Controls.SetChildIndex(this.cmdNovy, 0);
            this.Controls.SetChildIndex(this.cmdOdstranit, 0);
            this.Controls.SetChildIndex(this.cmdEnd, 0);
            this.Controls.SetChildIndex(this.lblSoucet, 0);
            this.Controls.SetChildIndex(this.grpSoucet, 0);
            this.Controls.SetChildIndex(this.txtPomocny, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.grpSoucet.ResumeLayout(false);
            this.grpSoucet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
