namespace TpvEdit
{
    partial class frmFrezy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrezy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRemove = new TpvControls.MyButton();
            this.buttonNovyTyp = new TpvControls.MyButton();
            this.buttonEdit = new TpvControls.MyButton();
            this.buttonOdejit = new TpvControls.MyButton();
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.LblCaption = new TpvControls.MylblGradient();
            this.btDuplicate = new TpvControls.MyButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btCopyTo = new TpvControls.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.id_frz_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_Typ_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zkrKod_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modul_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kod_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.velkost_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.velkost2_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radius_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sila_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lokal_Col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.reklama_Col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ikona = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 15);
            this.label1.TabIndex = 63;
            this.label1.Text = "Celkem:";
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemove.ImageIndex = 2;
            this.buttonRemove.ImageList = this.imageList1;
            this.buttonRemove.Location = new System.Drawing.Point(1035, 131);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.buttonRemove.Size = new System.Drawing.Size(101, 23);
            this.buttonRemove.TabIndex = 44;
            this.buttonRemove.Text = "Odstranit";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonNovyTyp
            // 
            this.buttonNovyTyp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovyTyp.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonNovyTyp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovyTyp.ImageIndex = 4;
            this.buttonNovyTyp.ImageList = this.imageList1;
            this.buttonNovyTyp.Location = new System.Drawing.Point(1035, 102);
            this.buttonNovyTyp.Name = "buttonNovyTyp";
            this.buttonNovyTyp.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.buttonNovyTyp.Size = new System.Drawing.Size(101, 23);
            this.buttonNovyTyp.TabIndex = 45;
            this.buttonNovyTyp.Text = "Nový";
            this.buttonNovyTyp.Click += new System.EventHandler(this.buttonNovyTyp_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEdit.ImageIndex = 3;
            this.buttonEdit.ImageList = this.imageList1;
            this.buttonEdit.Location = new System.Drawing.Point(1035, 73);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.buttonEdit.Size = new System.Drawing.Size(101, 23);
            this.buttonEdit.TabIndex = 43;
            this.buttonEdit.Text = "Upravit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonOdejit
            // 
            this.buttonOdejit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOdejit.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonOdejit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOdejit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOdejit.ImageIndex = 1;
            this.buttonOdejit.ImageList = this.imageList1;
            this.buttonOdejit.Location = new System.Drawing.Point(1035, 620);
            this.buttonOdejit.Name = "buttonOdejit";
            this.buttonOdejit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.buttonOdejit.Size = new System.Drawing.Size(101, 23);
            this.buttonOdejit.TabIndex = 42;
            this.buttonOdejit.Text = "Odejít";
            this.buttonOdejit.Click += new System.EventHandler(this.buttonOdejit_Click);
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
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_frz_Col,
            this.id_Typ_Col,
            this.zkrKod_Col,
            this.modul_Col,
            this.kod_Col,
            this.velkost_Col,
            this.velkost2_Col,
            this.radius_Col,
            this.sila_Col,
            this.lokal_Col,
            this.reklama_Col,
            this.ikona});
            this.dataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.DrawString = "Žádné záznamy";
            this.dataGridView1.Location = new System.Drawing.Point(3, 73);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1026, 570);
            this.dataGridView1.TabIndex = 41;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // LblCaption
            // 
            this.LblCaption.Barva1 = System.Drawing.Color.DimGray;
            this.LblCaption.Barva2 = System.Drawing.Color.Black;
            this.LblCaption.BarvaPera = System.Drawing.Color.Black;
            this.LblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LblCaption.ForeColor = System.Drawing.Color.White;
            this.LblCaption.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.LblCaption.Location = new System.Drawing.Point(0, 24);
            this.LblCaption.Name = "LblCaption";
            this.LblCaption.Size = new System.Drawing.Size(1142, 46);
            this.LblCaption.TabIndex = 40;
            this.LblCaption.Text = "Frézy";
            this.LblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btDuplicate
            // 
            this.btDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDuplicate.BackColor = System.Drawing.Color.Gainsboro;
            this.btDuplicate.Location = new System.Drawing.Point(1035, 160);
            this.btDuplicate.Name = "btDuplicate";
            this.btDuplicate.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.btDuplicate.Size = new System.Drawing.Size(101, 23);
            this.btDuplicate.TabIndex = 64;
            this.btDuplicate.Text = "Duplikovat";
            this.toolTip1.SetToolTip(this.btDuplicate, "Vytvoří kopii vybraného záznamu pod novým názvem");
            this.btDuplicate.Click += new System.EventHandler(this.btDuplicate_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 650);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1142, 22);
            this.statusStrip1.TabIndex = 65;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(375, 17);
            this.toolStripStatusLabel1.Text = "Dvojklikem na řádek otevřete úpravu záznamu";
            // 
            // btCopyTo
            // 
            this.btCopyTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCopyTo.BackColor = System.Drawing.Color.Gainsboro;
            this.btCopyTo.Location = new System.Drawing.Point(1035, 189);
            this.btCopyTo.Name = "btCopyTo";
            this.btCopyTo.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.btCopyTo.Size = new System.Drawing.Size(101, 23);
            this.btCopyTo.TabIndex = 66;
            this.btCopyTo.Text = "Kopírovat do";
            this.toolTip1.SetToolTip(this.btCopyTo, "Zkopíruje vybraný záznam do jiného modulu");
            this.btCopyTo.Click += new System.EventHandler(this.btCopyTo_Click);
            // 
            // id_frz_Col
            // 
            this.id_frz_Col.DataPropertyName = "id_Fre";
            this.id_frz_Col.HeaderText = "id_Fre";
            this.id_frz_Col.Name = "id_frz_Col";
            this.id_frz_Col.ReadOnly = true;
            this.id_frz_Col.Visible = false;
            // 
            // id_Typ_Col
            // 
            this.id_Typ_Col.DataPropertyName = "id_Typ";
            this.id_Typ_Col.HeaderText = "id_Typ";
            this.id_Typ_Col.Name = "id_Typ_Col";
            this.id_Typ_Col.ReadOnly = true;
            this.id_Typ_Col.Visible = false;
            // 
            // zkrKod_Col
            // 
            this.zkrKod_Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.zkrKod_Col.DataPropertyName = "zkrKod";
            this.zkrKod_Col.HeaderText = "Zkratka";
            this.zkrKod_Col.Name = "zkrKod_Col";
            this.zkrKod_Col.ReadOnly = true;
            // 
            // modul_Col
            // 
            this.modul_Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.modul_Col.DataPropertyName = "modul";
            this.modul_Col.HeaderText = "Modul";
            this.modul_Col.Name = "modul_Col";
            this.modul_Col.ReadOnly = true;
            // 
            // kod_Col
            // 
            this.kod_Col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kod_Col.DataPropertyName = "kod";
            this.kod_Col.HeaderText = "Kód";
            this.kod_Col.Name = "kod_Col";
            this.kod_Col.ReadOnly = true;
            // 
            // velkost_Col
            // 
            this.velkost_Col.DataPropertyName = "velkost";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.velkost_Col.DefaultCellStyle = dataGridViewCellStyle3;
            this.velkost_Col.HeaderText = "Velikost";
            this.velkost_Col.Name = "velkost_Col";
            this.velkost_Col.ReadOnly = true;
            this.velkost_Col.Width = 80;
            // 
            // velkost2_Col
            // 
            this.velkost2_Col.DataPropertyName = "velkost2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.velkost2_Col.DefaultCellStyle = dataGridViewCellStyle4;
            this.velkost2_Col.HeaderText = "Velikost 2";
            this.velkost2_Col.Name = "velkost2_Col";
            this.velkost2_Col.ReadOnly = true;
            this.velkost2_Col.Width = 80;
            // 
            // radius_Col
            // 
            this.radius_Col.DataPropertyName = "radius";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.radius_Col.DefaultCellStyle = dataGridViewCellStyle5;
            this.radius_Col.HeaderText = "Poloměr";
            this.radius_Col.Name = "radius_Col";
            this.radius_Col.ReadOnly = true;
            // 
            // sila_Col
            // 
            this.sila_Col.DataPropertyName = "sila";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sila_Col.DefaultCellStyle = dataGridViewCellStyle6;
            this.sila_Col.HeaderText = "Síla";
            this.sila_Col.Name = "sila_Col";
            this.sila_Col.ReadOnly = true;
            // 
            // lokal_Col
            // 
            this.lokal_Col.DataPropertyName = "lokal";
            this.lokal_Col.HeaderText = "Lokální";
            this.lokal_Col.Name = "lokal_Col";
            this.lokal_Col.ReadOnly = true;
            this.lokal_Col.Width = 40;
            // 
            // reklama_Col
            // 
            this.reklama_Col.DataPropertyName = "reklama";
            this.reklama_Col.HeaderText = "Reklama";
            this.reklama_Col.Name = "reklama_Col";
            this.reklama_Col.ReadOnly = true;
            this.reklama_Col.Width = 40;
            // 
            // ikona
            // 
            this.ikona.DataPropertyName = "stranky";
            this.ikona.HeaderText = "Ikona";
            this.ikona.Name = "ikona";
            this.ikona.ReadOnly = true;
            this.ikona.Width = 80;
            // 
            // frmFrezy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOdejit;
            this.ClientSize = new System.Drawing.Size(1142, 672);
            this.Controls.Add(this.btCopyTo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btDuplicate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonNovyTyp);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonOdejit);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.LblCaption);
            this.MinimumSize = new System.Drawing.Size(1000, 500);
            this.Name = "frmFrezy";
            this.Text = "Frézy";
            this.Load += new System.EventHandler(this.frmFrezy_Load);
            this.Controls.SetChildIndex(this.LblCaption, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.buttonOdejit, 0);
            this.Controls.SetChildIndex(this.buttonEdit, 0);
            this.Controls.SetChildIndex(this.buttonNovyTyp, 0);
            this.Controls.SetChildIndex(this.buttonRemove, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btDuplicate, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.btCopyTo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TpvControls.MylblGradient LblCaption;
        private TpvControls.MyDataGridView dataGridView1;
        private TpvControls.MyButton buttonOdejit;
        private TpvControls.MyButton buttonRemove;
        private TpvControls.MyButton buttonNovyTyp;
        private TpvControls.MyButton buttonEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton btDuplicate;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private TpvControls.MyButton btCopyTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_frz_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_Typ_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn zkrKod_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn modul_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn kod_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn velkost_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn velkost2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn radius_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sila_Col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lokal_Col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn reklama_Col;
        private System.Windows.Forms.DataGridViewImageColumn ikona;
    }
}
