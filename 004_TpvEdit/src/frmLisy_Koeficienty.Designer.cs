namespace TpvEdit
{
    partial class frmLisy_Koeficienty
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_Koeficienty));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnZavrit = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOdstranit = new TpvControls.MyButton();
            this.btnNovy = new TpvControls.MyButton();
            this.btnDetail = new TpvControls.MyButton();
            this.dgvKoeficienty = new TpvControls.MyDataGridView();
            this.lblNadpis = new TpvControls.MylblGradient();
            this.toolTipL = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new TpvControls.MyButton();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aktivni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateCreate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoginNameCreate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateModify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoginNameModify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCodeSUJCHR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCodeJCHR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Znama = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKoeficienty)).BeginInit();
            this.SuspendLayout();
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 1;
            this.btnZavrit.ImageList = this.imageList1;
            this.btnZavrit.Location = new System.Drawing.Point(778, 358);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = TpvControls.Corners.All;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 17;
            this.btnZavrit.Text = "   &Zavřít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "plus.png");
            this.imageList1.Images.SetKeyName(1, "close.png");
            this.imageList1.Images.SetKeyName(2, "pencil.png");
            this.imageList1.Images.SetKeyName(3, "edit_history.png");
            this.imageList1.Images.SetKeyName(4, "trash.png");
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdstranit.ImageIndex = 2;
            this.btnOdstranit.ImageList = this.imageList1;
            this.btnOdstranit.Location = new System.Drawing.Point(778, 134);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.RoundCorners = TpvControls.Corners.All;
            this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btnOdstranit.TabIndex = 19;
            this.btnOdstranit.Text = "   &Změnit";
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 4;
            this.btnNovy.ImageList = this.imageList1;
            this.btnNovy.Location = new System.Drawing.Point(778, 105);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = TpvControls.Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 20;
            this.btnNovy.Text = "   Odstranit";
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetail.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetail.ImageIndex = 3;
            this.btnDetail.ImageList = this.imageList1;
            this.btnDetail.Location = new System.Drawing.Point(778, 76);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.RoundCorners = TpvControls.Corners.All;
            this.btnDetail.Size = new System.Drawing.Size(101, 23);
            this.btnDetail.TabIndex = 18;
            this.btnDetail.Text = "   &Detail";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // dgvKoeficienty
            // 
            this.dgvKoeficienty.AllowUserToAddRows = false;
            this.dgvKoeficienty.AllowUserToDeleteRows = false;
            this.dgvKoeficienty.AllowUserToResizeColumns = false;
            this.dgvKoeficienty.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvKoeficienty.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvKoeficienty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKoeficienty.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvKoeficienty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKoeficienty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Nazev,
            this.Aktivni,
            this.DateCreate,
            this.LoginNameCreate,
            this.DateModify,
            this.LoginNameModify,
            this.BatchCodeSUJCHR,
            this.BatchCodeJCHR,
            this.Znama});
            this.dgvKoeficienty.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvKoeficienty.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvKoeficienty.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKoeficienty.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKoeficienty.DrawString = "";
            this.dgvKoeficienty.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvKoeficienty.Location = new System.Drawing.Point(3, 76);
            this.dgvKoeficienty.MultiSelect = false;
            this.dgvKoeficienty.Name = "dgvKoeficienty";
            this.dgvKoeficienty.ReadOnly = true;
            this.dgvKoeficienty.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvKoeficienty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKoeficienty.Size = new System.Drawing.Size(768, 305);
            this.dgvKoeficienty.TabIndex = 15;
            this.dgvKoeficienty.UseAlternateRowsCellsStyle = true;
            this.dgvKoeficienty.UseBorderSelectedCell = false;
            this.dgvKoeficienty.UseBorderSelectedRow = true;
            this.dgvKoeficienty.UseClearSelection = false;
            this.dgvKoeficienty.UseCustomSelection = false;
            this.dgvKoeficienty.UsePaintBackground = false;
            this.dgvKoeficienty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKoeficienty_CellDoubleClick);
            // 
            // lblNadpis
            // 
            this.lblNadpis.Barva1 = System.Drawing.Color.DimGray;
            this.lblNadpis.Barva2 = System.Drawing.Color.Black;
            this.lblNadpis.BarvaPera = System.Drawing.Color.Black;
            this.lblNadpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = System.Drawing.Color.White;
            this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpis.Location = new System.Drawing.Point(0, 24);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new System.Drawing.Size(885, 49);
            this.lblNadpis.TabIndex = 16;
            this.lblNadpis.Text = "Seznam koeficientů";
            this.lblNadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.Location = new System.Drawing.Point(778, 163);
            this.button1.Name = "button1";
            this.button1.RoundCorners = TpvControls.Corners.All;
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 71;
            this.button1.Text = "Synchronizace";
            this.toolTipL.SetToolTip(this.button1, "Zkontrolovat koeficienty v daném období, systémem předpokladáno aktivita se čte z" +
                    " tabulky \"extKOEFS\" z pole \"AKTIV\"");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID_CODSKUP";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Nazev
            // 
            this.Nazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nazev.DataPropertyName = "Nazev";
            this.Nazev.FillWeight = 150F;
            this.Nazev.HeaderText = "Název";
            this.Nazev.Name = "NAZEV";
            this.Nazev.ReadOnly = true;
            // 
            // Aktivni
            // 
            this.Aktivni.DataPropertyName = "Activ";
            this.Aktivni.HeaderText = "AKT";
            this.Aktivni.Name = "Aktivni";
            this.Aktivni.ReadOnly = true;
            this.Aktivni.Width = 30;
            // 
            // DateCreate
            // 
            this.DateCreate.DataPropertyName = "DateCreate";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DateCreate.DefaultCellStyle = dataGridViewCellStyle3;
            this.DateCreate.HeaderText = "Datum vytvoření";
            this.DateCreate.Name = "DATE_CREATE";
            this.DateCreate.ReadOnly = true;
            this.DateCreate.Width = 110;
            // 
            // LoginNameCreate
            // 
            this.LoginNameCreate.DataPropertyName = "LoginNameCreate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LoginNameCreate.DefaultCellStyle = dataGridViewCellStyle4;
            this.LoginNameCreate.HeaderText = "Vytvořil";
            this.LoginNameCreate.Name = "LNAME_CREATE";
            this.LoginNameCreate.ReadOnly = true;
            this.LoginNameCreate.Width = 110;
            // 
            // DateModify
            // 
            this.DateModify.DataPropertyName = "DateModify";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DateModify.DefaultCellStyle = dataGridViewCellStyle5;
            this.DateModify.HeaderText = "Datum ZM";
            this.DateModify.Name = "DATE_MODIFY";
            this.DateModify.ReadOnly = true;
            this.DateModify.ToolTipText = "Datum poslední změny";
            this.DateModify.Width = 70;
            // 
            // LoginNameModify
            // 
            this.LoginNameModify.DataPropertyName = "LoginNameModify";
            this.LoginNameModify.HeaderText = "Změnil";
            this.LoginNameModify.Name = "LNAME_MODIFY";
            this.LoginNameModify.ReadOnly = true;
            // 
            // BatchCodeSUJCHR
            // 
            this.BatchCodeSUJCHR.DataPropertyName = "BatchCodeSUJCHR";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BatchCodeSUJCHR.DefaultCellStyle = dataGridViewCellStyle6;
            this.BatchCodeSUJCHR.HeaderText = "BatchCodeSUJCHR";
            this.BatchCodeSUJCHR.Name = "ICJCHR_CODSKUP";
            this.BatchCodeSUJCHR.ReadOnly = true;
            this.BatchCodeSUJCHR.ToolTipText = "IČ JCHR zpracované přes Registr ekonomických subjektů a Statistický registr pods" +
                "tatutárních jednotek (CSÚJCHR)";
            this.BatchCodeSUJCHR.Width = 70;
            // 
            // BatchCodeJCHR
            // 
            this.BatchCodeJCHR.DataPropertyName = "BatchCodeJCHR";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BatchCodeJCHR.DefaultCellStyle = dataGridViewCellStyle7;
            this.BatchCodeJCHR.HeaderText = "BatchCodeJCHR";
            this.BatchCodeJCHR.Name = "ICJCHR_CODJCHR";
            this.BatchCodeJCHR.ReadOnly = true;
            this.BatchCodeJCHR.ToolTipText = "IČ JCHR zpracované podle Celostátního jednotného číselníku právnických osob, jejic" +
                "h složek a identifikast (JCHR)";
            this.BatchCodeJCHR.Width = 70;
            // 
            // Znama
            // 
            this.Znama.DataPropertyName = "Stav";
            this.Znama.HeaderText = "Známa";
            this.Znama.Name = "Znama";
            this.Znama.ReadOnly = true;
            // 
            // frmLisy_Koeficienty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(885, 383);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.dgvKoeficienty);
            this.Controls.Add(this.lblNadpis);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(850, 350);
            this.Name = "frmCedenikPrint";
            this.Text = "Seznam koeficientů";
            this.Load += new System.EventHandler(this.frmLisy_Koeficienty_Load);
            this.Controls.SetChildIndex(this.lblNadpis, 0);
            this.Controls.SetChildIndex(this.dgvKoeficienty, 0);
            this.Controls.SetChildIndex(this.btnDetail, 0);
            this.Controls.SetChildIndex(this.btnNovy, 0);
            this.Controls.SetChildIndex(this.btnOdstranit, 0);
            this.Controls.SetChildIndex(this.btnZavrit, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKoeficienty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TpvControls.MyButton btnZavrit;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton btnOdstranit;
        private TpvControls.MyButton btnNovy;
        private TpvControls.MyButton btnDetail;
        private TpvControls.MyDataGridView dgvKoeficienty;
        private TpvControls.MylblGradient lblNadpis;
        private System.Windows.Forms.ToolTip toolTipL;
        private TpvControls.MyButton button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn Aktivni;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateCreate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoginNameCreate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateModify;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoginNameModify;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCodeSUJCHR;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCodeJCHR;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Znama;
    }
}
