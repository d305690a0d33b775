/*
 * A Windows Forms list window over the SQLite table layers_maniplution. On load it turns off
 * column auto-generation, fills the grid with NactiGrid and then runs Bazove, so only the designer
 * columns are shown, matched by DataPropertyName. The new and edit actions open
 * frmLisy_ManipulaceEdit as a modal dialog and reload the grid only when it returns OK. Deletion
 * is handed to the inherited menu handler. The toolbar menu items and a double-click on a cell
 * call the same handlers as the buttons.
 */
using System;
using System.Collections.Generic;

namespace TpvEdit
{
    public class frmLisy_Manipulace : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList;
        private TpvControls.MyButton MyButtonZavrit;
        private System.Windows.Forms.ImageList imageList16;
        private TpvControls.MyButton MyButtonNova;
        private TpvControls.MyButton MyButtonUpravit;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyDataGridView myDataGridView;
        private TpvControls.MyButton MyButton2Smazat;
        private System.Windows.Forms.ToolTip tltp;
        /// <summary>
        /// Hidden column; its Index is used to read the row key when editing.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cas_Odeber;
        private System.Windows.Forms.DataGridViewTextBoxColumn naklady_Odeber;
        private System.Windows.Forms.DataGridViewTextBoxColumn weight_Odeber;
        private System.Windows.Forms.DataGridViewTextBoxColumn insertText;
        private System.Windows.Forms.DataGridViewTextBoxColumn weight_Ve_Skladu;

        public frmLisy_Manipulace()
        {
            InitializeComponent();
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
        /// Wires CellDoubleClick to the edit handler with null arguments, and the Load handler that
        /// sets the order of grid setup described above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_Manipulace));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.imageList16 = new System.Windows.Forms.ImageList(this.components);
            this.MyButtonZavrit = new TpvControls.MyButton();
            this.MyButtonNova = new TpvControls.MyButton();
            this.MyButtonUpravit = new TpvControls.MyButton();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myDataGridView = new TpvControls.MyDataGridView();
            this.MyButton2Smazat = new TpvControls.MyButton();
            this.tltp = new System.Windows.Forms.ToolTip(this.components);
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.insertText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.naklady_Odeber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cas_Odeber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weight_Odeber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weight_Ve_Skladu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "DeleteStatus24.png");
            this.imageList.Images.SetKeyName(1, "Cancel.png");
            this.imageList.Images.SetKeyName(2, "Delete.png");
            this.imageList.Images.SetKeyName(3, "New.png");
            this.imageList.Images.SetKeyName(4, "Edit.png");
            // 
            // imageList16
            // 
            this.imageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16.ImageStream")));
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList16.Images.SetKeyName(0, "DeleteStatus24.png");
            this.imageList16.Images.SetKeyName(1, "Cancel.png");
            this.imageList16.Images.SetKeyName(2, "Delete.png");
            this.imageList16.Images.SetKeyName(3, "New.png");
            this.imageList16.Images.SetKeyName(4, "Edit.png");
            // 
            // MyButtonZavrit
            // 
            this.MyButtonZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButtonZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButtonZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MyButtonZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButtonZavrit.ImageIndex = 1;
            this.MyButtonZavrit.ImageList = this.imageList16;
            this.MyButtonZavrit.Location = new System.Drawing.Point(769, 369);
            this.MyButtonZavrit.Name = "MyButtonZavrit";
            this.MyButtonZavrit.RoundCorners = TpvControls.Corners.Size_15;
            this.MyButtonZavrit.Size = new System.Drawing.Size(101, 23);
            this.MyButtonZavrit.TabIndex = 23;
            this.MyButtonZavrit.Text = "Ukončit";
            this.MyButtonZavrit.Click += new System.EventHandler(this.MyButtonZavrit_Click);
            // 
            // MyButtonNova
            // 
            this.MyButtonNova.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButtonNova.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButtonNova.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButtonNova.ImageIndex = 2;
            this.MyButtonNova.ImageList = this.imageList16;
            this.MyButtonNova.Location = new System.Drawing.Point(769, 134);
            this.MyButtonNova.Name = "MyButtonNova";
            this.MyButtonNova.RoundCorners = TpvControls.Corners.Size_15;
            this.MyButtonNova.Size = new System.Drawing.Size(101, 23);
            this.MyButtonNova.TabIndex = 25;
            this.MyButtonNova.Text = "Smazat";
            this.MyButtonNova.Click += new System.EventHandler(this.MyButtonSmazat_Click);
            // 
            // MyButtonUpravit
            // 
            this.MyButtonUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButtonUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButtonUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButtonUpravit.ImageIndex = 4;
            this.MyButtonUpravit.ImageList = this.imageList16;
            this.MyButtonUpravit.Location = new System.Drawing.Point(769, 105);
            this.MyButtonUpravit.Name = "MyButtonUpravit";
            this.MyButtonUpravit.RoundCorners = TpvControls.Corners.Size_15;
            this.MyButtonUpravit.Size = new System.Drawing.Size(101, 23);
            this.MyButtonUpravit.TabIndex = 26;
            this.MyButtonUpravit.Text = "Upravit";
            this.MyButtonUpravit.Click += new System.EventHandler(this.MyButtonUpravit_Click);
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
            this.mylblGradient1.Size = new System.Drawing.Size(874, 49);
            this.mylblGradient1.TabIndex = 21;
            this.mylblGradient1.Text = "Manipulace";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myDataGridView
            // 
            this.myDataGridView.AllowUserToAddRows = false;
            this.myDataGridView.AllowUserToDeleteRows = false;
            this.myDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.insertText,
            this.naklady_Odeber,
            this.cas_Odeber,
            this.weight_Odeber,
            this.weight_Ve_Skladu});
            this.myDataGridView.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView.DrawString = "Pro vložení dat do seznamu je nutné zadat alespoň jeden lis.";
            this.myDataGridView.Location = new System.Drawing.Point(3, 76);
            this.myDataGridView.MultiSelect = false;
            this.myDataGridView.Name = "myDataGridView";
            this.myDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView.Size = new System.Drawing.Size(760, 316);
            this.myDataGridView.TabIndex = 22;
            this.myDataGridView.UseAlternateRowsCellsStyle = true;
            this.myDataGridView.UseBorderSelectedCell = false;
            this.myDataGridView.UseBorderSelectedRow = true;
            this.myDataGridView.UseClearSelection = false;
            this.myDataGridView.UseCustomSelection = false;
            this.myDataGridView.UsePaintBackground = false;
            this.myDataGridView.CellDoubleClick += (sender, e) => { MyButtonUpravit_Click(null, null); };
            // 
            // MyButton2Smazat
            // 
            this.MyButton2Smazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButton2Smazat.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButton2Smazat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButton2Smazat.ImageIndex = 3;
            this.MyButton2Smazat.ImageList = this.imageList16;
            this.MyButton2Smazat.Location = new System.Drawing.Point(769, 76);
            this.MyButton2Smazat.Name = "MyButton2Smazat";
            this.MyButton2Smazat.RoundCorners = TpvControls.Corners.Size_15;
            this.MyButton2Smazat.Size = new System.Drawing.Size(101, 23);
            this.MyButton2Smazat.TabIndex = 24;
            this.MyButton2Smazat.Text = "Nový";
            this.MyButton2Smazat.Click += new System.EventHandler(this.MyButtonNova_Click);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // insertText
            // 
            this.insertText.DataPropertyName = "insertText";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.insertText.DefaultCellStyle = dataGridViewCellStyle3;
            this.insertText.HeaderText = "Název";
            this.insertText.Name = "insertText";
            this.insertText.ReadOnly = true;
            // 
            // naklady_Odeber
            // 
            this.naklady_Odeber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.naklady_Odeber.DataPropertyName = "naklady_Odeber";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.naklady_Odeber.DefaultCellStyle = dataGridViewCellStyle4;
            this.naklady_Odeber.HeaderText = "Náklady Odebrání";
            this.naklady_Odeber.Name = "naklady_Odeber";
            this.naklady_Odeber.ReadOnly = true;
            // 
            // cas_Odeber
            // 
            this.cas_Odeber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cas_Odeber.DataPropertyName = "cas_Odeber";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cas_Odeber.DefaultCellStyle = dataGridViewCellStyle5;
            this.cas_Odeber.HeaderText = "Čas Odebrání";
            this.cas_Odeber.Name = "cas_Odeber";
            this.cas_Odeber.ReadOnly = true;
            // 
            // weight_Odeber
            // 
            this.weight_Odeber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.weight_Odeber.DataPropertyName = "weight_Odeber";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.weight_Odeber.DefaultCellStyle = dataGridViewCellStyle6;
            this.weight_Odeber.HeaderText = "Odebrat z hmotnosti";
            this.weight_Odeber.Name = "weight_Odeber";
            this.weight_Odeber.ReadOnly = true;
            // 
            // weight_Ve_Skladu
            // 
            this.weight_Ve_Skladu.DataPropertyName = "weight_Ve_Skladu";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.weight_Ve_Skladu.DefaultCellStyle = dataGridViewCellStyle7;
            this.weight_Ve_Skladu.HeaderText = "Hmotnost na skladě";
            this.weight_Ve_Skladu.Name = "weight_Ve_Skladu";
            this.weight_Ve_Skladu.ReadOnly = true;
            this.weight_Ve_Skladu.Width = 172;
            // 
            // frmLisy_Manipulace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.MyButtonZavrit;
            this.ClientSize = new System.Drawing.Size(874, 394);
            this.Controls.Add(this.MyButtonZavrit);
            this.Controls.Add(this.MyButtonNova);
            this.Controls.Add(this.MyButtonUpravit);
            this.Controls.Add(this.myDataGridView);
            this.Controls.Add(this.MyButton2Smazat);
            this.Controls.Add(this.mylblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(850, 400);
            this.Name = "frmLisy_Manipulace";
            this.Text = "Manipulace";
            this.Load += (sender, e) => {
                myDataGridView.AutoGenerateColumns = false;
                NactiGrid();
                Bazove();
            };
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.MyButton2Smazat, 0);
            this.Controls.SetChildIndex(this.myDataGridView, 0);
            this.Controls.SetChildIndex(this.MyButtonUpravit, 0);
            this.Controls.SetChildIndex(this.MyButtonNova, 0);
            this.Controls.SetChildIndex(this.MyButtonZavrit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Points the inherited normativyTb and normativyColCas at this table and its cas_Odeber
        /// column, and shows the inherited edit separator and delete-all menu items.
        /// </summary>
        public void Bazove()
        {
            normativyTb = "layers_maniplution";
            normativyColCas = "cas_Odeber";
		
			id_Typ = id_Typ;
            toolStripSeparatorEditace.Visible = true;
            toolStripMenuItemOdstranitVse.Visible = true;
        }
        
        /// <summary>
        /// Menu commands reuse the button handlers, so the edition check and error logging stay in
        /// one place.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, System.EventArgs e) {
            MyButtonNova_Click(null,null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, System.EventArgs e) {
            MyButtonUpravit_Click(null,null);
        }

        /// <summary>
        /// Rebinds the whole table on each call. The import menu item is visible only while the
        /// table returns no rows.
        /// </summary>
        protected override void NactiGrid() {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = "SELECT * FROM layers_maniplution";
            myDataGridView.DataSource = ado.ReturnDataTable();

            toolStripMenuItemImportovatData.Visible = (myDataGridView.Rows.Count == 0);
        }

        //editace
        private void MyButtonUpravit_Click(object sender, System.EventArgs e) {
            // If the edition check returns false, the edit dialog is not opened.
            if (!fce.EnableEditForUltimateVersion(true)) return;
            try {
                int rwInd = fce.SelectedRow(myDataGridView);

                // -1 means no row is selected, so nothing is opened.
                if (rwInd == -1) return;
                    
                // Every value is read back from the grid text. id is parsed as int and the others
                // as double, so an empty or non-numeric cell throws and the catch below logs it.
                int idValue = int.Parse(myDataGridView[this.id.Index, rwInd].Value.ToString());
                double casValue = double.Parse(myDataGridView[this.cas_Odeber.Index, rwInd].Value.ToString());
                double nakladyValue = double.Parse(myDataGridView[this.naklady_Odeber.Index, rwInd].Value.ToString());
                double insertTextValue = double.Parse(myDataGridView[this.insertText.Index, rwInd].Value.ToString());
                double weightOdeberValue = double.Parse(myDataGridView[this.weight_Odeber.Index, rwInd].Value.ToString());
                double weightVeSkladuValue = double.Parse(myDataGridView[this.weight_Ve_Skladu.Index, rwInd].Value.ToString());
                
                frmLisy_ManipulaceEdit frm = new frmLisy_ManipulaceEdit(idValue, insertTextValue, nakladyValue, casValue, weightOdeberValue, weightVeSkladuValue);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                new tpv.Localization(frm, tltp);

                System.Windows.Forms.DialogResult dr = frm.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK) {
                    // The scroll position and the row index are kept from before the reload and
                    // set again afterwards, so the view returns to the same position and the row
                    // at the old index is selected again.
                    int index = myDataGridView.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    myDataGridView.FirstDisplayedScrollingRowIndex = index;
                    myDataGridView.Rows[rwInd].Selected = true;
                }
            }
            catch( Exception ex) { new tpv.ErrToLog (ex, this.Text, true, ""); }
        }

        //nový
        private void MyButtonNova_Click(object sender, System.EventArgs e) {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            try {
                frmLisy_ManipulaceEdit frm = new frmLisy_ManipulaceEdit();
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                new tpv.Localization(frm, tltp);
                System.Windows.Forms.DialogResult dr = frm.ShowDialog();

                if (dr == System.Windows.Forms.DialogResult.OK) {
                    NactiGrid();
                    // The new entry is found by the last inserted id in layers_maniplution, not by its
                    // grid position.
                    fce.SelectRowByLastId(myDataGridView, "layers_maniplution");
                }
            }
            catch( Exception ex) { new tpv.ErrToLog (ex, this.Text, true, ""); }
        }

        //smazání
        private void MyButtonSmazat_Click(object sender, System.EventArgs e) {
            // Deletion of the selected row is done entirely by the inherited menu handler.
            base.toolStripMenuItemOdstranit_Click( null, null);
        }

        //zavřít
        private void MyButtonZavrit_Click(object sender, System.EventArgs e) {
            Close();
        }
    }
}
