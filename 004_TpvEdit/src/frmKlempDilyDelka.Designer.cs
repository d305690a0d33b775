using tpv;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using TpvControls;

namespace TpvEdit
{
    partial class frmKlempDilyDelka
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmKlempDilyDelka));
            dgw1 = new TpvControls.MyDataGridView();
            col1 = new DataGridViewTextBoxColumn();
            col2 = new DataGridViewTextBoxColumn();
            col3 = new DataGridViewTextBoxColumn();
            btnClose = new TpvControls.MyButton();
            ilSmall = new ImageList(components);
            btnUpravit = new TpvControls.MyButton();
            btnNovy = new TpvControls.MyButton();
            btnOdstran = new TpvControls.MyButton();
            lblConst1 = new TpvControls.MylblGradient();
            toolTip1 = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)(dgw1)).BeginInit();
            SuspendLayout();
            // 
            // dgw1
            // 
            dgw1.AllowUserToAddRows = false;
            dgw1.AllowUserToDeleteRows = false;
            dgw1.AllowUserToResizeColumns = false;
            dgw1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            dgw1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgw1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right;
            dgw1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgw1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgw1.Columns.AddRange(new DataGridViewColumn[] { col1, col2, col3 });
            dgw1.CustomBackColorForAlternateRow = Color.Gainsboro;
            dgw1.CustomSelectionBackColor = Color.Silver;
            dgw1.CustomSelectionForeColor = Color.Black;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgw1.DefaultCellStyle = dataGridViewCellStyle2;
            dgw1.DrawString = "FilenameOverString.tga";
            dgw1.EditMode = DataGridViewEditMode.EditOnEnter;
            dgw1.Location = new Point(3, 76);
            dgw1.MultiSelect = false;
            dgw1.Name = "dgw1";
            dgw1.ReadOnly = true;
            dgw1.RowHeadersVisible = false;
            dgw1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgw1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgw1.Size = new Size(307, 280);
            dgw1.TabIndex = 9;
            dgw1.UseAlternateRowsCellsStyle = true;
            dgw1.UseBorderSelectedCell = false;
            dgw1.UseBorderSelectedRow = true;
            dgw1.UseClearSelection = false;
            dgw1.UseCustomSelection = false;
            dgw1.UsePaintBackground = false;
            dgw1.CellDoubleClick += new DataGridViewCellEventHandler((a, e) => btnUpravit_Click(null, null));
            // 
            // col1
            // 
            col1.DataPropertyName = "id";
            col1.HeaderText = "id";
            col1.Name = "col1";
            col1.ReadOnly = true;
            col1.Visible = false;
            // 
            // col2
            // 
            col2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col2.DataPropertyName = "charakteristika";
            col2.FillWeight = 150F;
            col2.HeaderText = "Popis";
            col2.Name = "col2";
            col2.ReadOnly = true;
            // 
            // col3
            // 
            col3.DataPropertyName = "delka";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            col3.DefaultCellStyle = dataGridViewCellStyle3;
            col3.HeaderText = "Délka";
            col3.Name = "col3";
            col3.ReadOnly = true;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.BackColor = Color.Gainsboro;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.ImageIndex = 1;
            btnClose.ImageList = ilSmall;
            btnClose.Location = new Point(318, 333);
            btnClose.Name = "btnClose";
            btnClose.RoundCorners = ((Corners)(((Corners.TopLeft | Corners.TopRight) | Corners.BottomLeft) | Corners.BottomRight));
            btnClose.Size = new Size(101, 23);
            btnClose.TabIndex = 11;
            btnClose.Text = "Zavřít";
            btnClose.Click += (a, e) => Close();
            // 
            // ilSmall
            // 
            ilSmall.ImageStream = (ImageListStreamer)resources.GetObject("ilSmall.ImageStream");
            ilSmall.TransparentColor = Color.Transparent;
            ilSmall.Images.SetKeyName(0, "edit_add_64.png");
            ilSmall.Images.SetKeyName(1, "cancel16.png");
            ilSmall.Images.SetKeyName(2, "kedit.png");
            ilSmall.Images.SetKeyName(3, "editdelete.png");
            ilSmall.Images.SetKeyName(4, "edit_add_64_gray.png");
            // 
            // btnUpravit
            // 
            btnUpravit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUpravit.BackColor = Color.Gainsboro;
            btnUpravit.ImageAlign = ContentAlignment.MiddleLeft;
            btnUpravit.ImageIndex = 2;
            btnUpravit.ImageList = ilSmall;
            btnUpravit.Location = new Point(318, 134);
            btnUpravit.Name = "btnUpravit";
            btnUpravit.RoundCorners = ((Corners)(((Corners.TopLeft | Corners.TopRight) | Corners.BottomLeft) | Corners.BottomRight));
            btnUpravit.Size = new Size(101, 23);
            btnUpravit.TabIndex = 13;
            btnUpravit.Text = "Upravit";
            btnUpravit.Click += new EventHandler(btnUpravit_Click);
            // 
            // btnNovy
            // 
            btnNovy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNovy.BackColor = Color.Gainsboro;
            btnNovy.ImageAlign = ContentAlignment.MiddleLeft;
            btnNovy.ImageIndex = 4;
            btnNovy.ImageList = ilSmall;
            btnNovy.Location = new Point(318, 105);
            btnNovy.Name = "btnNovy";
            btnNovy.RoundCorners = ((Corners)(((Corners.TopLeft | Corners.TopRight) | Corners.BottomLeft) | Corners.BottomRight));
            btnNovy.Size = new Size(101, 23);
            btnNovy.TabIndex = 14;
            btnNovy.Text = "Nový";
            btnNovy.Click += new EventHandler(btnNovy_Click);
            // 
            // btnOdstran
            // 
            btnOdstran.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOdstran.BackColor = Color.Gainsboro;
            btnOdstran.ImageAlign = ContentAlignment.MiddleLeft;
            btnOdstran.ImageIndex = 3;
            btnOdstran.ImageList = ilSmall;
            btnOdstran.Location = new Point(318, 76);
            btnOdstran.Name = "btnOdstran";
            btnOdstran.RoundCorners = ((Corners)(((Corners.TopLeft | Corners.TopRight) | Corners.BottomLeft) | Corners.BottomRight));
            btnOdstran.Size = new Size(101, 23);
            btnOdstran.TabIndex = 12;
            btnOdstran.Text = "Odstranit";
            btnOdstran.Click += new EventHandler(btnOdstran_Click);
            // 
            // lblConst1
            // 
            lblConst1.Barva1 = Color.DimGray;
            lblConst1.Barva2 = Color.Black;
            lblConst1.BarvaPera = Color.Black;
            lblConst1.Dock = DockStyle.Top;
            lblConst1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblConst1.ForeColor = Color.White;
            lblConst1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblConst1.Location = new Point(0, 24);
            lblConst1.Name = "lblCislo";
            lblConst1.Size = new Size(425, 49);
            lblConst1.TabIndex = 10;
            lblConst1.Text = "Klemp daily délka";
            lblConst1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmKlempDilyDelka
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(425, 360);
            Controls.Add(btnClose);
            Controls.Add(btnUpravit);
            Controls.Add(btnNovy);
            Controls.Add(btnOdstran);
            Controls.Add(dgw1);
            Controls.Add(lblConst1);
            MaximizeBox = false;
            MinimumSize = new Size(430, 390);
            Name = "frmKlempDilyDelka";
            Text = "Klemp daily délka";
            Load += new EventHandler(FrmKlempDilyDelka_Load);
            Controls.SetChildIndex(lblConst1, 0);
            Controls.SetChildIndex(dgw1, 0);
            Controls.SetChildIndex(btnOdstran, 0);
            Controls.SetChildIndex(btnNovy, 0);
            Controls.SetChildIndex(btnUpravit, 0);
            Controls.SetChildIndex(btnClose, 0);
            ((System.ComponentModel.ISupportInitialize)(dgw1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private MyButton btnClose;
        private MyButton btnUpravit;
        private MyButton btnNovy;
        private MyButton btnOdstran;
        private MylblGradient lblConst1;
        private MyDataGridView dgw1;
        private ImageList ilSmall;
        private DataGridViewTextBoxColumn col1;
        private DataGridViewTextBoxColumn col2;
        private DataGridViewTextBoxColumn col3;
        private ToolTip toolTip1;
    }
}
