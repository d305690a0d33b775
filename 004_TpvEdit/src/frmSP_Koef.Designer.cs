namespace TpvEdit
{
    partial class frmSP_Koef
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSP_Koef));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonZavrit = new TpvControls.MyButton();
            this.buttonOdstranit = new TpvControls.MyButton();
            this.buttonNovy = new TpvControls.MyButton();
            this.buttonUpravit = new TpvControls.MyButton();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnKoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIdBoss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSubTab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCastka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMnozstvi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCenaCelkem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSleva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCenaSDPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMarze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnZisk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBossPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnJeDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonKopie = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            this.imageList1.Images.SetKeyName(2, "delete.png");
            this.imageList1.Images.SetKeyName(3, "edit.png");
            this.imageList1.Images.SetKeyName(4, "new.png");
            // 
            // buttonZavrit
            // 
            this.buttonZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZavrit.ImageIndex = 1;
            this.buttonZavrit.ImageList = this.imageList1;
            this.buttonZavrit.Location = new System.Drawing.Point(862, 394);
            this.buttonZavrit.Name = "buttonZavrit";
            this.buttonZavrit.RoundCorners = TpvControls.Corners.All;
            this.buttonZavrit.Size = new System.Drawing.Size(101, 23);
            this.buttonZavrit.TabIndex = 47;
            this.buttonZavrit.Text = "Zavřít";
            this.buttonZavrit.Click += new System.EventHandler(this.buttonZavrit_Click);
            // 
            // buttonOdstranit
            // 
            this.buttonOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOdstranit.ImageIndex = 2;
            this.buttonOdstranit.ImageList = this.imageList1;
            this.buttonOdstranit.Location = new System.Drawing.Point(862, 134);
            this.buttonOdstranit.Name = "buttonOdstranit";
            this.buttonOdstranit.RoundCorners = TpvControls.Corners.All;
            this.buttonOdstranit.Size = new System.Drawing.Size(101, 23);
            this.buttonOdstranit.TabIndex = 49;
            this.buttonOdstranit.Text = "Odstranit";
            this.buttonOdstranit.Click += new System.EventHandler(this.buttonOdstranit_Click);
            // 
            // buttonNovy
            // 
            this.buttonNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovy.ImageIndex = 4;
            this.buttonNovy.ImageList = this.imageList1;
            this.buttonNovy.Location = new System.Drawing.Point(862, 105);
            this.buttonNovy.Name = "buttonNovy";
            this.buttonNovy.RoundCorners = TpvControls.Corners.All;
            this.buttonNovy.Size = new System.Drawing.Size(101, 23);
            this.buttonNovy.TabIndex = 50;
            this.buttonNovy.Text = "Nový";
            this.buttonNovy.Click += new System.EventHandler(this.buttonNovy_Click);
            // 
            // buttonUpravit
            // 
            this.buttonUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonUpravit.ImageIndex = 3;
            this.buttonUpravit.ImageList = this.imageList1;
            this.buttonUpravit.Location = new System.Drawing.Point(862, 76);
            this.buttonUpravit.Name = "buttonUpravit";
            this.buttonUpravit.RoundCorners = TpvControls.Corners.All;
            this.buttonUpravit.Size = new System.Drawing.Size(101, 23);
            this.buttonUpravit.TabIndex = 48;
            this.buttonUpravit.Text = "Upravit";
            this.buttonUpravit.Click += new System.EventHandler(this.buttonUpravit_Click);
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
            this.mylblGradient1.Size = new System.Drawing.Size(969, 49);
            this.mylblGradient1.TabIndex = 46;
            this.mylblGradient1.Text = "Koeficienty";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnId,
            this.columnPopis,
            this.columnKoef,
            this.columnIdBoss,
            this.columnSubTab,
            this.columnCastka,
            this.columnCena,
            this.columnMnozstvi,
            this.columnDPH,
            this.columnCenaCelkem,
            this.columnStav,
            this.columnSleva,
            this.columnCenaSDPH,
            this.columnMarze,
            this.columnZisk,
            this.columnBossPopis,
            this.columnJeDefault});
            this.dataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.DrawString = "Žádná data";
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(3, 76);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(853, 341);
            this.dataGridView1.TabIndex = 45;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // columnId
            // 
            this.columnId.DataPropertyName = "ID";
            this.columnId.HeaderText = "ID";
            this.columnId.Name = "columnId";
            this.columnId.ReadOnly = true;
            this.columnId.Visible = false;
            // 
            // columnPopis
            // 
            this.columnPopis.DataPropertyName = "Popis";
            this.columnPopis.HeaderText = "Název";
            this.columnPopis.Name = "columnPopis";
            this.columnPopis.ReadOnly = true;
            // 
            // columnKoef
            // 
            this.columnKoef.DataPropertyName = "Koef";
            this.columnKoef.HeaderText = "Koeficient";
            this.columnKoef.Name = "columnKoef";
            this.columnKoef.ReadOnly = true;
            // 
            // columnIdBoss
            // 
            this.columnIdBoss.DataPropertyName = "ID_Boss";
            this.columnIdBoss.HeaderText = "Typ";
            this.columnIdBoss.Name = "columnIdBoss";
            this.columnIdBoss.ReadOnly = true;
            this.columnIdBoss.Visible = false;
            // 
            // columnSubTab
            // 
            this.columnSubTab.DataPropertyName = "SubTab";
            this.columnSubTab.HeaderText = "SubTab";
            this.columnSubTab.Name = "columnSubTab";
            this.columnSubTab.ReadOnly = true;
            this.columnSubTab.Visible = false;
            // 
            // columnCastka
            // 
            this.columnCastka.DataPropertyName = "Castka";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnCastka.DefaultCellStyle = dataGridViewCellStyle5;
            this.columnCastka.HeaderText = "Částka";
            this.columnCastka.Name = "columnCastka";
            this.columnCastka.ReadOnly = true;
            // 
            // columnCena
            // 
            this.columnCena.DataPropertyName = "Cena";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnCena.DefaultCellStyle = dataGridViewCellStyle6;
            this.columnCena.HeaderText = "Cena";
            this.columnCena.Name = "columnCena";
            this.columnCena.ReadOnly = true;
            // 
            // columnMnozstvi
            // 
            this.columnMnozstvi.DataPropertyName = "Mnozstvi";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnMnozstvi.DefaultCellStyle = dataGridViewCellStyle7;
            this.columnMnozstvi.HeaderText = "Množství";
            this.columnMnozstvi.Name = "columnMnozstvi";
            this.columnMnozstvi.ReadOnly = true;
            // 
            // columnDPH
            // 
            this.columnDPH.DataPropertyName = "DPH";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnDPH.DefaultCellStyle = dataGridViewCellStyle8;
            this.columnDPH.HeaderText = "DPH";
            this.columnDPH.Name = "columnDPH";
            this.columnDPH.ReadOnly = true;
            // 
            // columnCenaCelkem
            // 
            this.columnCenaCelkem.DataPropertyName = "CenaCelkem";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnCenaCelkem.DefaultCellStyle = dataGridViewCellStyle9;
            this.columnCenaCelkem.HeaderText = "Cena celkem";
            this.columnCenaCelkem.Name = "columnCenaCelkem";
            this.columnCenaCelkem.ReadOnly = true;
            // 
            // columnStav
            // 
            this.columnStav.DataPropertyName = "Stav";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnStav.DefaultCellStyle = dataGridViewCellStyle10;
            this.columnStav.HeaderText = "Stav";
            this.columnStav.Name = "columnStav";
            this.columnStav.ReadOnly = true;
            this.columnStav.Visible = false;
            // 
            // columnSleva
            // 
            this.columnSleva.DataPropertyName = "Sleva";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnSleva.DefaultCellStyle = dataGridViewCellStyle11;
            this.columnSleva.HeaderText = "Sleva %";
            this.columnSleva.Name = "columnSleva";
            this.columnSleva.ReadOnly = true;
            // 
            // columnCenaSDPH
            // 
            this.columnCenaSDPH.DataPropertyName = "CenaSDPH";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnCenaSDPH.DefaultCellStyle = dataGridViewCellStyle12;
            this.columnCenaSDPH.HeaderText = "Cena s DPH";
            this.columnCenaSDPH.Name = "columnCenaSDPH";
            this.columnCenaSDPH.ReadOnly = true;
            // 
            // columnMarze
            // 
            this.columnMarze.DataPropertyName = "Marze";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnMarze.DefaultCellStyle = dataGridViewCellStyle13;
            this.columnMarze.HeaderText = "Marže";
            this.columnMarze.Name = "columnMarze";
            this.columnMarze.ReadOnly = true;
            // 
            // columnZisk
            // 
            this.columnZisk.DataPropertyName = "Zisk";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnZisk.DefaultCellStyle = dataGridViewCellStyle14;
            this.columnZisk.HeaderText = "Zisk";
            this.columnZisk.Name = "columnZisk";
            this.columnZisk.ReadOnly = true;
            // 
            // columnBossPopis
            // 
            this.columnBossPopis.DataPropertyName = "Boss_Popis";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnBossPopis.DefaultCellStyle = dataGridViewCellStyle15;
            this.columnBossPopis.HeaderText = "Typ koeficientu";
            this.columnBossPopis.Name = "columnBossPopis";
            this.columnBossPopis.ReadOnly = true;
            // 
            // columnJeDefault
            // 
            this.columnJeDefault.DataPropertyName = "JeDefault";
            this.columnJeDefault.HeaderText = "Výchozí";
            this.columnJeDefault.Name = "columnJeDefault";
            this.columnJeDefault.ReadOnly = true;
            this.columnJeDefault.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnJeDefault.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // buttonKopie
            // 
            this.buttonKopie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonKopie.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonKopie.Location = new System.Drawing.Point(862, 163);
            this.buttonKopie.Name = "buttonKopie";
            this.buttonKopie.RoundCorners = TpvControls.Corners.All;
            this.buttonKopie.Size = new System.Drawing.Size(101, 23);
            this.buttonKopie.TabIndex = 77;
            this.buttonKopie.Text = "Kopie";
            this.toolTip1.SetToolTip(this.buttonKopie, "Vytvoří kopii vybraného koeficientu");
            this.buttonKopie.Click += new System.EventHandler(this.buttonKopie_Click);
            // 
            // frmSP_Koef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZavrit;
            this.ClientSize = new System.Drawing.Size(969, 422);
            this.Controls.Add(this.buttonKopie);
            this.Controls.Add(this.buttonZavrit);
            this.Controls.Add(this.buttonOdstranit);
            this.Controls.Add(this.buttonNovy);
            this.Controls.Add(this.buttonUpravit);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.mylblGradient1);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmSP_Koef";
            this.Text = "Koeficienty";
            this.Load += new System.EventHandler(this.frmSP_Koef_Load);
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.buttonUpravit, 0);
            this.Controls.SetChildIndex(this.buttonNovy, 0);
            this.Controls.SetChildIndex(this.buttonOdstranit, 0);
            this.Controls.SetChildIndex(this.buttonZavrit, 0);
            this.Controls.SetChildIndex(this.buttonKopie, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton buttonZavrit;
        private TpvControls.MyButton buttonOdstranit;
        private TpvControls.MyButton buttonNovy;
        private TpvControls.MyButton buttonUpravit;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyDataGridView dataGridView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private TpvControls.MyButton buttonKopie;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPopis;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnKoef;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIdBoss;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSubTab;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCastka;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMnozstvi;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCenaCelkem;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStav;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSleva;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCenaSDPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMarze;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnZisk;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBossPopis;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnJeDefault;
    }
}
