/*
 * Lists the manipulation coefficient records of one type (id_Typ) in a read-only grid and lets the
 * user edit, storno or rename them. Load builds the query strings kept in the base class fields,
 * and NactiGrid runs the main query with id_Typ as param1 and binds the result to the grid. Every
 * editing handler first has to pass fce.EnableEditForUltimateVersion(true) and then reads the
 * record id from the hidden id column of the selected grid row. Edit and new open
 * frmManipulace_Koef_Edit as a modal dialog and reload the grid only when it returns OK. Storno
 * and rename both write a log entry and reload the grid after their database change.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using tpv;
#endregion using

namespace TpvEdit
{
    public class frmManipulace_Koef : frmBaseEdit
    {
        #region Konstruktor, Dispose
        /// <summary>
        /// id_Typ is stored for later use: the grid query, the edit dialog and the rename statement
        /// all filter or tag records by this type.
        /// </summary>
        public frmManipulace_Koef(int id_Typ)
        {
            InitializeComponent();
            this.id_Typ = id_Typ;

            // Hides the context menu entries that route to btnNovy_Click and btnStorno_Click, so
            // the menu attached in Load cannot start those actions.
            toolStripMenuItemNovy.Visible = false;
            toolStripMenuItemOdstranit.Visible = false;
        }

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

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManipulace_Koef));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_zavrit = new TpvControls.MyButton();
            this.btnNovy = new TpvControls.MyButton();
            this.btnStorno = new TpvControls.MyButton();
            this.btnUpravit = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.grdZaznamy = new TpvControls.MyDataGridView();
            this.id_Koefcistky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_idEditace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_Stav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_idZaznamu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_idHistorie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_Pocitac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_Uzivatel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnUpravitNazev = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdZaznamy)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "nova_polozka.ico");
            this.imageList1.Images.SetKeyName(1, "Exclamation.ico");
            this.imageList1.Images.SetKeyName(2, "smazat.ico");
            this.imageList1.Images.SetKeyName(3, "edit.ico");
            this.imageList1.Images.SetKeyName(4, "edit_old.ico");
            // 
            // btn_zavrit
            // 
            this.btn_zavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_zavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_zavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_zavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_zavrit.ImageIndex = 1;
            this.btn_zavrit.ImageList = this.imageList1;
            this.btn_zavrit.Location = new System.Drawing.Point(782, 394);
            this.btn_zavrit.Name = "btn_zavrit";
            this.btn_zavrit.RoundCorners = TpvControls.Corners.All;
            this.btn_zavrit.Size = new System.Drawing.Size(101, 23);
            this.btn_zavrit.TabIndex = 47;
            this.btn_zavrit.Text = "Zavřít";
            this.btn_zavrit.Click += new System.EventHandler(this.btn_zavrit_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 2;
            this.btnNovy.ImageList = this.imageList1;
            this.btnNovy.Location = new System.Drawing.Point(782, 134);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = TpvControls.Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 49;
            this.btnNovy.Text = "Smazat";
            this.btnNovy.Visible = false;
            this.btnNovy.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 4;
            this.btnStorno.ImageList = this.imageList1;
            this.btnStorno.Location = new System.Drawing.Point(782, 105);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = TpvControls.Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 50;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Visible = false;
            this.btnStorno.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // btnUpravit
            // 
            this.btnUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpravit.ImageIndex = 3;
            this.btnUpravit.ImageList = this.imageList1;
            this.btnUpravit.Location = new System.Drawing.Point(782, 76);
            this.btnUpravit.Name = "btnUpravit";
            this.btnUpravit.RoundCorners = TpvControls.Corners.All;
            this.btnUpravit.Size = new System.Drawing.Size(101, 23);
            this.btnUpravit.TabIndex = 48;
            this.btnUpravit.Text = "Upravit";
            this.btnUpravit.Click += new System.EventHandler(this.btnUpravit_Click);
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
            this.lblGradient1.Size = new System.Drawing.Size(889, 49);
            this.lblGradient1.TabIndex = 46;
            this.lblGradient1.Text = "Manipulační koeficienty";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdZaznamy
            // 
            this.grdZaznamy.AllowUserToAddRows = false;
            this.grdZaznamy.AllowUserToDeleteRows = false;
            this.grdZaznamy.AllowUserToResizeColumns = false;
            this.grdZaznamy.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdZaznamy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdZaznamy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdZaznamy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdZaznamy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdZaznamy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdZaznamy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_Koefcistky,
            this.koef_Nazev,
            this.koef_idEditace,
            this.koef_Stav,
            this.koef_idZaznamu,
            this.koef_idHistorie,
            this.koef_Datum,
            this.koef_Pocitac,
            this.koef_Uzivatel});
            this.grdZaznamy.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.grdZaznamy.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.grdZaznamy.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdZaznamy.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdZaznamy.DrawString = null;
            this.grdZaznamy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdZaznamy.Location = new System.Drawing.Point(3, 76);
            this.grdZaznamy.MultiSelect = false;
            this.grdZaznamy.Name = "grdZaznamy";
            this.grdZaznamy.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdZaznamy.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdZaznamy.RowHeadersVisible = false;
            this.grdZaznamy.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdZaznamy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdZaznamy.Size = new System.Drawing.Size(773, 341);
            this.grdZaznamy.TabIndex = 45;
            this.grdZaznamy.UseAlternateRowsCellsStyle = true;
            this.grdZaznamy.UseBorderSelectedCell = false;
            this.grdZaznamy.UseBorderSelectedRow = true;
            this.grdZaznamy.UseClearSelection = false;
            this.grdZaznamy.UseCustomSelection = false;
            this.grdZaznamy.UsePaintBackground = false;
            this.grdZaznamy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdZaznamy_CellDoubleClick);
            // 
            // id_Koefcistky
            // 
            this.id_Koefcistky.DataPropertyName = "id";
            this.id_Koefcistky.HeaderText = "id";
            this.id_Koefcistky.Name = "id_Koefcistky";
            this.id_Koefcistky.ReadOnly = true;
            this.id_Koefcistky.Visible = false;
            // 
            // UlicePolozka
            // 
            this.koef_Nazev.DataPropertyName = "Nazev";
            this.koef_Nazev.HeaderText = "Název";
            this.koef_Nazev.Name = "UlicePolozka";
            this.koef_Nazev.ReadOnly = true;
            // 
            // koef_idEditace
            // 
            this.koef_idEditace.DataPropertyName = "idEditace";
            this.koef_idEditace.HeaderText = "idEditace";
            this.koef_idEditace.Name = "koef_idEditace";
            this.koef_idEditace.ReadOnly = true;
            this.koef_idEditace.Visible = false;
            // 
            // koef_Stav
            // 
            this.koef_Stav.DataPropertyName = "Stav";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.koef_Stav.DefaultCellStyle = dataGridViewCellStyle5;
            this.koef_Stav.HeaderText = "Stav";
            this.koef_Stav.Name = "koef_Stav";
            this.koef_Stav.ReadOnly = true;
            // 
            // koef_idZaznamu
            // 
            this.koef_idZaznamu.DataPropertyName = "idZaznamu";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.koef_idZaznamu.DefaultCellStyle = dataGridViewCellStyle6;
            this.koef_idZaznamu.HeaderText = "idZaznamu";
            this.koef_idZaznamu.Name = "koef_idZaznamu";
            this.koef_idZaznamu.ReadOnly = true;
            // 
            // koef_idHistorie
            // 
            this.koef_idHistorie.DataPropertyName = "idHistorie";
            this.koef_idHistorie.HeaderText = "idHistorie";
            this.koef_idHistorie.Name = "koef_idHistorie";
            this.koef_idHistorie.ReadOnly = true;
            // 
            // koef_Datum
            // 
            this.koef_Datum.DataPropertyName = "Datum";
            this.koef_Datum.HeaderText = "Datum";
            this.koef_Datum.Name = "koef_Datum";
            this.koef_Datum.ReadOnly = true;
            this.koef_Datum.Visible = false;
            // 
            // koef_Pocitac
            // 
            this.koef_Pocitac.DataPropertyName = "Pocitac";
            this.koef_Pocitac.HeaderText = "Počítač";
            this.koef_Pocitac.Name = "koef_Pocitac";
            this.koef_Pocitac.ReadOnly = true;
            this.koef_Pocitac.Visible = false;
            // 
            // koef_Uzivatel
            // 
            this.koef_Uzivatel.DataPropertyName = "Uzivatel";
            this.koef_Uzivatel.HeaderText = "Uživatel";
            this.koef_Uzivatel.Name = "koef_Uzivatel";
            this.koef_Uzivatel.ReadOnly = true;
            this.koef_Uzivatel.Visible = false;
            // 
            // btnUpravitNazev
            // 
            this.btnUpravitNazev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpravitNazev.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravitNazev.Location = new System.Drawing.Point(782, 163);
            this.btnUpravitNazev.Name = "btnUpravitNazev";
            this.btnUpravitNazev.RoundCorners = TpvControls.Corners.All;
            this.btnUpravitNazev.Size = new System.Drawing.Size(101, 23);
            this.btnUpravitNazev.TabIndex = 74;
            this.btnUpravitNazev.Text = "Upravit název";
            this.tTip.SetToolTip(this.btnUpravitNazev, "Upravení aktuálního názvu");
            this.btnUpravitNazev.Visible = false;
            this.btnUpravitNazev.Click += new System.EventHandler(this.btnUpravitNazev_Click);
            // 
            // frmManipulace_Koef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_zavrit;
            this.ClientSize = new System.Drawing.Size(889, 422);
            this.Controls.Add(this.btnUpravitNazev);
            this.Controls.Add(this.btn_zavrit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUpravit);
            this.Controls.Add(this.grdZaznamy);
            this.Controls.Add(this.lblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmManipulace_Koef";
            this.Text = "Manipulační koeficienty";
            this.Load += new System.EventHandler(this.frmManipulace_Koef_Load);
            this.Controls.SetChildIndex(this.lblGradient1, 0);
            this.Controls.SetChildIndex(this.grdZaznamy, 0);
            this.Controls.SetChildIndex(this.btnUpravit, 0);
            this.Controls.SetChildIndex(this.btnStorno, 0);
            this.Controls.SetChildIndex(this.btnNovy, 0);
            this.Controls.SetChildIndex(this.btn_zavrit, 0);
            this.Controls.SetChildIndex(this.btnUpravitNazev, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdZaznamy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton btn_zavrit;
        private TpvControls.MyButton btnNovy;
        private TpvControls.MyButton btnStorno;
        private TpvControls.MyButton btnUpravit;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyDataGridView grdZaznamy;
        private System.Windows.Forms.ToolTip tTip;
        private TpvControls.MyButton btnUpravitNazev;
        /// <summary>
        /// Hidden column bound to the record id; the edit, storno and rename handlers parse the id
        /// from it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id_Koefcistky;
        /// <summary>
        /// Its Name is "UlicePolozka", not the field name; the rename handler looks the cell up
        /// through koef_Nazev.Name, so it follows whatever Name the designer sets.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn koef_Nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn koef_idEditace;
        private System.Windows.Forms.DataGridViewTextBoxColumn koef_Stav;
        private System.Windows.Forms.DataGridViewTextBoxColumn koef_idZaznamu;
        private System.Windows.Forms.DataGridViewTextBoxColumn koef_idHistorie;
        private System.Windows.Forms.DataGridViewTextBoxColumn koef_Datum;
        private System.Windows.Forms.DataGridViewTextBoxColumn koef_Pocitac;
        private System.Windows.Forms.DataGridViewTextBoxColumn koef_Uzivatel;
        #endregion Designer

        #region Init
        /// <summary>
        /// Sets the query fields before NactiGrid runs, because NactiGrid reads the query field.
        /// </summary>
        private void frmManipulace_Koef_Load(object sender, EventArgs e)
        {
            string tbl = Const.TABLE_msKoefCistky;
            string id = tbl + ".id";
            // The LEFT JOIN keeps coefficient rows that have no matching editace row; for those
            // rows Stav is null. Rows are sorted by id, which the edit handler relies on to find
            // the same row index again after a reload.
            string qry =
                " SELECT " + tbl + ".*, " + Const.TABLE_msEditace + ".Transakce as Stav  FROM " + tbl +
                " LEFT JOIN " + Const.TABLE_msEditace + " ON " + tbl + ".idEditace = " + Const.TABLE_msEditace + ".id " +
                " WHERE " + tbl + ".Typ = @param1 ORDER BY " + id + ";";   //tbl identifikace, param1 id_Typ

            // The same text serves as both the main query and the history query.
            query = qry;
            queryForHistory = qry;
            // Takes the one coefficient of this type that has the highest EditaceZaznamy id (ORDER
            // BY DESC LIMIT 1), joined to msEditace for its state.
            queryForInfo =
                "SELECT FirstOne.*, msEditace.Transakce as Stav FROM " +
                " (SELECT [KoefCistky].* FROM [KoefCistky] INNER JOIN [EditaceZaznamy] ON KoefCistky.id = EditaceZaznamy.IdInTable " +
                "  WHERE EditaceZaznamy.TableName = 'KoefCistky' AND KoefCistky.Typ = @param1 " +
                "  ORDER BY EditaceZaznamy.id DESC LIMIT 1) as FirstOne INNER JOIN msEditace ON msEditace.id = FirstOne.idEditace;"; 

            grdZaznamy.ContextMenuStrip = contextMenuStrip1;
            // Adds history columns only when the query text holds the #HISTORY_TABLE marker;
            // otherwise the designer columns are used as they stand.
            if (query.Contains("#HISTORY_TABLE"))
            {
                //history
                this.InsertColForHistory(grdZaznamy);
            }
            NactiGrid();
        }
        #endregion Init

        #region Eventy
        /// <summary>
        /// The three menu overrides pass null sender and args, which the button handlers never
        /// read.
        /// </summary>
        override protected void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            btnNovy_Click(null, null);
        }

        override protected void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnUpravit_Click(null, null);
        }

        override protected void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btnStorno_Click(null, null);
        }
        #endregion Eventy

        #region Grid        
        override protected void NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();

            ado.SetQuery = query;
            ado.AddParameter("param1", id_Typ);

            // With auto-generation off, only the designer columns appear; they are matched to the
            // result by DataPropertyName, and any other columns in the result stay hidden.
            grdZaznamy.AutoGenerateColumns = false;
            grdZaznamy.DataSource = ado.ReturnDataTable();
            fce.setColumnsWidth((grdZaznamy), false, 55, true, false);
        }
        #endregion Grid

        #region Eventy buttony
        /// <summary>
        /// Also runs on a grid double click and from the context menu.
        /// </summary>
        private void btnUpravit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            int radek = fce.SelectedRow(grdZaznamy);
            if (radek == -1) return;

            // A selected row index of -1 has already returned, so the cell lookup always uses a
            // real row.
            int idKoef = int.Parse(grdZaznamy[id_Koefcistky.Name, radek].FormattedValue.ToString());

            frmManipulace_Koef_Edit f = new frmManipulace_Koef_Edit(idKoef, id_Typ); //id_Koefcistky
            f.StartPosition = FormStartPosition.CenterParent;

            new Localization(f, tTip);

            DialogResult result = f.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Rebinding the grid resets its scroll position, so the first visible row is saved
                // here and restored afterwards. The old row index is then selected again; because
                // the rows are sorted by id, it points to the same record while the row set is
                // unchanged.
                int prvniZobrazenyRadek = grdZaznamy.FirstDisplayedScrollingRowIndex;
                NactiGrid();
                grdZaznamy.FirstDisplayedScrollingRowIndex = prvniZobrazenyRadek;
                grdZaznamy.Rows[radek].Selected = true;
            }
        }

        /// <summary>
        /// Reached from btnStorno's Click and from the context menu entry.
        /// </summary>
        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            // -1 is passed in place of a selected record id, since no row is read here.
            frmManipulace_Koef_Edit f = new frmManipulace_Koef_Edit(-1, id_Typ);

            f.StartPosition = FormStartPosition.CenterParent;

            new Localization(f, tTip);

            DialogResult result = f.ShowDialog();
            if (result == DialogResult.OK)
            {
                NactiGrid();
                // The new record's position is unknown after the reload, so the row is looked up
                // by the last id of the coefficient table.
                fce.SelectRowByLastId(grdZaznamy, Const.TABLE_msKoefCistky);
            }
        }

        /// <summary>
        /// Reached from btnNovy's Click and from the context menu entry. Checks run in this order:
        /// edit permission, selection, confirmation, the id 1 refusal, then the assignment lookup.
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            int radek = fce.SelectedRow(grdZaznamy);
            if (radek == -1) return;

            int idKoef = int.Parse(grdZaznamy[id_Koefcistky.Name, radek].Value.ToString());

            DialogResult result = MessageBox.Show(Translate.LngM("msg_KoefiCityk_ChceteSmazat", "msg_KoefiCityk_ChceteSmazatMessage"),
                Const.CONST_MsgInfoText, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
                return;

            // The record with id 1 is refused only after the user has confirmed the question
            // above.
            if (idKoef == 1)
            {
                MessageBox.Show(Translate.LngM("msg_KoefiCityk_ZaznamJePouzivanNezruseno",
                    "msg_KoefiCityk_ZaznamJePouzivanNezrusenoMessage"),
                    Const.CONST_MsgInfoText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb(false, false);

                ado.SetQuery =
                    " SELECT * FROM " + Const.TABLE_cKoefMsPrirazeni +
                    " WHERE " + Const.TABLE_cKoefMsPrirazeni + ".idKoefCistky = @param1 AND " + Const.TABLE_cKoefMsPrirazeni +".IdTab = @param2";
                ado.AddParameter("param1", idKoef);   //idKoef = id_Koefcistky
                // The lookup counts only assignments whose IdTab is the fixed value 45.
                ado.AddParameter("param2", 45);   

                int count = 0;
                DataSet ds = ado.ReturnDataSet();
                // Sums the rows across all returned tables; a single match in any of them blocks
                // the storno.
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    count += ds.Tables[i].Rows.Count;
                }

                if (count > 0)
                {
                    //je aktivně použitý na MS
                    MessageBox.Show(Translate.LngM("msg_KoefCistku_JePouzitNaPrirazeni",
                        "msg_KoefCistku_JePouzitNaPrirazeniMessage"),
                        Const.CONST_MsgInfoText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                try
                {
                    // The grid is reloaded before logging, so a failure in StornoDbItem skips both
                    // the reload and the log and goes to ErrToLog.
                    fce.StornoDbItem(Const.TABLE_msKoefCistky, idKoef, true);
                    NactiGrid();
                    log _log = new log(this.Text, -1, EditaceTransakce.etStorno, idKoef);
                    _log.UlozitLog();
                    MessageBox.Show(Translate.LngM("msg_KoefCistku_Stornovano",
                        "msg_KoefCistku_StornovanoMessage"),
                        Const.CONST_MsgInfoText, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exc)
                {
                    new ErrToLog(exc, this.Text, true, Const.CONST_MsgInfoText);
                }
            }
        }

        private void btn_zavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdZaznamy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnUpravit_Click(null, null);
        }

        /// <summary>
        /// Any early return (no selection, bad id, cancelled input box, duplicate name) leaves the
        /// database unchanged.
        /// </summary>
        private void btnUpravitNazev_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            int radek = fce.SelectedRow(grdZaznamy);
            if (radek == -1) return;

            // IsInteger2 yields -1 here when the cell text is not an integer, which is then
            // treated like having no selection.
            int idKoef = fce.IsInteger2(grdZaznamy[id_Koefcistky.Index, radek].FormattedValue.ToString(), -1, true);
            if (idKoef == -1)
                return;

            AdoSQLite ado = new AdoSQLite();

            try
            {
                InputBoxResult vysledek = InputBox.Show(Translate.LngM("msg_ZadejteNazevKoeficientu",
                    "msg_ZadejteNazevKoeficientuMessage"),
                    Translate.LngM("msg_ZmenitNazevKoeficientu",
                    "msg_ZmenitNazevKoeficientuMessage"), grdZaznamy[koef_Nazev.Name, radek].FormattedValue.ToString());

                // The input box is prefilled with the current name, so OK without typing submits
                // that same name.
                if (vysledek.ReturnCode != DialogResult.OK) return;

                // The name is trimmed before the duplicate check, and the same trimmed value is
                // used in the later statement. When the name is submitted unchanged (and has no
                // extra spaces), this query finds the selected record itself, so it is refused if
                // its id is positive.
                ado.SetQuery = "SELECT id FROM KoefCistky WHERE Nazev = @param1 AND Typ = @param2";
                ado.AddParameter("param1", vysledek.Text.Trim());
                ado.AddParameter("param2", id_Typ);
                int jeJizVDB = int.Parse(ado.ReturnOneValue());

                if (jeJizVDB > 0)
                {
                    MessageBox.Show(String.Format(Translate.LngM("msg_Koeficient_NazevJeVydany",
                        "msg_Koeficient_NazevJeVydanyMessage"),
                        vysledek.Text), Const.CONST_MsgInfoText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }



                // A new instance is created so that the two parameters added for the duplicate
                // check are not sent with this statement.
                ado = new AdoSQLite();
                ado.SetQuery = fceDb.GetInsertForNewKoef();

                ado.AddParameter("param1", vysledek.Text.Trim());
                ado.AddParameter("param2", idKoef);
                ado.AddParameter("param3", DateTime.Now);
                ado.AddParameter("param4", Environment.MachineName);
                ado.AddParameter("param5", Environment.UserName);
                ado.AddParameter("param6", App.LogonName);

                ado.ExecuteCommand();
                // Logged as a new record under id_Typ with the old coefficient id, unlike the
                // storno log, which passes -1.
                log _log = new log(this.Text, id_Typ, EditaceTransakce.etNovyZaznam, idKoef);
                _log.UlozitLog();

                NactiGrid();
            }
            catch (Exception exc)
            {
                new ErrToLog(exc, this.Text, true, Const.CONST_MsgInfoText);
            }
        }
        #endregion Eventy buttony


    }
}
