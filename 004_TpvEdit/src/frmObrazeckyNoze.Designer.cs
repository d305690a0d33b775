namespace TpvEdit
{
    partial class frmObrazeckyNoze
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

        #region Kód vygenerovaný Návrhářem Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro Designer - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObrazeckyNoze));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.miImage = new System.Windows.Forms.ImageList(this.components);
            this.bOK = new TpvControls.MyButton();
            this.bUpravit = new TpvControls.MyButton();
            this.bOdstranit = new TpvControls.MyButton();
            this.bUzavrit = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.dataGridView = new TpvControls.MyDataGridView();
            this.idObrazeckyNoze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sirkaObrazecku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vyskaObrazecku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strip = new System.Windows.Forms.StatusStrip();
            this.stripLettersCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.stripLettersCounter2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.strip.SuspendLayout();
            this.SuspendLayout();
            // 
            // miImage
            // 
            this.miImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("miImage.ImageStream")));
            this.miImage.TransparentColor = System.Drawing.Color.Transparent;
            this.miImage.Images.SetKeyName(0, "add_32.bmp");
            this.miImage.Images.SetKeyName(1, "arrow_blue_left_32.bmp");
            this.miImage.Images.SetKeyName(2, "delete_32.bmp");
            this.miImage.Images.SetKeyName(3, "edit_32.bmp");
            this.miImage.Images.SetKeyName(4, "preview_32.bmp");
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.BackColor = System.Drawing.Color.Gainsboro;
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOK.ImageIndex = 1;
            this.bOK.ImageList = this.miImage;
            this.bOK.Location = new System.Drawing.Point(425, 323);
            this.bOK.Name = "bOK";
            this.bOK.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.TopLeft) 
            | TpvControls.Corners.TopRight)));
            this.bOK.Size = new System.Drawing.Size(101, 23);
            this.bOK.TabIndex = 11;
            this.bOK.Text = "Zavřít";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bUpravit
            // 
            this.bUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.bUpravit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bUpravit.ImageIndex = 2;
            this.bUpravit.ImageList = this.miImage;
            this.bUpravit.Location = new System.Drawing.Point(425, 134);
            this.bUpravit.Name = "bUpravit";
            this.bUpravit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.TopLeft) 
            | TpvControls.Corners.TopRight)));
            this.bUpravit.Size = new System.Drawing.Size(101, 23);
            this.bUpravit.TabIndex = 13;
            this.bUpravit.Text = "Odstranit";
            this.bUpravit.Click += new System.EventHandler(this.bOdstr_Click);
            // 
            // bOdstranit
            // 
            this.bOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.bOdstranit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOdstranit.ImageIndex = 4;
            this.bOdstranit.ImageList = this.miImage;
            this.bOdstranit.Location = new System.Drawing.Point(425, 105);
            this.bOdstranit.Name = "bOdstranit";
            this.bOdstranit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.TopLeft) 
            | TpvControls.Corners.TopRight)));
            this.bOdstranit.Size = new System.Drawing.Size(101, 23);
            this.bOdstranit.TabIndex = 14;
            this.bOdstranit.Text = "Upravit";
            this.bOdstranit.Click += new System.EventHandler(this.bUpr_Click);
            // 
            // bUzavrit
            // 
            this.bUzavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bUzavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.bUzavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bUzavrit.ImageIndex = 3;
            this.bUzavrit.ImageList = this.miImage;
            this.bUzavrit.Location = new System.Drawing.Point(425, 76);
            this.bUzavrit.Name = "bUzavrit";
            this.bUzavrit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.TopLeft) 
            | TpvControls.Corners.TopRight)));
            this.bUzavrit.Size = new System.Drawing.Size(101, 23);
            this.bUzavrit.TabIndex = 12;
            this.bUzavrit.Text = "Přidat";
            this.bUzavrit.Click += new System.EventHandler(this.bUzavrit_Click);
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
            this.lblGradient1.Size = new System.Drawing.Size(532, 49);
            this.lblGradient1.TabIndex = 10;
            this.lblGradient1.Text = "Obrazce na nože";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idObrazeckyNoze,
            this.nazev,
            this.sirkaObrazecku,
            this.vyskaObrazecku});
            this.dataGridView.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView.CustomSelectionBackColor = System.Drawing.Color.Empty;
            this.dataGridView.CustomSelectionForeColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.DrawString = "Nejsou definovány žádné obrazce na nože.";
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView.Location = new System.Drawing.Point(3, 76);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(416, 270);
            this.dataGridView.TabIndex = 9;
            this.dataGridView.UseAlternateRowsCellsStyle = true;
            this.dataGridView.UseBorderSelectedCell = false;
            this.dataGridView.UseBorderSelectedRow = true;
            this.dataGridView.UseClearSelection = false;
            this.dataGridView.UseCustomSelection = false;
            this.dataGridView.UsePaintBackground = false;
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            // 
            // idObrazeckyNoze
            // 
            this.idObrazeckyNoze.DataPropertyName = "idObrazeckyNoze";
            this.idObrazeckyNoze.HeaderText = "idObrazeckyNoze";
            this.idObrazeckyNoze.Name = "idObrazeckyNoze";
            this.idObrazeckyNoze.ReadOnly = true;
            this.idObrazeckyNoze.Visible = false;
            // 
            // nazev
            // 
            this.nazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazev.DataPropertyName = "nazev";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nazev.DefaultCellStyle = dataGridViewCellStyle3;
            this.nazev.FillWeight = 150F;
            this.nazev.HeaderText = "Název";
            this.nazev.Name = "nazev";
            this.nazev.ReadOnly = true;
            // 
            // sirkaObrazecku
            // 
            this.sirkaObrazecku.DataPropertyName = "sirkaObrazecku";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N1";
            dataGridViewCellStyle4.NullValue = null;
            this.sirkaObrazecku.DefaultCellStyle = dataGridViewCellStyle4;
            this.sirkaObrazecku.HeaderText = "Šířka [mm]";
            this.sirkaObrazecku.Name = "sirkaObrazecku";
            this.sirkaObrazecku.ReadOnly = true;
            this.sirkaObrazecku.Width = 150;
            // 
            // vyskaObrazecku
            // 
            this.vyskaObrazecku.DataPropertyName = "vyskaObrazecku";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vyskaObrazecku.DefaultCellStyle = dataGridViewCellStyle5;
            this.vyskaObrazecku.HeaderText = "Výška [mm]";
            this.vyskaObrazecku.Name = "vyskaObrazecku";
            this.vyskaObrazecku.ReadOnly = true;
            // 
            // strip
            // 
            this.strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripLettersCounter,
            this.stripLettersCounter2});
            this.strip.Location = new System.Drawing.Point(0, 349);
            this.strip.Name = "strip";
            this.strip.Size = new System.Drawing.Size(532, 22);
            this.strip.TabIndex = 31;
            this.strip.Text = "strip";
            // 
            // stripLettersCounter
            // 
            this.stripLettersCounter.Name = "stripLettersCounter";
            this.stripLettersCounter.Size = new System.Drawing.Size(317, 17);
            this.stripLettersCounter.Text = "<F3> Vyhledávání     <ESC> Vymazat hledaný řetězec     <F8> Tisk";
            // 
            // stripLettersCounter2
            // 
            this.stripLettersCounter2.Name = "stripLettersCounter2";
            this.stripLettersCounter2.Size = new System.Drawing.Size(16, 17);
            this.stripLettersCounter2.Text = "Neprobíhá žádné prohledávání seznamu...";
            // 
            // frmObrazeckyNoze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bOK;
            this.ClientSize = new System.Drawing.Size(532, 371);
            this.Controls.Add(this.strip);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bUpravit);
            this.Controls.Add(this.bOdstranit);
            this.Controls.Add(this.bUzavrit);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.lblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 386);
            this.Name = "frmObrazeckyNoze";
            this.Text = "Obrazce na nože";
            this.Load += new System.EventHandler(this.frmObrazeckyNoze_Load);
            this.Controls.SetChildIndex(this.lblGradient1, 0);
            this.Controls.SetChildIndex(this.dataGridView, 0);
            this.Controls.SetChildIndex(this.bUzavrit, 0);
            this.Controls.SetChildIndex(this.bOdstranit, 0);
            this.Controls.SetChildIndex(this.bUpravit, 0);
            this.Controls.SetChildIndex(this.bOK, 0);
            this.Controls.SetChildIndex(this.strip, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.strip.ResumeLayout(false);
            this.strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TpvControls.MyButton bOK;
        private TpvControls.MyButton bUpravit;
        private TpvControls.MyButton bOdstranit;
        private TpvControls.MyButton bUzavrit;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyDataGridView dataGridView;
        private System.Windows.Forms.ImageList miImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn idObrazeckyNoze;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn sirkaObrazecku;
        private System.Windows.Forms.DataGridViewTextBoxColumn vyskaObrazecku;
        private System.Windows.Forms.StatusStrip strip;
        private System.Windows.Forms.ToolStripStatusLabel stripLettersCounter;
        private System.Windows.Forms.ToolStripStatusLabel stripLettersCounter2;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
