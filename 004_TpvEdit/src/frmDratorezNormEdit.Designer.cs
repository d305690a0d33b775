using System;
using System.Windows.Forms;

namespace TpvEdit
{
    public partial class frmDratorezNormEdit : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private TpvControls.MyComboBox cmbNastrojDrat;
        private TpvControls.MyComboBox cmbDrat;
        private TpvControls.MyComboBox cmbMateriál;
        private ToolTip toolTip1;
        private ImageList imageList1;
        private TpvControls.MyButton btnNoveCelistvo1;
        private TpvControls.MyButton btnNoveCelistvo;
        private TpvControls.MyButton btnSave;
        private TpvControls.MyDataGridView dgvValues;
        private TpvControls.MylblGradient mylblGradient1;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Průměr;
        private DataGridViewTextBoxColumn _0;
        private DataGridViewTextBoxColumn _1;
        private DataGridViewTextBoxColumn _2;
        private DataGridViewTextBoxColumn _3;
        private DataGridViewTextBoxColumn _4;
        private DataGridViewTextBoxColumn _5;
        private DataGridViewTextBoxColumn _6;
        private DataGridViewTextBoxColumn _7;
        private DataGridViewTextBoxColumn _8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDratorezNormEdit));
            DataGridViewCellStyle columnHeadersDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbNastrojDrat = new TpvControls.MyComboBox();
            this.cmbDrat = new TpvControls.MyComboBox();
            this.cmbMateriál = new TpvControls.MyComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnNoveCelistvo1 = new TpvControls.MyButton();
            this.btnNoveCelistvo = new TpvControls.MyButton();
            this.btnSave = new TpvControls.MyButton();
            this.dgvValues = new TpvControls.MyDataGridView();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Průměr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(409, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Nástroj dřevo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Dřevo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Materiál";
            // 
            // cmbNastrojDrat
            // 
            this.cmbNastrojDrat.BorderColor = System.Drawing.Color.Black;
            this.cmbNastrojDrat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbNastrojDrat.CrossDisabled = false;
            this.cmbNastrojDrat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNastrojDrat.FormattingEnabled = true;
            this.cmbNastrojDrat.Location = new System.Drawing.Point(412, 77);
            this.cmbNastrojDrat.Name = "cmbNastrojDrat";
            this.cmbNastrojDrat.Size = new System.Drawing.Size(141, 21);
            this.cmbNastrojDrat.TabIndex = 11;
            this.cmbNastrojDrat.SelectedIndexChanged += new System.EventHandler(this.cmbNastrojDrat_SelectedIndexChanged);
            // 
            // cmbDrat
            // 
            this.cmbDrat.BorderColor = System.Drawing.Color.Black;
            this.cmbDrat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDrat.CrossDisabled = false;
            this.cmbDrat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrat.FormattingEnabled = true;
            this.cmbDrat.Location = new System.Drawing.Point(213, 77);
            this.cmbDrat.Name = "cmbDrat";
            this.cmbDrat.Size = new System.Drawing.Size(141, 21);
            this.cmbDrat.TabIndex = 7;
            this.cmbDrat.SelectedIndexChanged += new System.EventHandler(this.cmbDrat_SelectedIndexChanged);
            // 
            // cmbMateriál
            // 
            this.cmbMateriál.BorderColor = System.Drawing.Color.Black;
            this.cmbMateriál.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbMateriál.CrossDisabled = false;
            this.cmbMateriál.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMateriál.FormattingEnabled = true;
            this.cmbMateriál.Location = new System.Drawing.Point(14, 77);
            this.cmbMateriál.Name = "cmbMateriál";
            this.cmbMateriál.Size = new System.Drawing.Size(141, 21);
            this.cmbMateriál.TabIndex = 6;
            this.cmbMateriál.SelectedIndexChanged += new System.EventHandler(this.cmbMateriál_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add.png");
            this.imageList1.Images.SetKeyName(1, "delete.png");
            this.imageList1.Images.SetKeyName(2, "refresh.png");
            this.imageList1.Images.SetKeyName(3, "save.png");
            this.imageList1.Images.SetKeyName(4, "table.png");
            // 
            // btnNoveCelistvo1
            // 
            this.btnNoveCelistvo1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNoveCelistvo1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoveCelistvo1.ImageIndex = 2;
            this.btnNoveCelistvo1.ImageList = this.imageList1;
            this.btnNoveCelistvo1.Location = new System.Drawing.Point(234, 108);
            this.btnNoveCelistvo1.Name = "btnNoveCelistvo1";
            this.btnNoveCelistvo1.RoundCorners = TpvControls.Corners.TlTrBl;
            this.btnNoveCelistvo1.Size = new System.Drawing.Size(216, 23);
            this.btnNoveCelistvo1.TabIndex = 49;
            this.btnNoveCelistvo1.Text = "Vymazat materiál, dřevo, nástroj";
            this.btnNoveCelistvo1.Click += new System.EventHandler(this.btnNoveCelistvo1_Click);
            // 
            // btnNoveCelistvo
            // 
            this.btnNoveCelistvo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNoveCelistvo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoveCelistvo.ImageIndex = 4;
            this.btnNoveCelistvo.ImageList = this.imageList1;
            this.btnNoveCelistvo.Location = new System.Drawing.Point(12, 108);
            this.btnNoveCelistvo.Name = "btnNoveCelistvo";
            this.btnNoveCelistvo.RoundCorners = TpvControls.Corners.TlTrBl;
            this.btnNoveCelistvo.Size = new System.Drawing.Size(216, 23);
            this.btnNoveCelistvo.TabIndex = 50;
            this.btnNoveCelistvo.Text = "Nový materiál, dřevo, nástroj";
            this.btnNoveCelistvo.Click += new System.EventHandler(this.btnNoveCelistvo_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 1;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(586, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = TpvControls.Corners.TlTrBl;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 51;
            this.btnSave.Text = "Zavřít";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvValues
            // 
            this.dgvValues.AllowUserToAddRows = false;
            this.dgvValues.AllowUserToDeleteRows = false;
            this.dgvValues.AllowUserToResizeColumns = false;
            this.dgvValues.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvValues.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvValues.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            columnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            columnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValues.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle;
            this.dgvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Průměr,
            this._0,
            this._1,
            this._2,
            this._3,
            this._4,
            this._5,
            this._6,
            this._7,
            this._8});
            this.dgvValues.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvValues.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvValues.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValues.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvValues.DrawString = "";
            this.dgvValues.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvValues.Location = new System.Drawing.Point(3, 137);
            this.dgvValues.MultiSelect = false;
            this.dgvValues.Name = "dgvValues";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValues.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvValues.RowHeadersVisible = false;
            this.dgvValues.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvValues.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvValues.Size = new System.Drawing.Size(693, 341);
            this.dgvValues.TabIndex = 48;
            this.dgvValues.UseAlternateRowsCellsStyle = true;
            this.dgvValues.UseBorderSelectedCell = false;
            this.dgvValues.UseBorderSelectedRow = true;
            this.dgvValues.UseClearSelection = false;
            this.dgvValues.UseCustomSelection = false;
            this.dgvValues.UsePaintBackground = false;
            this.dgvValues.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvValues_CellBeginEdit);
            this.dgvValues.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvValues_CellEndEdit);
            this.dgvValues.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvValues_CellValidating);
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
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(699, 49);
            this.mylblGradient1.TabIndex = 52;
            this.mylblGradient1.Text = "RANGECH_ZMENY_HODNOT_NORMY_CH";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Průměr
            // 
            this.Průměr.HeaderText = "Výr.drátu";
            this.Průměr.Name = "Průměr";
            this.Průměr.ReadOnly = true;
            // 
            // _0
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this._0.DefaultCellStyle = dataGridViewCellStyle4;
            this._0.HeaderText = "RPM";
            this._0.Name = "_0";
            // 
            // _1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this._1.DefaultCellStyle = dataGridViewCellStyle5;
            this._1.HeaderText = "Doba cyklu";
            this._1.Name = "_1";
            this._1.Width = 50;
            // 
            // _2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this._2.DefaultCellStyle = dataGridViewCellStyle6;
            this._2.HeaderText = "n |";
            this._2.Name = "_2";
            this._2.Width = 50;
            // 
            // _3
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this._3.DefaultCellStyle = dataGridViewCellStyle7;
            this._3.HeaderText = "_ _";
            this._3.Name = "_3";
            this._3.Width = 50;
            // 
            // _4
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this._4.DefaultCellStyle = dataGridViewCellStyle8;
            this._4.HeaderText = "m2";
            this._4.Name = "_4";
            this._4.Width = 50;
            // 
            // _5
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this._5.DefaultCellStyle = dataGridViewCellStyle9;
            this._5.HeaderText = "m1.";
            this._5.Name = "_5";
            this._5.Width = 50;
            // 
            // _6
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this._6.DefaultCellStyle = dataGridViewCellStyle10;
            this._6.HeaderText = "l3";
            this._6.Name = "_6";
            this._6.Width = 50;
            // 
            // _7
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this._7.DefaultCellStyle = dataGridViewCellStyle11;
            this._7.HeaderText = "| l /";
            this._7.Name = "_7";
            this._7.Width = 50;
            // 
            // _8
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this._8.DefaultCellStyle = dataGridViewCellStyle12;
            this._8.HeaderText = "_ A";
            this._8.Name = "_8";
            this._8.Width = 50;
            // 
            // frmDratorezNormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 483);
            this.Controls.Add(this.btnNoveCelistvo1);
            this.Controls.Add(this.btnNoveCelistvo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvValues);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbNastrojDrat);
            this.Controls.Add(this.cmbDrat);
            this.Controls.Add(this.cmbMateriál);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(715, 522);
            this.Name = "frmDratorezNormEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RANGECH_ZMENY_HODNOT_NORMY_CH";
            this.Load += new System.EventHandler(this.frmEditValues_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
