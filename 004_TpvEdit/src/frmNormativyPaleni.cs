#define normal
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Okno pro editaci normativů palení.
    /// </summary>
    public class frmNormativyPaleni : frmBaseEdit
    {
        /// <summary>
        /// Výchozí metoda.
        /// </summary>
        public frmNormativyPaleni()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispose
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyPaleni));
            this.dgw = new TpvControls.MyDataGridView();
            this.Col_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_n_zpusob_paleni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_o_m_min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_o_kg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_cas_min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_cas_propv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_cas_o_m_min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_cas_o_kg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnZavrit = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnNovy = new TpvControls.MyButton();
            this.btnEditace = new TpvControls.MyButton();
            this.btnSmazat = new TpvControls.MyButton();
            this.lblNadpis = new TpvControls.MylblGradient();
            this.label1 = new System.Windows.Forms.Label();
            this.cboKormPrac = new TpvControls.MyComboBox();
            this.groupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
            this.rbJednotkyASC = new System.Windows.Forms.RadioButton();
            this.rbJednotkyOMin = new System.Windows.Forms.RadioButton();
            this.groupBoxMOD2 = new TpvControls.MyGroupBoxMOD();
            this.rbCasMinuty = new System.Windows.Forms.RadioButton();
            this.rbCasSekundy = new System.Windows.Forms.RadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).BeginInit();
            this.groupBoxMOD1.SuspendLayout();
            this.groupBoxMOD2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgw
            // 
            this.dgw.AllowUserToAddRows = false;
            this.dgw.AllowUserToDeleteRows = false;
            this.dgw.AllowUserToResizeColumns = false;
            this.dgw.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgw.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgw.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_ID,
            this.Col_n_zpusob_paleni,
            this.Col_o_m_min,
            this.Col_o_kg,
            this.Col_cas_min,
            this.Col_cas_propv,
            this.Col_cas_o_m_min,
            this.Col_cas_o_kg});
            this.dgw.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgw.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgw.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "0.00";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgw.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgw.DrawString = "0.00";
            this.dgw.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgw.Location = new System.Drawing.Point(3, 108);
            this.dgw.MultiSelect = false;
            this.dgw.Name = "dgw";
            this.dgw.ReadOnly = true;
            this.dgw.RowHeadersVisible = false;
            this.dgw.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgw.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgw.Size = new System.Drawing.Size(625, 301);
            this.dgw.TabIndex = 3;
            this.dgw.UseAlternateRowsCellsStyle = true;
            this.dgw.UseBorderSelectedCell = false;
            this.dgw.UseBorderSelectedRow = true;
            this.dgw.UseClearSelection = false;
            this.dgw.UseCustomSelection = false;
            this.dgw.UsePaintBackground = false;
            this.dgw.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgw_CellDoubleClick);
            // 
            // Col_ID
            // 
            this.Col_ID.DataPropertyName = "ID";
            this.Col_ID.HeaderText = "ID";
            this.Col_ID.Name = "ID";
            this.Col_ID.ReadOnly = true;
            this.Col_ID.Visible = false;
            // 
            // Col_n_zpusob_paleni
            // 
            this.Col_n_zpusob_paleni.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_n_zpusob_paleni.DataPropertyName = "n_zpusob_paleni";
            this.Col_n_zpusob_paleni.FillWeight = 150F;
            this.Col_n_zpusob_paleni.HeaderText = "Způsob spotřeby paliva";
            this.Col_n_zpusob_paleni.Name = "n_zpusob_paleni";
            this.Col_n_zpusob_paleni.ReadOnly = true;
            // 
            // Col_o_m_min
            // 
            this.Col_o_m_min.DataPropertyName = "o_m_min";
            this.Col_o_m_min.HeaderText = "Normativ, m³/min";
            this.Col_o_m_min.Name = "o_m_min";
            this.Col_o_m_min.ReadOnly = true;
            this.Col_o_m_min.Width = 120;
            // 
            // Col_o_kg
            // 
            this.Col_o_kg.DataPropertyName = "o_kg";
            this.Col_o_kg.HeaderText = "Normativ, kg";
            this.Col_o_kg.Name = "Col_o_kg";
            this.Col_o_kg.ReadOnly = true;
            this.Col_o_kg.Visible = false;
            this.Col_o_kg.Width = 120;
            // 
            // Col_cas_min
            // 
            this.Col_cas_min.DataPropertyName = "cas_min";
            this.Col_cas_min.HeaderText = "Čas palení, minuty";
            this.Col_cas_min.Name = "Col_cas_min";
            this.Col_cas_min.ReadOnly = true;
            this.Col_cas_min.Width = 120;
            // 
            // Col_cas_propv
            // 
            this.Col_cas_propv.DataPropertyName = "cas_propv";
            this.Col_cas_propv.HeaderText = "Čas propálení, s";
            this.Col_cas_propv.Name = "Col_cas_propv";
            this.Col_cas_propv.ReadOnly = true;
            this.Col_cas_propv.Visible = false;
            this.Col_cas_propv.Width = 120;
            // 
            // Col_cas_o_m_min
            // 
            this.Col_cas_o_m_min.DataPropertyName = "cas_o_m_min";
            this.Col_cas_o_m_min.HeaderText = "Normativ upravený na čas palení (m³/min)";
            this.Col_cas_o_m_min.Name = "cas_o_m_min";
            this.Col_cas_o_m_min.ReadOnly = true;
            // 
            // Col_cas_o_kg
            // 
            this.Col_cas_o_kg.DataPropertyName = "cas_o_kg";
            this.Col_cas_o_kg.HeaderText = "Normativ upravený na čas palení (kg)";
            this.Col_cas_o_kg.Name = "Col_cas_o_kg";
            this.Col_cas_o_kg.ReadOnly = true;
            this.Col_cas_o_kg.Visible = false;
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 1;
            this.btnZavrit.ImageList = this.imageList1;
            this.btnZavrit.Location = new System.Drawing.Point(634, 386);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((TpvControls.Corners)(15));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 5;
            this.btnZavrit.Text = "&Zavřít";
            this.btnZavrit.Click += new System.EventHandler((o, e) => 
            {
                #if normal
                this.Close();
                #endif
            }
            );
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "star.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            this.imageList1.Images.SetKeyName(2, "insert.png");
            this.imageList1.Images.SetKeyName(3, "edit.png");
            this.imageList1.Images.SetKeyName(4, "trash.png");
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 2;
            this.btnNovy.ImageList = this.imageList1;
            this.btnNovy.Location = new System.Drawing.Point(634, 166);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = ((TpvControls.Corners)(15));
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 7;
            this.btnNovy.Text = "&Nový";
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // btnEditace
            // 
            this.btnEditace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditace.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEditace.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditace.ImageIndex = 4;
            this.btnEditace.ImageList = this.imageList1;
            this.btnEditace.Location = new System.Drawing.Point(634, 137);
            this.btnEditace.Name = "btnEditace";
            this.btnEditace.RoundCorners = ((TpvControls.Corners)(15));
            this.btnEditace.Size = new System.Drawing.Size(101, 23);
            this.btnEditace.TabIndex = 8;
            this.btnEditace.Text = "&Smazat";
            this.btnEditace.Click += new System.EventHandler(this.btnSmazat_Click);
            // 
            // btnSmazat
            // 
            this.btnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSmazat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSmazat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmazat.ImageIndex = 3;
            this.btnSmazat.ImageList = this.imageList1;
            this.btnSmazat.Location = new System.Drawing.Point(634, 108);
            this.btnSmazat.Name = "btnSmazat";
            this.btnSmazat.RoundCorners = ((TpvControls.Corners)(15));
            this.btnSmazat.Size = new System.Drawing.Size(101, 23);
            this.btnSmazat.TabIndex = 6;
            this.btnSmazat.Text = "&Editovat";
            this.btnSmazat.Click += new System.EventHandler(this.btnEditace_Click);
            // 
            // lblNadpis
            // 
            this.lblNadpis.Barva1 = System.Drawing.Color.DimGray;
            this.lblNadpis.Barva2 = System.Drawing.Color.Black;
            this.lblNadpis.BarvaPera = System.Drawing.Color.Black;
            this.lblNadpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNadpis.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = System.Drawing.Color.White;
            this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpis.Location = new System.Drawing.Point(0, 24);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new System.Drawing.Size(742, 49);
            this.lblNadpis.TabIndex = 4;
            this.lblNadpis.Text = "Normativy spotřeby paliva";
            this.lblNadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Způsob paleni:";
            // 
            // cboKormPrac
            // 
            this.cboKormPrac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboKormPrac.BorderColor = System.Drawing.Color.Black;
            this.cboKormPrac.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboKormPrac.CrossDisabled = false;
            this.cboKormPrac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKormPrac.FormattingEnabled = true;
            this.cboKormPrac.Location = new System.Drawing.Point(105, 81);
            this.cboKormPrac.Name = "cboKormPrac";
            this.cboKormPrac.Size = new System.Drawing.Size(523, 21);
            this.cboKormPrac.TabIndex = 10;
            this.cboKormPrac.SelectedIndexChanged += new System.EventHandler((o, e) => 
            {
                #if normal
                this.NactiGrid();
                #endif
            }
            );
            // 
            // groupBoxMOD1
            // 
            this.groupBoxMOD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD1.BorderRadius = 1;
            this.groupBoxMOD1.Controls.Add(this.rbJednotkyASC);
            this.groupBoxMOD1.Controls.Add(this.rbJednotkyOMin);
            this.groupBoxMOD1.Location = new System.Drawing.Point(634, 202);
            this.groupBoxMOD1.Name = "groupBoxMOD1";
            this.groupBoxMOD1.Size = new System.Drawing.Size(101, 70);
            this.groupBoxMOD1.TabIndex = 11;
            this.groupBoxMOD1.TabStop = false;
            this.groupBoxMOD1.Text = "Jednotk";
            // 
            // rbJednotkyASC
            // 
            this.rbJednotkyASC.AutoSize = true;
            this.rbJednotkyASC.Location = new System.Drawing.Point(18, 42);
            this.rbJednotkyASC.Name = "rbJednotkyASC";
            this.rbJednotkyASC.Size = new System.Drawing.Size(54, 17);
            this.rbJednotkyASC.TabIndex = 1;
            this.rbJednotkyASC.Text = "ASC/h";
            this.rbJednotkyASC.UseVisualStyleBackColor = true;
            // 
            // rbJednotkyOMin
            // 
            this.rbJednotkyOMin.AutoSize = true;
            this.rbJednotkyOMin.Checked = true;
            this.rbJednotkyOMin.Location = new System.Drawing.Point(18, 19);
            this.rbJednotkyOMin.Name = "rbJednotkyOMin";
            this.rbJednotkyOMin.Size = new System.Drawing.Size(54, 17);
            this.rbJednotkyOMin.TabIndex = 1;
            this.rbJednotkyOMin.TabStop = true;
            this.rbJednotkyOMin.Text = "OMin/h";
            this.rbJednotkyOMin.UseVisualStyleBackColor = true;
            this.rbJednotkyOMin.CheckedChanged += new System.EventHandler((o, e) => 
            {
                #if normal
                this.Col_o_m_min.Visible = this.rbJednotkyOMin.Checked;
                this.Col_o_kg.Visible = !this.rbJednotkyOMin.Checked;
                this.Col_cas_min.Visible = this.rbJednotkyOMin.Checked;
                this.Col_cas_propv.Visible = !this.rbJednotkyOMin.Checked;
                #endif
            }
            );
            // 
            // groupBoxMOD2
            // 
            this.groupBoxMOD2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD2.BorderRadius = 1;
            this.groupBoxMOD2.Controls.Add(this.rbCasMinuty);
            this.groupBoxMOD2.Controls.Add(this.rbCasSekundy);
            this.groupBoxMOD2.Location = new System.Drawing.Point(634, 278);
            this.groupBoxMOD2.Name = "groupBoxMOD2";
            this.groupBoxMOD2.Size = new System.Drawing.Size(101, 70);
            this.groupBoxMOD2.TabIndex = 11;
            this.groupBoxMOD2.TabStop = false;
            this.groupBoxMOD2.Text = "Čas propálení";
            // 
            // rbCasMinuty
            // 
            this.rbCasMinuty.AutoSize = true;
            this.rbCasMinuty.Location = new System.Drawing.Point(18, 42);
            this.rbCasMinuty.Name = "rbCasMinuty";
            this.rbCasMinuty.Size = new System.Drawing.Size(30, 17);
            this.rbCasMinuty.TabIndex = 1;
            this.rbCasMinuty.Text = "m";
            this.rbCasMinuty.UseVisualStyleBackColor = true;
            // 
            // rbCasSekundy
            // 
            this.rbCasSekundy.AutoSize = true;
            this.rbCasSekundy.Checked = true;
            this.rbCasSekundy.Location = new System.Drawing.Point(18, 19);
            this.rbCasSekundy.Name = "rbCasSekundy";
            this.rbCasSekundy.Size = new System.Drawing.Size(41, 17);
            this.rbCasSekundy.TabIndex = 1;
            this.rbCasSekundy.TabStop = true;
            this.rbCasSekundy.Text = "s/kg";
            this.rbCasSekundy.UseVisualStyleBackColor = true;
            this.rbCasSekundy.CheckedChanged += new System.EventHandler((o, e) => 
            {
                #if normal
                this.Col_cas_o_m_min.Visible = this.rbCasSekundy.Checked;
                this.Col_cas_o_kg.Visible = !this.rbCasSekundy.Checked;
                #endif
            }
            );
            // 
            // frmNormativyPaleni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(742, 413);
            this.Controls.Add(this.groupBoxMOD2);
            this.Controls.Add(this.groupBoxMOD1);
            this.Controls.Add(this.cboKormPrac);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnEditace);
            this.Controls.Add(this.btnSmazat);
            this.Controls.Add(this.dgw);
            this.Controls.Add(this.lblNadpis);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 415);
            this.Name = "frmNormativyPaleni";
            this.Text = "Normativy spotřeby paliva";
            this.Load += new System.EventHandler(this.frmNormativyPaleni_Load);
            this.Controls.SetChildIndex(this.lblNadpis, 0);
            this.Controls.SetChildIndex(this.dgw, 0);
            this.Controls.SetChildIndex(this.btnSmazat, 0);
            this.Controls.SetChildIndex(this.btnEditace, 0);
            this.Controls.SetChildIndex(this.btnNovy, 0);
            this.Controls.SetChildIndex(this.btnZavrit, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboKormPrac, 0);
            this.Controls.SetChildIndex(this.groupBoxMOD1, 0);
            this.Controls.SetChildIndex(this.groupBoxMOD2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).EndInit();
            this.groupBoxMOD1.ResumeLayout(false);
            this.groupBoxMOD1.PerformLayout();
            this.groupBoxMOD2.ResumeLayout(false);
            this.groupBoxMOD2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Nastaví tabulky a sloupce pro společné funkce základního formuláře.
        /// </summary>
        public void Bazove()
        {
            zpusobTb = "zpusob_paleni";
            zpusobColNazev = "nazev";
            normativyTb = "normativy_paleni";
            normativyColCas = "cas";
            normativyColIdZpusob = "id_zpusob";
            id_Typ = id_Typ;
            toolStripSeparatorEditace.Visible = true;
            toolStripMenuItemNasobit.Visible = true;
            toolStripMenuItemOdstranitVse.Visible = true;
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            btnNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnEditace_Click(null, null);
        }

        private void frmNormativyPaleni_Load(object sender, EventArgs e)
        {
            dgw.AutoGenerateColumns = false;
            NactiZpusobyPaleni();
            bDontRunHandler = false;
            query = "SELECT ID, n_zpusob_paleni, o_m_min, o_kg, cas_min, cas_propv, cas_o_m_min, cas_o_kg FROM normativy_paleni WHERE id_zpusob = @id_zpusob";
            queryForHistory = "SELECT * FROM normativy_paleni_historie WHERE ID = @ID";
            queryForInfo = "SELECT * FROM normativy_paleni WHERE ID = @ID";
            dgw.ContextMenuStrip = contextMenuStrip1;
            if (query.Contains("historie"))
            {
                InsertColForHistory(dgw);
            }
            NactiGrid();
            Bazove();
        }

        /// <summary>
        /// Naplní výběr způsobů palení.
        /// </summary>
        private void NactiZpusobyPaleni()
        {
            AdoSQLite sql = new AdoSQLite();
            sql.SetQuery = "SELECT ID, nazev FROM zpusob_paleni ORDER BY nazev";
            System.Data.DataTable tabulka = sql.ReturnDataTable();
            cboKormPrac.DataSource = tabulka;
            cboKormPrac.DisplayMember = tabulka.Columns[1].ToString();
            cboKormPrac.ValueMember = tabulka.Columns[0].ToString();
        }

        protected override void NactiGrid()
        {
            if (bDontRunHandler)
                return;

            AdoSQLite sql = new AdoSQLite();
            sql.SetQuery = query;
            sql.AddParameter("@id_zpusob", cboKormPrac.SelectedValue);
            dgw.DataSource = sql.ReturnDataTable();
            toolStripMenuItemKopirovatDataZ.Visible = dgw.Rows.Count == 0;
            toolStripMenuItemImportovatData.Visible = dgw.Rows.Count == 0;
        }

        protected override void toolStripMenuItemNasobit_Click(object sender, EventArgs e)
        {
            if (rbJednotkyOMin.Checked && rbCasSekundy.Checked)
            {
                base.toolStripMenuItemNasobit_Click(sender, e);
                return;
            }
            MessageBox.Show("Násobení je možné pouze při zobrazení v základních jednotkách.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnSmazat_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItemOdstranit_Click(null, null);
        }

        private void btnEditace_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            try
            {
                int radek = fce.SelectedRow(dgw);
                if (radek == -1)
                    return;

                int id = int.Parse(dgw["ID", radek].Value.ToString());
                string zpusobPaleni = dgw[Col_n_zpusob_paleni.Name, radek].Value.ToString();
                double normativ = rbJednotkyOMin.Checked
                    ? double.Parse(dgw[Col_o_m_min.Name, radek].Value.ToString())
                    : double.Parse(dgw[Col_o_kg.Name, radek].Value.ToString());
                double normativNaCas = rbCasSekundy.Checked
                    ? double.Parse(dgw[Col_cas_o_m_min.Name, radek].Value.ToString())
                    : double.Parse(dgw[Col_cas_o_kg.Name, radek].Value.ToString());

                string cas = string.Empty;
                if (rbJednotkyOMin.Checked)
                {
                    if (!string.IsNullOrEmpty(dgw[Col_cas_min.Name, radek].FormattedValue.ToString()))
                        cas = double.Parse(dgw[Col_cas_min.Name, radek].Value.ToString()).ToString("0.00");
                }
                else if (!string.IsNullOrEmpty(dgw[Col_cas_propv.Name, radek].FormattedValue.ToString()))
                {
                    cas = double.Parse(dgw[Col_cas_propv.Name, radek].Value.ToString()).ToString("0.00");
                }

                double hodnotaZpusobu = double.Parse(zpusobPaleni);
                frmNormativyPaleniEdit frm = new frmNormativyPaleniEdit(id, int.Parse(cboKormPrac.SelectedValue.ToString()), hodnotaZpusobu, normativ, normativNaCas, cas);
                frm.bJednVMin_M = rbJednotkyOMin.Checked;
                frm.bCasPropv_M = rbCasSekundy.Checked;
                frm.StartPosition = FormStartPosition.CenterParent;
                new Localization(frm, toolTip);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int prvniZobrazenyRadek = dgw.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    dgw.FirstDisplayedScrollingRowIndex = prvniZobrazenyRadek;
                    dgw.Rows[radek].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "Chyba");
            }
        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            frmNormativyPaleniEdit frm = new frmNormativyPaleniEdit(int.Parse(cboKormPrac.SelectedValue.ToString()));
            frm.bJednVMin_M = rbJednotkyOMin.Checked;
            frm.bCasPropv_M = rbCasSekundy.Checked;
            frm.StartPosition = FormStartPosition.CenterParent;
            new Localization(frm, toolTip);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                NactiZpusobyPaleni();
                cboKormPrac.Text = frm.cboZpusobPal.Text;
                NactiGrid();
                fce.SelectRowByLastId(dgw, "normativy_paleni");
            }
        }

        private void dgw_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditace_Click(null, null);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tlačítko pro zavření formuláře.
        /// </summary>
        MyButton btnZavrit;

        /// <summary>
        /// Tlačítko pro přidání nového normativu.
        /// </summary>
        MyButton btnNovy;

        /// <summary>
        /// Tlačítko pro odstranění vybraného normativu.
        /// </summary>
        MyButton btnEditace;

        /// <summary>
        /// Tlačítko pro editaci vybraného normativu.
        /// </summary>
        MyButton btnSmazat;

        /// <summary>
        /// Gradientní label jako nadpis tohoto formuláře.
        /// </summary>
        MylblGradient lblNadpis;

        /// <summary>
        /// DataGridView s výpisem normativů pro zvolený způsob palení.
        /// </summary>
        MyDataGridView dgw;
        System.Windows.Forms.Label label1;
        MyComboBox cboKormPrac;
        System.Windows.Forms.ImageList imageList1;
        MyGroupBoxMOD groupBoxMOD1;
        System.Windows.Forms.RadioButton rbJednotkyASC;
        System.Windows.Forms.RadioButton rbJednotkyOMin;
        MyGroupBoxMOD groupBoxMOD2;
        System.Windows.Forms.RadioButton rbCasMinuty;
        System.Windows.Forms.RadioButton rbCasSekundy;
        System.Windows.Forms.ToolTip toolTip;
        System.Windows.Forms.DataGridViewTextBoxColumn Col_ID;
        System.Windows.Forms.DataGridViewTextBoxColumn Col_n_zpusob_paleni;
        System.Windows.Forms.DataGridViewTextBoxColumn Col_o_m_min;
        System.Windows.Forms.DataGridViewTextBoxColumn Col_o_kg;
        System.Windows.Forms.DataGridViewTextBoxColumn Col_cas_min;
        System.Windows.Forms.DataGridViewTextBoxColumn Col_cas_propv;
        System.Windows.Forms.DataGridViewTextBoxColumn Col_cas_o_m_min;
        System.Windows.Forms.DataGridViewTextBoxColumn Col_cas_o_kg;
    }
}
