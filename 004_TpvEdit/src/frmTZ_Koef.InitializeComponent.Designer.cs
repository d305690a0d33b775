using System.ComponentModel;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    partial class frmTZ_Koef
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTZ_Koef));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOtevrit = new TpvControls.MyButton();
            this.Nove = new TpvControls.MyButton();
            this.Historie = new TpvControls.MyButton();
            this.Informace = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.dgvW = new TpvControls.MyDataGridView();
            this.dgvWColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWColumnIdTerCelek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWColumnIdZbozi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWColumnTeritorialniCelekName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWColumnKoeficient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWColumnOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWColumnDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWColumnDelka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hasHistoryColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvW)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Open.png");
            this.imageList1.Images.SetKeyName(1, "Cancel.png");
            this.imageList1.Images.SetKeyName(2, "New.png");
            this.imageList1.Images.SetKeyName(3, "Edit.png");
            this.imageList1.Images.SetKeyName(4, "Delete.png");
            // 
            // btnOtevrit
            // 
            this.btnOtevrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOtevrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOtevrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOtevrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOtevrit.ImageIndex = 1;
            this.btnOtevrit.ImageList = this.imageList1;
            this.btnOtevrit.Location = new System.Drawing.Point(862, 394);
            this.btnOtevrit.Name = "btnOtevrit";
            this.btnOtevrit.RoundCorners = ((TpvControls.Corners)(15));
            this.btnOtevrit.Size = new System.Drawing.Size(101, 23);
            this.btnOtevrit.TabIndex = 47;
            this.btnOtevrit.Text = "Zavřít";
            this.btnOtevrit.Click += new System.EventHandler((sender,  e) => {
            this.Close();
            });
            // 
            // Nove
            // 
            this.Nove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Nove.BackColor = System.Drawing.Color.Gainsboro;
            this.Nove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Nove.ImageIndex = 2;
            this.Nove.ImageList = this.imageList1;
            this.Nove.Location = new System.Drawing.Point(862, 134);
            this.Nove.Name = "Nove";
            this.Nove.RoundCorners = ((TpvControls.Corners)(15));
            this.Nove.Size = new System.Drawing.Size(101, 23);
            this.Nove.TabIndex = 49;
            this.Nove.Text = "Nový";
            this.Nove.Visible = false;
            this.Nove.Click += new System.EventHandler(this.toolbarRemove_Click);
            // 
            // Historie
            // 
            this.Historie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Historie.BackColor = System.Drawing.Color.Gainsboro;
            this.Historie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Historie.ImageIndex = 4;
            this.Historie.ImageList = this.imageList1;
            this.Historie.Location = new System.Drawing.Point(862, 105);
            this.Historie.Name = "Historie";
            this.Historie.RoundCorners = ((TpvControls.Corners)(15));
            this.Historie.Size = new System.Drawing.Size(101, 23);
            this.Historie.TabIndex = 50;
            this.Historie.Text = "Historie";
            this.Historie.Visible = false;
            this.Historie.Click += new System.EventHandler(this.toolbarNew_Click);
            // 
            // Informace
            // 
            this.Informace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Informace.BackColor = System.Drawing.Color.Gainsboro;
            this.Informace.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Informace.ImageIndex = 3;
            this.Informace.ImageList = this.imageList1;
            this.Informace.Location = new System.Drawing.Point(862, 76);
            this.Informace.Name = "Informace";
            this.Informace.RoundCorners = ((TpvControls.Corners)(15));
            this.Informace.Size = new System.Drawing.Size(101, 23);
            this.Informace.TabIndex = 48;
            this.Informace.Text = "Změnit";
            this.Informace.Click += new System.EventHandler(this.toolbarEdit_Click);
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 24);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(969, 49);
            this.lblGradient1.TabIndex = 46;
            this.lblGradient1.Text = "Koeficienty přířazené k typu zboží";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvW
            // 
            this.dgvW.AllowUserToAddRows = false;
            this.dgvW.AllowUserToDeleteRows = false;
            this.dgvW.AllowUserToResizeColumns = false;
            this.dgvW.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvW.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvW.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvW.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvW.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvW.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvWColumnId,
            this.dgvWColumnIdTerCelek,
            this.dgvWColumnIdZbozi,
            this.dgvWColumnTeritorialniCelekName,
            this.dgvWColumnKoeficient,
            this.dgvWColumnOd,
            this.dgvWColumnDo,
            this.dgvWColumnDelka,
            this.hasHistoryColumn});
            this.dgvW.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvW.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvW.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvW.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvW.DrawString = "";
            this.dgvW.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvW.Location = new System.Drawing.Point(3, 76);
            this.dgvW.MultiSelect = false;
            this.dgvW.Name = "dgvW";
            this.dgvW.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvW.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvW.RowHeadersVisible = false;
            this.dgvW.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvW.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvW.Size = new System.Drawing.Size(853, 341);
            this.dgvW.TabIndex = 45;
            this.dgvW.UseAlternateRowsCellsStyle = true;
            this.dgvW.UseBorderSelectedCell = false;
            this.dgvW.UseBorderSelectedRow = true;
            this.dgvW.UseClearSelection = false;
            this.dgvW.UseCustomSelection = false;
            this.dgvW.UsePaintBackground = false;
            this.dgvW.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvW_CellDoubleClick);
            // 
            // dgvWColumnId
            // 
            this.dgvWColumnId.DataPropertyName = "Id";
            this.dgvWColumnId.HeaderText = "Id";
            this.dgvWColumnId.Name = "dgvWColumnId";
            this.dgvWColumnId.ReadOnly = true;
            this.dgvWColumnId.Visible = false;
            // 
            // dgvWColumnIdTerCelek
            // 
            this.dgvWColumnIdTerCelek.DataPropertyName = "IdTeritorialnihoCelku";
            this.dgvWColumnIdTerCelek.HeaderText = "IdTeritorialnihoCelku";
            this.dgvWColumnIdTerCelek.Name = "dgvWColumnIdTerCelek";
            this.dgvWColumnIdTerCelek.ReadOnly = true;
            // 
            // dgvWColumnIdZbozi
            // 
            this.dgvWColumnIdZbozi.DataPropertyName = "IdTypZbozi";
            this.dgvWColumnIdZbozi.HeaderText = "Id Typ";
            this.dgvWColumnIdZbozi.Name = "dgvWColumnIdZbozi";
            this.dgvWColumnIdZbozi.ReadOnly = true;
            this.dgvWColumnIdZbozi.Visible = false;
            // 
            // dgvWColumnTeritorialniCelekName
            // 
            this.dgvWColumnTeritorialniCelekName.DataPropertyName = "Teritorialní celek";
            this.dgvWColumnTeritorialniCelekName.HeaderText = "Teritorialní celek";
            this.dgvWColumnTeritorialniCelekName.Name = "dgvWColumnTeritorialniCelekName";
            this.dgvWColumnTeritorialniCelekName.ReadOnly = true;
            this.dgvWColumnTeritorialniCelekName.Visible = false;
            // 
            // dgvWColumnKoeficient
            // 
            this.dgvWColumnKoeficient.DataPropertyName = "Koeficient";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvWColumnKoeficient.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvWColumnKoeficient.HeaderText = "Koeficient";
            this.dgvWColumnKoeficient.Name = "dgvWColumnKoeficient";
            this.dgvWColumnKoeficient.ReadOnly = true;
            // 
            // dgvWColumnOd
            // 
            this.dgvWColumnOd.DataPropertyName = "Od [mm]";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvWColumnOd.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvWColumnOd.HeaderText = "Od [mm]";
            this.dgvWColumnOd.Name = "dgvWColumnOd";
            this.dgvWColumnOd.ReadOnly = true;
            // 
            // dgvWColumnDo
            // 
            this.dgvWColumnDo.DataPropertyName = "Do [mm]";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvWColumnDo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvWColumnDo.HeaderText = "Do [mm]";
            this.dgvWColumnDo.Name = "dgvWColumnDo";
            this.dgvWColumnDo.ReadOnly = true;
            // 
            // dgvWColumnDelka
            // 
            this.dgvWColumnDelka.DataPropertyName = "Délka [mm]";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvWColumnDelka.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvWColumnDelka.HeaderText = "Délka [mm]";
            this.dgvWColumnDelka.Name = "dgvWColumnDelka";
            this.dgvWColumnDelka.ReadOnly = true;
            // 
            // hasHistoryColumn
            // 
            this.hasHistoryColumn.DataPropertyName = "Odstraneno";
            this.hasHistoryColumn.HeaderText = "hasHistory";
            this.hasHistoryColumn.Name = "hasHistoryColumn";
            this.hasHistoryColumn.ReadOnly = true;
            // 
            // frmTZ_Koef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOtevrit;
            this.ClientSize = new System.Drawing.Size(969, 422);
            this.Controls.Add(this.btnOtevrit);
            this.Controls.Add(this.Nove);
            this.Controls.Add(this.Historie);
            this.Controls.Add(this.Informace);
            this.Controls.Add(this.dgvW);
            this.Controls.Add(this.lblGradient1);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmTZ_Koef";
            this.Text = "Koeficienty přířazené k typu zboží";
            this.Load += new System.EventHandler(this.frmTZ_Koef_Load);
            this.Controls.SetChildIndex(this.lblGradient1, 0);
            this.Controls.SetChildIndex(this.dgvW, 0);
            this.Controls.SetChildIndex(this.Informace, 0);
            this.Controls.SetChildIndex(this.Historie, 0);
            this.Controls.SetChildIndex(this.Nove, 0);
            this.Controls.SetChildIndex(this.btnOtevrit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvW)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private MyButton btnOtevrit;
        private MyButton Nove;
        private MyButton Historie;
        private MyButton Informace;
        private MylblGradient lblGradient1;
        private MyDataGridView dgvW;
        private ToolTip toolTip1;
        /// <summary>
        /// Id column, hidden. Edit and remove read the selected row's id from it by name, so
        /// renaming it breaks both.
        /// </summary>
        private DataGridViewTextBoxColumn dgvWColumnId;
        private DataGridViewTextBoxColumn dgvWColumnIdTerCelek;
        private DataGridViewTextBoxColumn dgvWColumnIdZbozi;
        private DataGridViewTextBoxColumn dgvWColumnTeritorialniCelekName;
        private DataGridViewTextBoxColumn dgvWColumnKoeficient;
        /// <summary>
        /// Bound to "Od [mm]", the alias the query returns.
        /// </summary>
        private DataGridViewTextBoxColumn dgvWColumnOd;
        private DataGridViewTextBoxColumn dgvWColumnDo;
        private DataGridViewTextBoxColumn dgvWColumnDelka;
        /// <summary>
        /// Bound to Odstraneno, which only the history query returns. With the main query this
        /// column stays empty.
        /// </summary>
        private DataGridViewCheckBoxColumn hasHistoryColumn;
    }
}
