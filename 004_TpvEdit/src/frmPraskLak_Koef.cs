/*
 * Shows the powder-coating coefficient rows of one type (ID_Typ) in a read-only grid and lets the
 * user add, edit, cancel or copy them. The Load handler builds the query strings first, and only
 * then calls NactiGrid, which reads this.query and rebinds the grid. Add and edit open
 * frmPraskLak_Koef_Edit modally and reload the grid after OK. Cancelling a row first checks that
 * it is not ID 1 and is not referenced in tid_EKO_StandardPoplatky. The "aktivace" button copies
 * the selected row under a new name with an insert. The inherited context-menu items call the same
 * button handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace TpvEdit
{
  /// <summary>
  /// Popis pro frmPraskLak_Koef.
      /// </summary>
    public class frmPraskLak_Koef : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList;
        private TpvControls.MyButton btCistaVroucina;
        private TpvControls.MyButton btStorno; 
        private TpvControls.MyButton btNovy;
        private TpvControls.MyButton btUpravit; 
        private TpvControls.MylblGradient LabelTable;
        /// <summary>
        /// Columns are bound by DataPropertyName to the query result, and they are the only columns
        /// shown because NactiGrid turns off AutoGenerateColumns.
        /// </summary>
        private TpvControls.MyDataGridView dgv;
        private System.Windows.Forms.ToolTip toolTip;
        private TpvControls.MyButton myButton1;
        /// <summary>
        /// Hidden column holding the row ID that the edit, cancel and copy handlers read from the
        /// selected row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn iD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cO;
        private System.Windows.Forms.DataGridViewTextBoxColumn iD_Typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn KNP;
        private System.Windows.Forms.DataGridViewTextBoxColumn KNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn K0P;
        private System.Windows.Forms.DataGridViewTextBoxColumn K0M;
        private System.Windows.Forms.DataGridViewTextBoxColumn K1P;
        private System.Windows.Forms.DataGridViewTextBoxColumn K1M;
        private System.Windows.Forms.DataGridViewTextBoxColumn K2P;
        private System.Windows.Forms.DataGridViewTextBoxColumn K2M;
        private System.Windows.Forms.DataGridViewCheckBoxColumn deleted;

      /// <summary>
      /// Konstruktor frmPraskLak_Koef
      /// </summary>
      public frmPraskLak_Koef(int id_Typ)
      {
          InitializeComponent();
          // Used as the @ID_Typ parameter on every load and passed to the edit dialog.
          this.id_Typ = id_Typ;
      }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region kod generovany designerem
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPraskLak_Koef));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btCistaVroucina = new TpvControls.MyButton();
            this.btStorno = new TpvControls.MyButton();
            this.btNovy = new TpvControls.MyButton();
            this.btUpravit = new TpvControls.MyButton();
            this.LabelTable = new TpvControls.MylblGradient();
            this.dgv = new TpvControls.MyDataGridView();
            this.iD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iD_Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KNP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K0P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K0M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K1P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K1M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K2P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K2M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.myButton1 = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "add.gif");
            this.imageList.Images.SetKeyName(1, "back192.png");
            this.imageList.Images.SetKeyName(2, "delete.ico");
            this.imageList.Images.SetKeyName(3, "docedit16.gif");
            this.imageList.Images.SetKeyName(4, "check_USA.png");
            // 
            // btCistaVroucina
            // 
            this.btCistaVroucina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCistaVroucina.BackColor = System.Drawing.Color.Gainsboro;
            this.btCistaVroucina.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCistaVroucina.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCistaVroucina.ImageIndex = 1;
            this.btCistaVroucina.ImageList = this.imageList;
            this.btCistaVroucina.Location = new System.Drawing.Point(862, 394);
            this.btCistaVroucina.Name = "btCistaVroucina";
            this.btCistaVroucina.RoundCorners = TpvControls.Corners.All;
            this.btCistaVroucina.Size = new System.Drawing.Size(101, 23);
            this.btCistaVroucina.TabIndex = 47;
            this.btCistaVroucina.Text = "&storno";
            this.btCistaVroucina.Click += new System.EventHandler(this.btCistaVroucina_Click);
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btStorno.ImageIndex = 2;
            this.btStorno.ImageList = this.imageList;
            this.btStorno.Location = new System.Drawing.Point(862, 134);
            this.btStorno.Name = "btStorno";
            this.btStorno.RoundCorners = TpvControls.Corners.All;
            this.btStorno.Size = new System.Drawing.Size(101, 23);
            this.btStorno.TabIndex = 49;
            this.btStorno.Text = "  &odstranit";
            this.btStorno.Click += new System.EventHandler(this.btStorno_Click);
            // 
            // btNovy
            // 
            this.btNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNovy.ImageIndex = 4;
            this.btNovy.ImageList = this.imageList;
            this.btNovy.Location = new System.Drawing.Point(862, 105);
            this.btNovy.Name = "btNovy";
            this.btNovy.RoundCorners = TpvControls.Corners.All;
            this.btNovy.Size = new System.Drawing.Size(101, 23);
            this.btNovy.TabIndex = 50;
            this.btNovy.Text = "&přidat";
            this.btNovy.Click += new System.EventHandler(this.btNovy_Click);
            // 
            // btUpravit
            // 
            this.btUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.btUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btUpravit.ImageIndex = 3;
            this.btUpravit.ImageList = this.imageList;
            this.btUpravit.Location = new System.Drawing.Point(862, 76);
            this.btUpravit.Name = "btUpravit";
            this.btUpravit.RoundCorners = TpvControls.Corners.All;
            this.btUpravit.Size = new System.Drawing.Size(101, 23);
            this.btUpravit.TabIndex = 48;
            this.btUpravit.Text = "úpravy";
            this.btUpravit.Click += new System.EventHandler(this.btUpravit_Click);
            // 
            // LabelTable
            // 
            this.LabelTable.Barva1 = System.Drawing.Color.DimGray;
            this.LabelTable.Barva2 = System.Drawing.Color.Black;
            this.LabelTable.BarvaPera = System.Drawing.Color.Black;
            this.LabelTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelTable.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelTable.ForeColor = System.Drawing.Color.White;
            this.LabelTable.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.LabelTable.Location = new System.Drawing.Point(0, 24);
            this.LabelTable.Name = "LabelTable";
            this.LabelTable.Size = new System.Drawing.Size(969, 49);
            this.LabelTable.TabIndex = 46;
            this.LabelTable.Text = "Koeficienty pro prášková lakování";
            this.LabelTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iD,
            this.cO,
            this.iD_Typ,
            this.KNP,
            this.KNM,
            this.K0P,
            this.K0M,
            this.K1P,
            this.K1M,
            this.K2P,
            this.K2M,
            this.deleted});
            this.dgv.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgv.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgv.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.DrawString = "";
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(3, 76);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(853, 341);
            this.dgv.TabIndex = 45;
            this.dgv.UseAlternateRowsCellsStyle = true;
            this.dgv.UseBorderSelectedCell = false;
            this.dgv.UseBorderSelectedRow = true;
            this.dgv.UseClearSelection = false;
            this.dgv.UseCustomSelection = false;
            this.dgv.UsePaintBackground = false;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // iD
            // 
            this.iD.DataPropertyName = "ID";
            this.iD.HeaderText = "ID";
            this.iD.Name = "iD";
            this.iD.ReadOnly = true;
            this.iD.Visible = false;
            // 
            // cO
            // 
            this.cO.DataPropertyName = "CO";
            this.cO.HeaderText = "Barva";
            this.cO.Name = "cO";
            this.cO.ReadOnly = true;
            // 
            // iD_Typ
            // 
            this.iD_Typ.DataPropertyName = "ID_Typ";
            this.iD_Typ.HeaderText = "ID_Typ";
            this.iD_Typ.Name = "iD_Typ";
            this.iD_Typ.ReadOnly = true;
            this.iD_Typ.Visible = false;
            // 
            // KNP
            // 
            this.KNP.DataPropertyName = "KNP";
            this.KNP.HeaderText = "KNP";
            this.KNP.Name = "KNP";
            this.KNP.ReadOnly = true;
            this.KNP.Visible = false;
            // 
            // KNM
            // 
            this.KNM.DataPropertyName = "KNM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.KNM.DefaultCellStyle = dataGridViewCellStyle6;
            this.KNM.HeaderText = "KNM";
            this.KNM.Name = "KNM";
            this.KNM.ReadOnly = true;
            // 
            // K0P
            // 
            this.K0P.DataPropertyName = "K0P";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K0P.DefaultCellStyle = dataGridViewCellStyle7;
            this.K0P.HeaderText = "K0P";
            this.K0P.Name = "K0P";
            this.K0P.ReadOnly = true;
            // 
            // K0M
            // 
            this.K0M.DataPropertyName = "K0M";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K0M.DefaultCellStyle = dataGridViewCellStyle8;
            this.K0M.HeaderText = "K0M";
            this.K0M.Name = "K0M";
            this.K0M.ReadOnly = true;
            // 
            // K1P
            // 
            this.K1P.DataPropertyName = "KJP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K1P.DefaultCellStyle = dataGridViewCellStyle9;
            this.K1P.HeaderText = "KJP";
            this.K1P.Name = "K1P";
            this.K1P.ReadOnly = true;
            // 
            // K1M
            // 
            this.K1M.DataPropertyName = "KJM";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K1M.DefaultCellStyle = dataGridViewCellStyle10;
            this.K1M.HeaderText = "KJM";
            this.K1M.Name = "K1M";
            this.K1M.ReadOnly = true;
            // 
            // K2P
            // 
            this.K2P.DataPropertyName = "LPP";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K2P.DefaultCellStyle = dataGridViewCellStyle11;
            this.K2P.HeaderText = "LPP";
            this.K2P.Name = "K2P";
            this.K2P.ReadOnly = true;
            // 
            // K2M
            // 
            this.K2M.DataPropertyName = "LPM";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.K2M.DefaultCellStyle = dataGridViewCellStyle12;
            this.K2M.HeaderText = "LPM";
            this.K2M.Name = "K2M";
            this.K2M.ReadOnly = true;
            // 
            // deleted
            // 
            this.deleted.DataPropertyName = "Deleted";
            this.deleted.HeaderText = "Deleted";
            this.deleted.Name = "deleted";
            this.deleted.ReadOnly = true;
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.Location = new System.Drawing.Point(862, 163);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = TpvControls.Corners.All;
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 73;
            this.myButton1.Text = "aktivace";
            this.toolTip.SetToolTip(this.myButton1, "Stištěním tlačítka se aktivuje položka a bude opět viditelná.");
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // frmPraskLak_Koef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCistaVroucina;
            this.ClientSize = new System.Drawing.Size(969, 422);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.btCistaVroucina);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btNovy);
            this.Controls.Add(this.btUpravit);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.LabelTable);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmPraskLak_Koef";
            this.Text = "Koeficienty pro prášková lakování";
            this.Load += new System.EventHandler(this.frmPraskLak_KoefLoad);
            this.Controls.SetChildIndex(this.LabelTable, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Controls.SetChildIndex(this.btUpravit, 0);
            this.Controls.SetChildIndex(this.btNovy, 0);
            this.Controls.SetChildIndex(this.btStorno, 0);
            this.Controls.SetChildIndex(this.btCistaVroucina, 0);
            this.Controls.SetChildIndex(this.myButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 

        private void frmPraskLak_KoefLoad(object sender, EventArgs e)
      {
          // All three queries must be set before NactiGrid runs. The history variant differs only
          // in appending PopisJazykPoleWhere instead of PopisJazykTAB.
          this.query = @"SELECT * FROM tid_PraskLaky_Koeficienty WHERE ID_Typ=@ID_Typ " + Environs.UcetJednotkyAnd + 
              Environs.Jazyk.PopisJazykTAB + @" ORDER BY CO; ";
          this.queryForHistory = @"SELECT * FROM tid_PraskLaky_Koeficienty WHERE ID_Typ=@ID_Typ " + Environs.UcetJednotkyAnd + 
              Environs.Jazyk.PopisJazykPoleWhere + @" ORDER BY CO; ";
          this.queryForInfo = @"SELECT ID,CO,ID_Typ FROM " + Environs.Jazyk.PopisJazykTAB + @" WHERE ID_Typ=@ID_Typ ORDER BY CO; ";
          
        dgv.ContextMenuStrip = this.contextMenuStrip1;

        // When the query text contains PopisJazykPole followed by a comma, an extra column for
        // history is inserted into the grid before the first bind.
        if (this.query.Contains(Environs.Jazyk.PopisJazykPole +",")) 
         this.InsertColForHistory(dgv);

         NactiGrid();
      }

        /// <summary>
        /// This button is also the form's CancelButton, so Escape closes the form as well.
        /// </summary>
        private void btCistaVroucina_Click(object sender, EventArgs e)
        {
            Close();
        }

		protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // The handlers never read sender or e, so passing null is enough.
            btNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btUpravit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btStorno_Click(null, null);
        }

        /// <summary>
        /// Stažení dat z databáze a vykreslení datagridu.
        /// </summary>
        protected override void NactiGrid()
      {            
         // Each load uses a new AdoSQLite and a new DataTable. Replacing DataSource resets
         // scrolling and selection, which is why the edit handler saves and restores them.
         tpv.AdoSQLite ado = new tpv.AdoSQLite();
         ado.SetQuery = this.query;
         ado.AddParameter(tpv.TypDb.ID_Typ, this.id_Typ);
         dgv.AutoGenerateColumns = false;
         dgv.DataSource = ado.ReturnDataTable(); 
		 fce.setColumnsWidth(dgv, false, 55, true, false);
	}

        private void btUpravit_Click(object sender, EventArgs e)
        {
            // Each changing action returns silently when this check is false.
            if (!fce.EnableEditForUltimateVersion()) return;

            // SelectedRow returns -1 when no row is selected, and the action is then skipped.
            int cisrad = fce.SelectedRow(dgv);
            if (cisrad == -1) return;

            int id = int.Parse(dgv[iD.Name, cisrad].FormattedValue.ToString());

            // The dialog receives the existing row ID; the add button passes -1 instead.
            frmPraskLak_Koef_Edit frm = new frmPraskLak_Koef_Edit(id,this.id_Typ);            
            frm.StartPosition = FormStartPosition.CenterParent;
            tpv.Localization loc = new tpv.Localization(frm, toolTip);
            DialogResult dialog = frm.ShowDialog();
            if (dialog == DialogResult.OK)
             {
               // Scroll position is restored by index and selection by row index, not by ID. If
               // the edited CO moves the row within ORDER BY CO, a different row ends up selected.
               int cisFirstDispRow = dgv.FirstDisplayedScrollingRowIndex;
               this.NactiGrid();
               dgv.FirstDisplayedScrollingRowIndex = cisFirstDispRow;
               dgv.Rows[cisrad].Selected = true;
            }
	}

        private void btNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;

            frmPraskLak_Koef_Edit frm = new frmPraskLak_Koef_Edit(-1, this.id_Typ);
            frm.StartPosition = FormStartPosition.CenterParent;
            tpv.Localization loc = new tpv.Localization(frm, toolTip);
			DialogResult dialog = frm.ShowDialog();            
			if (dialog == DialogResult.OK)
			{
				this.NactiGrid();
				// After a reload the new row is located by the last inserted ID of the
				// PopisJazykTAB table rather than by position.
				fce.SelectRowByLastId(dgv, Environs.Jazyk.PopisJazykTAB);
			}
		}

        /// <summary>
        /// Storno položky v databázi.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;

            int cisrad = fce.SelectedRow(dgv);
            if (cisrad == -1) return;
            int id = int.Parse(dgv[iD.Name, cisrad].Value.ToString());
            DialogResult dialog = MessageBox.Show(tpv.Translate.LngM("Chcete opravdu storno položku ?", "Do you really want to cancel the item ?"),
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dialog != DialogResult.Yes)	return;

            //testuji
            if (id == 1)
            {
                // The row with ID 1 is refused before any database check.
                MessageBox.Show(tpv.Translate.LngM("Tuto položku nelze stornovat!", "This item cannot be cancelled!"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reference check: any row in tid_EKO_StandardPoplatky whose ID_PraskLaky equals this
            // ID blocks the cancel.
            tpv.AdoSQLiteSaveDb adoDel = new tpv.AdoSQLiteSaveDb(false, false);
            adoDel.SetQuery = @"SELECT 1 FROM tid_EKO_StandardPoplatky "
            + @" WHERE ID_PraskLaky=@ID;";
            adoDel.AddParameter(tpv.TypDb.ID, id);
            adoDel.AddParameter(tpv.TypDb.ID_UcetJednotky, 45);

            DataSet ds;
            int iCnt = 0;
            ds = adoDel.ReturnDataSet();
            // Rows are summed over every returned table. For example, one table with 2 rows gives
            // iCnt = 2, and the cancel is refused.
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                iCnt = iCnt + ds.Tables[i].Rows.Count;
            }
            //testuji
            if (iCnt > 0)
            {
                MessageBox.Show(tpv.Translate.LngM("Tuto položku nelze stornovat!\r\nExistuje na ní vazba v Ekonomice!",
                    "This item cannot be cancelled!\r\nIt is referenced in Economics!"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The steps run in order: mark the item cancelled, reload, write a Storno log
                // entry, then inform the user. An exception at any step skips the rest and is
                // passed to ErrToLog.
                fce.StornoDbItem(Environs.Jazyk.PopisJazykTAB, id, true);
                NactiGrid();
                tpv.log log = new tpv.log(this.Text, -1, (int)tpv.TypLogu.Storno, id);
                log.UlozitLog();
                MessageBox.Show(tpv.Translate.LngM("Položka stornována", "Item cancelled"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                tpv.ErrToLog err = new tpv.ErrToLog(ex, this.Text, true, "");
            }
		}

        /// <summary>
        /// A double-click on any cell edits whichever row is currently selected.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btUpravit_Click(null, null);
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;

            int cisrad = fce.SelectedRow(dgv);
            if (cisrad == -1) return;

            // IsInteger2 falls back to -1 when the cell is not an integer, so such a row is
            // ignored.
            int id = fce.IsInteger2(dgv[this.iD.Index, cisrad].FormattedValue.ToString(),-1);
            if (id == -1) return;

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            try
            {
                // The input box is prefilled with the current CO, and Cancel ends the copy without
                // changes.
                tpv.InputBoxResult boxResult = tpv.InputBox.Show(tpv.Translate.LngM("Zadejte nový název.", "Enter a new name."),
                     tpv.Translate.LngM("Kopie položky", "Item copy"), dgv[cO.Name, cisrad].FormattedValue.ToString());

                if (boxResult.ReturnCode != DialogResult.OK) return;

                // Only cancelled rows (Deleted=1) of the same type are checked against the trimmed
                // name. For example, " Red " is checked as "Red" and is refused if a cancelled
                // "Red" exists.
                ado.SetQuery = @"SELECT count(*) FROM tid_PraskLaky_Koeficienty WHERE CO=@TextNaPlny AND ID_Typ=@ID_Typ AND Deleted=1;";
                ado.AddParameter(tpv.TypDb.TextNaPlny, boxResult.Text.Trim());
                ado.AddParameter(tpv.TypDb.ID_Typ, this.id_Typ);
                int pom = int.Parse(ado.ReturnOneValue());
                if (pom > 0)
                {
                    MessageBox.Show(string.Format
                        (tpv.Translate.LngM("Název {0} už existuje ve stornovaných položkách. Nelze tedy založit novou položku s daným názvem!",
                        "The name {0} already exists among cancelled items. A new item with this name cannot be created!"),
                        boxResult.Text), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A fresh instance is used for the insert rather than the one holding the count
                // query's parameters.
                ado = new tpv.AdoSQLite();
                // The insert gets the new name, the source row ID, and audit values: current time,
                // machine name, OS user and program logon name.
                ado.SetQuery = fceDb.GetInsertForNewKoef();
                ado.AddParameter(tpv.TypDb.CO, boxResult.Text.Trim());
                ado.AddParameter(tpv.TypDb.ID, id);
                ado.AddParameter(tpv.TypDb.CreatedDate, DateTime.Now);
                ado.AddParameter(tpv.TypDb.CreatedDevice, Environment.MachineName);
                ado.AddParameter(tpv.TypDb.CreatedUser, Environment.UserName);
                ado.AddParameter(tpv.TypDb.CreatedProgram, tpv.App.LogonName);
                ado.ExecuteCommand();

                // The copy is logged with the type ID and source ID before the grid is reloaded to
                // show the new row.
                tpv.log log = new tpv.log(this.Text, this.id_Typ, (int)tpv.TypLogu.Kopie, id);
                log.UlozitLog();
                this.NactiGrid();
            }
            catch (Exception ex)
            {
                tpv.ErrToLog err = new tpv.ErrToLog(ex, this.Text, true, "");
            }
        }
 } 
}
