/*
 * Shows and maintains the coefficient records of one type id, which the constructor stores and
 * every grid query filters by. The Load handler builds the list, history and info query strings in
 * inherited fields. NactiGrid then runs the list query against SQLite and binds the result to a
 * grid that only uses its designer-defined columns. The buttons, the context menu items and a
 * double-click all lead to the new, edit, delete and duplicate handlers. Each of those handlers
 * returns early unless fce.EnableEditForUltimateVersion allows editing, and reloads the grid after
 * a successful change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// List form built on frmBaseEdit, whose query fields, id_Typ, contextMenuStrip1 and
    /// overridable menu handlers it fills in or overrides.
    /// </summary>
    public class frmPanelOhyb_Koef : frmBaseEdit
    {
        #region inicializace

        /// <summary>
        /// Owns the image list and tooltip created in InitializeComponent, so Dispose can release
        /// them with the form.
        /// </summary>
        IContainer components;
        private ImageList imageList1;
        private MyButton btnEnd;
        private MyButton btnNovy;
        private MyButton btnUpravit;
        private MyButton btnOdstranit;
        private MylblGradient lblZahlavi;
        private MyDataGridView grid;
        private System.Windows.Forms.ToolTip fceTooltip;
        private MyButton btnRovnej;
        private DataGridViewTextBoxColumn id_kalk;
        private DataGridViewTextBoxColumn id_kalk_typ;
        private DataGridViewTextBoxColumn poradi;
        private DataGridViewTextBoxColumn flag_utajit;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn show_name;
        private DataGridViewTextBoxColumn id_hrana;
        private DataGridViewTextBoxColumn id_rham_zadek;
        private DataGridViewTextBoxColumn vyplnKoef;
        private DataGridViewTextBoxColumn vyplnKoef_ss;
        private DataGridViewTextBoxColumn vyplnPevnost;
        private DataGridViewTextBoxColumn koefPredpetiMax;
        private DataGridViewTextBoxColumn koef_gt_1_2;
        private DataGridViewTextBoxColumn koef_lt_1_2;
        private DataGridViewTextBoxColumn hraniceSS;
        private DataGridViewTextBoxColumn hraniceMeziRamy;
        /// <summary>
        /// Bound to lastLoaded, which the list query fills with an empty string and the history
        /// query with 0.
        /// </summary>
        private DataGridViewCheckBoxColumn lastLoaded;

        /// <summary>
        /// InitializeComponent runs first so the controls exist; the id saved afterwards is bound
        /// as :id_typ by the grid load and the duplicate-name check.
        /// </summary>
        public frmPanelOhyb_Koef(int id_Typ)
        {
            InitializeComponent();
            //
            this.id_Typ = id_Typ;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPanelOhyb_Koef));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnEnd = new TpvControls.MyButton();
            this.btnNovy = new TpvControls.MyButton();
            this.btnUpravit = new TpvControls.MyButton();
            this.btnOdstranit = new TpvControls.MyButton();
            this.lblZahlavi = new TpvControls.MylblGradient();
            this.grid = new TpvControls.MyDataGridView();
            this.id_kalk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_kalk_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flag_utajit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_hrana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_rham_zadek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vyplnKoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vyplnKoef_ss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vyplnPevnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koefPredpetiMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_gt_1_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koef_lt_1_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hraniceSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hraniceMeziRamy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastLoaded = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fceTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.btnRovnej = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tick03.bmp");
            this.imageList1.Images.SetKeyName(1, "cancel.bmp");
            this.imageList1.Images.SetKeyName(2, "open.bmp");
            this.imageList1.Images.SetKeyName(3, "edit.bmp");
            this.imageList1.Images.SetKeyName(4, "new.bmp");
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnd.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.ImageIndex = 1;
            this.btnEnd.ImageList = this.imageList1;
            this.btnEnd.Location = new System.Drawing.Point(782, 397);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.RoundCorners = ((TpvControls.Corners)(((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomRight)));
            this.btnEnd.Size = new System.Drawing.Size(101, 23);
            this.btnEnd.TabIndex = 53;
            this.btnEnd.Text = "Za&vřít";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 4;
            this.btnNovy.ImageList = this.imageList1;
            this.btnNovy.Location = new System.Drawing.Point(782, 105);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = ((TpvControls.Corners)(((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomRight)));
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 56;
            this.btnNovy.Text = "&Nový";
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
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
            this.btnUpravit.RoundCorners = ((TpvControls.Corners)(((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomRight)));
            this.btnUpravit.Size = new System.Drawing.Size(101, 23);
            this.btnUpravit.TabIndex = 54;
            this.btnUpravit.Text = "&Upravit";
            this.btnUpravit.Click += new System.EventHandler(this.btnUpravit_Click);
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdstranit.ImageIndex = 2;
            this.btnOdstranit.ImageList = this.imageList1;
            this.btnOdstranit.Location = new System.Drawing.Point(782, 134);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.RoundCorners = ((TpvControls.Corners)(((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomRight)));
            this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btnOdstranit.TabIndex = 55;
            this.btnOdstranit.Text = "Ods&traniť";
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // lblZahlavi
            // 
            this.lblZahlavi.Barva1 = System.Drawing.Color.DimGray;
            this.lblZahlavi.Barva2 = System.Drawing.Color.Black;
            this.lblZahlavi.BarvaPera = System.Drawing.Color.Black;
            this.lblZahlavi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZahlavi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZahlavi.ForeColor = System.Drawing.Color.White;
            this.lblZahlavi.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblZahlavi.Location = new System.Drawing.Point(0, 24);
            this.lblZahlavi.Name = "lblZahlavi";
            this.lblZahlavi.Size = new System.Drawing.Size(889, 49);
            this.lblZahlavi.TabIndex = 52;
            this.lblZahlavi.Text = "KOEFICIENTY PANELŮ";
            this.lblZahlavi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_kalk,
            this.id_kalk_typ,
            this.poradi,
            this.flag_utajit,
            this.name,
            this.show_name,
            this.id_hrana,
            this.id_rham_zadek,
            this.vyplnKoef,
            this.vyplnKoef_ss,
            this.vyplnPevnost,
            this.koefPredpetiMax,
            this.koef_gt_1_2,
            this.koef_lt_1_2,
            this.hraniceSS,
            this.hraniceMeziRamy,
            this.lastLoaded});
            this.grid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.grid.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.grid.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.DefaultCellStyle = dataGridViewCellStyle5;
            this.grid.DrawString = "Nenalezeny žádné záznamy";
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid.Location = new System.Drawing.Point(3, 76);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(773, 344);
            this.grid.TabIndex = 51;
            this.grid.UseAlternateRowsCellsStyle = true;
            this.grid.UseBorderSelectedCell = false;
            this.grid.UseBorderSelectedRow = true;
            this.grid.UseClearSelection = false;
            this.grid.UseCustomSelection = false;
            this.grid.UsePaintBackground = false;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            // 
            // id_kalk
            // 
            this.id_kalk.DataPropertyName = "id_kalk";
            this.id_kalk.HeaderText = "id_kalk";
            this.id_kalk.Name = "id_kalk";
            this.id_kalk.ReadOnly = true;
            this.id_kalk.Visible = false;
            // 
            // id_kalk_typ
            // 
            this.id_kalk_typ.DataPropertyName = "id_typ";
            this.id_kalk_typ.HeaderText = "id_typ";
            this.id_kalk_typ.Name = "id_kalk_typ";
            this.id_kalk_typ.ReadOnly = true;
            this.id_kalk_typ.Visible = false;
            // 
            // poradi
            // 
            this.poradi.DataPropertyName = "poradi";
            this.poradi.HeaderText = "poradi";
            this.poradi.Name = "poradi";
            this.poradi.ReadOnly = true;
            this.poradi.Visible = false;
            // 
            // flag_utajit
            // 
            this.flag_utajit.DataPropertyName = "flag_utajit";
            this.flag_utajit.HeaderText = "flag_utajit";
            this.flag_utajit.Name = "flag_utajit";
            this.flag_utajit.ReadOnly = true;
            this.flag_utajit.Visible = false;
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "Název";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Visible = false;
            // 
            // show_name
            // 
            this.show_name.DataPropertyName = "show_name";
            this.show_name.HeaderText = "Zobrazovaný název";
            this.show_name.Name = "show_name";
            this.show_name.ReadOnly = true;
            // 
            // id_hrana
            // 
            this.id_hrana.DataPropertyName = "id_hrana";
            this.id_hrana.HeaderText = "Hrana";
            this.id_hrana.Name = "id_hrana";
            this.id_hrana.ReadOnly = true;
            // 
            // id_rham_zadek
            // 
            this.id_rham_zadek.DataPropertyName = "hranaRohu";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.id_rham_zadek.DefaultCellStyle = dataGridViewCellStyle11;
            this.id_rham_zadek.HeaderText = "Rohový rám";
            this.id_rham_zadek.Name = "id_rham_zadek";
            this.id_rham_zadek.ReadOnly = true;
            // 
            // vyplnKoef
            // 
            this.vyplnKoef.DataPropertyName = "vyplnKoef";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vyplnKoef.DefaultCellStyle = dataGridViewCellStyle13;
            this.vyplnKoef.HeaderText = "vyplnKoef";
            this.vyplnKoef.Name = "vyplnKoef";
            this.vyplnKoef.ReadOnly = true;
            // 
            // vyplnKoef_ss
            // 
            this.vyplnKoef_ss.DataPropertyName = "vyplnKoefSS";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vyplnKoef_ss.DefaultCellStyle = dataGridViewCellStyle14;
            this.vyplnKoef_ss.HeaderText = "Koef vypl.[s-s]";
            this.vyplnKoef_ss.Name = "vyplnKoef_ss";
            this.vyplnKoef_ss.ReadOnly = true;
            // 
            // vyplnPevnost
            // 
            this.vyplnPevnost.DataPropertyName = "vyplnPevnost";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vyplnPevnost.DefaultCellStyle = dataGridViewCellStyle15;
            this.vyplnPevnost.HeaderText = "Pevnost";
            this.vyplnPevnost.Name = "vyplnPevnost";
            this.vyplnPevnost.ReadOnly = true;
            // 
            // koefPredpetiMax
            // 
            this.koefPredpetiMax.DataPropertyName = "predpetiMax";
            this.koefPredpetiMax.HeaderText = "do";
            this.koefPredpetiMax.Name = "koefPredpetiMax";
            this.koefPredpetiMax.ReadOnly = true;
            this.koefPredpetiMax.Visible = false;
            // 
            // koef_gt_1_2
            // 
            this.koef_gt_1_2.DataPropertyName = "koef_gt_1_2";
            this.koef_gt_1_2.HeaderText = "Přes 1.2";
            this.koef_gt_1_2.Name = "koef_gt_1_2";
            this.koef_gt_1_2.ReadOnly = true;
            // 
            // koef_lt_1_2
            // 
            this.koef_lt_1_2.DataPropertyName = "koef_lt_1_2";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.koef_lt_1_2.DefaultCellStyle = dataGridViewCellStyle16;
            this.koef_lt_1_2.HeaderText = "Do 1.2";
            this.koef_lt_1_2.Name = "koef_lt_1_2";
            this.koef_lt_1_2.ReadOnly = true;
            // 
            // hraniceSS
            // 
            this.hraniceSS.DataPropertyName = "hraniceSS";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.hraniceSS.DefaultCellStyle = dataGridViewCellStyle17;
            this.hraniceSS.HeaderText = "přeříznutí SS";
            this.hraniceSS.Name = "hraniceSS";
            this.hraniceSS.ReadOnly = true;
            // 
            // hraniceMeziRamy
            // 
            this.hraniceMeziRamy.DataPropertyName = "hraniceMeziRamy";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.hraniceMeziRamy.DefaultCellStyle = dataGridViewCellStyle18;
            this.hraniceMeziRamy.HeaderText = "mezi rámy";
            this.hraniceMeziRamy.Name = "hraniceMeziRamy";
            this.hraniceMeziRamy.ReadOnly = true;
            // 
            // lastLoaded
            // 
            this.lastLoaded.DataPropertyName = "lastLoaded";
            this.lastLoaded.HeaderText = "Naposled vybrané";
            this.lastLoaded.Name = "lastLoaded";
            this.lastLoaded.ReadOnly = true;
            this.lastLoaded.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lastLoaded.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnRovnej
            // 
            this.btnRovnej.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRovnej.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRovnej.Location = new System.Drawing.Point(782, 163);
            this.btnRovnej.Name = "btnRovnej";
            this.btnRovnej.RoundCorners = ((TpvControls.Corners)(((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomRight)));
            this.btnRovnej.Size = new System.Drawing.Size(101, 23);
            this.btnRovnej.TabIndex = 76;
            this.btnRovnej.Text = "Duplikuj";
            this.fceTooltip.SetToolTip(this.btnRovnej, "Vybraný záznam duplikuje");
            this.btnRovnej.Click += new System.EventHandler(this.btnRovnej_Click);
            // 
            // frmPanelOhyb_Koef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnEnd;
            this.ClientSize = new System.Drawing.Size(889, 422);
            this.Controls.Add(this.btnRovnej);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnUpravit);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lblZahlavi);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmPanelOhyb_Koef";
            this.Text = "KOEFICIENTY PANELŮ";
            this.Load += new System.EventHandler(this.frmPanelOhyb_Koef_Load);
            this.Controls.SetChildIndex(this.lblZahlavi, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.btnUpravit, 0);
            this.Controls.SetChildIndex(this.btnNovy, 0);
            this.Controls.SetChildIndex(this.btnOdstranit, 0);
            this.Controls.SetChildIndex(this.btnEnd, 0);
            this.Controls.SetChildIndex(this.btnRovnej, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void frmPanelOhyb_Koef_Load(object sender, EventArgs e)
        {
            // Used only for queryForInfo; the list query names the table directly.
            string table = "kalk_koeficienty";
            string cols = "poradi,flag_utajit,name,show_name,id_hrana,hranaRohu, " +
              "vyplnKoef,vyplnKoefSS,vyplnPevnost,predpetiMin,predpetiMax,koef_gt_1_2, koef_lt_1_2, " +
              "hraniceSS, hraniceMeziRamy";
            // Aliases id as id_kalk so the hidden id_kalk column, which the edit, delete and
            // duplicate handlers read, receives the record key.
            query = "SELECT id as id_kalk, id_typ as id_kalk_typ, " + cols + ",'' as lastLoaded " +
              "FROM kalk_koeficienty WHERE id_typ = :id_typ ORDER BY poradi";
            // History rows come from history_kalk_koeficienty with the same columns, but keep raw
            // id and id_typ names and a constant 0 for lastLoaded.
            queryForHistory = "SELECT 0 as lastLoaded, id,id_typ," + cols + " FROM history_kalk_koeficienty" +
                " WHERE id_typ = :id_typ ORDER BY poradi";
            //
            queryForInfo = "SELECT * FROM " + table + " WHERE id = :id";
            //
            grid.ContextMenuStrip = contextMenuStrip1;  // menu v contextovem menu pro naplneni prazdneho prostoru
            //
            if (query.Contains("lastLoaded"))
            {
                // The query built above always contains lastLoaded, so the grid always goes
                // through InsertColForHistory before the first load.
                InsertColForHistory(grid);
            }
            NactiGrid();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click behaves like the Upravit button; the handlers ignore sender and e, so
            // passing nulls is enough.
            btnUpravit_Click(null, null);
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            btnNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnUpravit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btnOdstranit_Click(null, null);
        }

        protected override void NactiGrid()
        {
            // A new AdoSQLite is created on each call; with AutoGenerateColumns off, extra result
            // columns such as predpetiMin are not shown.
            AdoSQLite dbSql = new AdoSQLite();
            dbSql.SetQuery = query;
            dbSql.AddParameter("id_typ", id_Typ);
            grid.AutoGenerateColumns = false;
            grid.DataSource = dbSql.ReturnDataTable();
            fce.setColumnsWidth(grid, false, 55, true);
        }

        private void btnUpravit_Click(object sender, EventArgs e)
        {
            // Returns silently when editing is not enabled; the delete and duplicate handlers use
            // the same guard.
            if (!fce.EnableEditForUltimateVersion()) return;
            //
            int row = fce.SelectedRow(grid);
            //
            if (row == -1)
            {
                return;
            }
            //
            int id = int.Parse(grid[id_kalk.Name, row].FormattedValue.ToString());

            frmPanalOhyb_Koef_Edit edit = new frmPanalOhyb_Koef_Edit(id, id_Typ);

            edit.StartPosition = FormStartPosition.CenterParent;
            Localization loc = new Localization(edit, fceTooltip); // pro preklady
            //
            DialogResult result = edit.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Reloading replaces the DataSource, which loses scroll and selection, so both are
                // restored by index; rows keep their place because the query orders by poradi.
                int firstRow = grid.FirstDisplayedScrollingRowIndex;
                NactiGrid();
                //
                grid.FirstDisplayedScrollingRowIndex = firstRow;
                grid.Rows[row].Selected = true;
            }
        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;
            //
            frmPanalOhyb_Koef_Edit edit = new frmPanalOhyb_Koef_Edit(-1, id_Typ);

            // The dialog receives -1 in place of a record id, plus the current type id.
            edit.StartPosition = FormStartPosition.CenterParent;
            Localization loc = new Localization(edit, fceTooltip); // pro preklady
            //
            DialogResult result = edit.ShowDialog();
            if (result == DialogResult.OK)
            {
                NactiGrid();
                // The reload loses the selection, so the helper selects a row for kalk_koeficienty
                // after the reload.
                fce.SelectRowByLastId(grid, "kalk_koeficienty");
            }
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;
            //
            int row = fce.SelectedRow(grid);
            //
            if (row == -1)
            {
                return;
            }
            //
            int id = int.Parse(grid[id_kalk.Name, row].Value.ToString());

            DialogResult result = MessageBox.Show(Translate.LngM("Chcete skutečně smazat vybraný záznam ?", "Potvrdit smazsní"),
                                                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // The user confirms before the usage checks run, so a refused delete is reported after
            // the Yes.
            if (result != DialogResult.Yes) return;
            //
            // kontorola jestli nemažu ID_RAM_ZAKAZ = 1 (Zákaz rámu)
            if (id == 1)
            {
                MessageBox.Show(Translate.LngM("Záznam nelze smazat, protože je aktuálně přiřazen pod zákaz rámu.",
                     "Záznam nelze smazat"), this.Text,
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // kontorola jestli neni někde použito
            AdoSQLiteSaveDb dbSQL = new AdoSQLiteSaveDb(false);
            // Counts rows in cas_obrabeni_dxf that reference this coefficient under id_typ 45;
            // rows from every returned table are summed, and any count above zero blocks the
            // delete.
            dbSQL.SetQuery = "SELECT id from cas_obrabeni_dxf WHERE id_ram_koef = :id_koef AND id_typ = :id_typ_dxf";
            dbSQL.AddParameter("id_koef", id);
            dbSQL.AddParameter("id_typ_dxf", 45);
            //
            int usageCount = 0;
            //
            DataSet ds = dbSQL.ReturnDataSet();
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                usageCount += ds.Tables[i].Rows.Count;
            }
            //
            if (usageCount > 0)
            {
                MessageBox.Show(Translate.LngM("Záznam nelze smazat, protože je aktuálně přiřazen pod zákaz rámu.",
                 "Záznam nelze smazat"), this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //

            try
            {
                // StornoDbItem runs before the reload and the log entry, so a failure in any step
                // skips the rest and goes to ErrToLog.
                fce.StornoDbItem("kalk_koeficienty", id);
                NactiGrid();
                //
                log f = new log(this.Text, -1, (int)log.logAkce.deleted, id);
                f.UlozitLog();
                //
                MessageBox.Show(Translate.LngM("Požadovaná operace proběhla v pořádku.", "Dokončená operace"), this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true);
            }
        }

        private void btnRovnej_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion()) return;
            //
            int aktivRow = fce.SelectedRow(grid);
            //
            if (aktivRow == -1)
            {
                return;
            }
            //
            int id = fce.IsInteger2(grid[id_kalk.Index, aktivRow].FormattedValue.ToString(), -1);
            // IsInteger2 falls back to -1 for a non-integer cell, which ends the duplicate here.
            if (id == -1) return;
            //
            AdoSQLite dbSQL = new AdoSQLite();
            //
            try
            {
                // The prompt starts with the selected row's show_name; cancelling leaves the data
                // unchanged.
                InputBoxResult novyNazev = InputBox.Show(Translate.LngM("Zadejte název pro nový záznam", "Název nového záznamu"),
                    Translate.LngM("Nastavte název", "Název záznamu"),
                    grid[show_name.Name, aktivRow].FormattedValue.ToString());
                if (novyNazev.ReturnCode != DialogResult.OK) return;
                //
                dbSQL.SetQuery = "SELECT id FROM kalk_koeficienty WHERE name = :name AND id_typ = :id_typ";
                dbSQL.AddParameter("name", novyNazev.Text.Trim());
                dbSQL.AddParameter("id_typ", id_Typ);
                //
                int existingId = int.Parse(dbSQL.ReturnOneValue());
                if (existingId > 0)
                {
                    MessageBox.Show(string.Format(Translate.LngM("Už existuje záznam s názvem '{0}'",
                        "Nelze použít duplicitní název"), novyNazev.Text),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    //
                    return;
                }
                //
                dbSQL = new AdoSQLite();
                //
                dbSQL.SetQuery = fceDb.GetInsertForNewKoef();
                //
                dbSQL.AddParameter("name", novyNazev.Text.Trim());
                // id_koef is the selected source record; the insert statement from
                // fceDb.GetInsertForNewKoef gets the new name plus the time, machine, user and
                // login values.
                dbSQL.AddParameter("id_koef", id);
                dbSQL.AddParameter("datElem", DateTime.Now);
                dbSQL.AddParameter("host", Environment.MachineName);
                dbSQL.AddParameter("uzivatel", Environment.UserName);
                dbSQL.AddParameter("login", App.LogonName);

                dbSQL.ExecuteCommand();
                //
                log f = new log(this.Text, id_Typ, (int)log.logAkce.insert, id);
                f.UlozitLog();
                //
                NactiGrid();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true);
            }
        }
    }

}
