/*
 * Shows the Moreni records for one id_Typy value in a read-only grid and lets the user add, edit,
 * cancel or duplicate them. The Load handler builds the query text with a {0} placeholder.
 * NactiGrid fills that placeholder with an empty string and binds the result to the designer
 * columns, and it runs again after each edit dialog closed with OK, each cancel and each
 * duplicate. Edit, delete and duplicate all read the hidden Id column of the selected row, while
 * New passes -1 to the edit dialog. Context-menu items and a grid double-click reuse the button
 * handlers. Cancelling is refused when it would leave no active record for the type, or when
 * PotahyList rows still refer to the record.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public class frmMoreni : frmBaseEdit
    {
        public frmMoreni(int id_Typ)
        {
            InitializeComponent();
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

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyButton myButton1;
        private System.Windows.Forms.ImageList ImageList;
        private TpvControls.MyButton myButtonEdit;
        private TpvControls.MyButton myButtonDelete;
        private TpvControls.MyButton myButtonNew;
        private TpvControls.MyDataGridView myDataGridView1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// This hidden column is bound to id_Moreni and is the only place the handlers get a
        /// record's key from. Removing it or renaming its DataPropertyName breaks edit, delete and
        /// duplicate.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Moreni;
        private System.Windows.Forms.DataGridViewTextBoxColumn Datum_Vhratu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cislo_Stroje;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazev_Stroje;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazev_Dilny;
        private System.Windows.Forms.DataGridViewTextBoxColumn Navratnost_Na_Roky;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nastaveni;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nastaveni_Na_Roky;
        private System.Windows.Forms.DataGridViewTextBoxColumn Navratnost;
        private TpvControls.MyButton myButton2;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoreni));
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
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myButton1 = new TpvControls.MyButton();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.myButtonEdit = new TpvControls.MyButton();
            this.myButtonNew = new TpvControls.MyButton();
            this.myButtonDelete = new TpvControls.MyButton();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Moreni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Datum_Vhratu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cislo_Stroje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazev_Stroje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazev_Dilny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Navratnost_Na_Roky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nastaveni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nastaveni_Na_Roky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Navratnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myButton2 = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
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
            this.mylblGradient1.Size = new System.Drawing.Size(933, 49);
            this.mylblGradient1.TabIndex = 40;
            this.mylblGradient1.Text = "mylblGradient1";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 1;
            this.myButton1.ImageList = this.ImageList;
            this.myButton1.Location = new System.Drawing.Point(826, 391);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 41;
            this.myButton1.Text = "Zavřít";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "AcceptIcon.gif");
            this.ImageList.Images.SetKeyName(1, "Figure_22.gif");
            this.ImageList.Images.SetKeyName(2, "editor.gif");
            this.ImageList.Images.SetKeyName(3, "toolconfig.gif");
            this.ImageList.Images.SetKeyName(4, "Figure_20.gif");
            // 
            // myButtonEdit
            // 
            this.myButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonEdit.ImageIndex = 2;
            this.myButtonEdit.ImageList = this.ImageList;
            this.myButtonEdit.Location = new System.Drawing.Point(826, 134);
            this.myButtonEdit.Name = "myButtonEdit";
            this.myButtonEdit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButtonEdit.Size = new System.Drawing.Size(101, 23);
            this.myButtonEdit.TabIndex = 43;
            this.myButtonEdit.Text = "Upravit";
            this.myButtonEdit.Click += new System.EventHandler(this.myButtonEdit_Click);
            // 
            // myButtonNew
            // 
            this.myButtonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonNew.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonNew.ImageIndex = 4;
            this.myButtonNew.ImageList = this.ImageList;
            this.myButtonNew.Location = new System.Drawing.Point(826, 105);
            this.myButtonNew.Name = "myButtonNew";
            this.myButtonNew.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButtonNew.Size = new System.Drawing.Size(101, 23);
            this.myButtonNew.TabIndex = 44;
            this.myButtonNew.Text = "Nový";
            this.myButtonNew.Click += new System.EventHandler(this.myButtonNew_Click);
            // 
            // myButtonDelete
            // 
            this.myButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonDelete.ImageIndex = 3;
            this.myButtonDelete.ImageList = this.ImageList;
            this.myButtonDelete.Location = new System.Drawing.Point(826, 76);
            this.myButtonDelete.Name = "myButtonDelete";
            this.myButtonDelete.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButtonDelete.Size = new System.Drawing.Size(101, 23);
            this.myButtonDelete.TabIndex = 42;
            this.myButtonDelete.Text = "Odstranit";
            this.myButtonDelete.Click += new System.EventHandler(this.myButtonDelete_Click);
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeColumns = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.Id,
                        this.Moreni,
                        this.Datum_Vhratu,
                        this.Cislo_Stroje,
                        this.Nazev_Stroje,
                        this.Nazev_Dilny,
                        this.Navratnost_Na_Roky,
                        this.Nastaveni,
                        this.Nastaveni_Na_Roky,
                        this.Navratnost});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView1.DrawString = "Nedefinováno";
            this.myDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDataGridView1.Location = new System.Drawing.Point(3, 76);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.myDataGridView1.RowHeadersVisible = false;
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(817, 338);
            this.myDataGridView1.TabIndex = 39;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myDataGridView1_CellDoubleClick);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "id_Moreni";
            this.Id.HeaderText = "id_Moreni";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Moreni
            // 
            this.Moreni.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Moreni.DataPropertyName = "Moreni";
            this.Moreni.HeaderText = "Moření";
            this.Moreni.MinimumWidth = 50;
            this.Moreni.Name = "Moreni";
            this.Moreni.ReadOnly = true;
            // 
            // Datum_Vhratu
            // 
            this.Datum_Vhratu.DataPropertyName = "Datum_Vhratu";
            this.Datum_Vhratu.HeaderText = "Datum vhrátu";
            this.Datum_Vhratu.MinimumWidth = 50;
            this.Datum_Vhratu.Name = "Datum_Vhratu";
            this.Datum_Vhratu.ReadOnly = true;
            this.Datum_Vhratu.Width = 70;
            // 
            // Cislo_Stroje
            // 
            this.Cislo_Stroje.DataPropertyName = "Cislo_Stroje";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cislo_Stroje.DefaultCellStyle = dataGridViewCellStyle5;
            this.Cislo_Stroje.HeaderText = "Číslo stroje";
            this.Cislo_Stroje.MinimumWidth = 50;
            this.Cislo_Stroje.Name = "Cislo_Stroje";
            this.Cislo_Stroje.ReadOnly = true;
            this.Cislo_Stroje.Width = 50;
            // 
            // Nazev_Stroje
            // 
            this.Nazev_Stroje.DataPropertyName = "Nazev_Stroje";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Nazev_Stroje.DefaultCellStyle = dataGridViewCellStyle6;
            this.Nazev_Stroje.HeaderText = "Název stroje";
            this.Nazev_Stroje.MinimumWidth = 50;
            this.Nazev_Stroje.Name = "Nazev_Stroje";
            this.Nazev_Stroje.ReadOnly = true;
            this.Nazev_Stroje.Width = 70;
            // 
            // Nazev_Dilny
            // 
            this.Nazev_Dilny.DataPropertyName = "Nazev_Dilny";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Nazev_Dilny.DefaultCellStyle = dataGridViewCellStyle7;
            this.Nazev_Dilny.HeaderText = "Název dílny";
            this.Nazev_Dilny.MinimumWidth = 50;
            this.Nazev_Dilny.Name = "Nazev_Dilny";
            this.Nazev_Dilny.ReadOnly = true;
            this.Nazev_Dilny.Width = 50;
            // 
            // Navratnost_Na_Roky
            // 
            this.Navratnost_Na_Roky.DataPropertyName = "Navratnost_Na_Roky";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Navratnost_Na_Roky.DefaultCellStyle = dataGridViewCellStyle8;
            this.Navratnost_Na_Roky.HeaderText = "Navrátnost na roky";
            this.Navratnost_Na_Roky.MinimumWidth = 50;
            this.Navratnost_Na_Roky.Name = "Navratnost_Na_Roky";
            this.Navratnost_Na_Roky.ReadOnly = true;
            // 
            // Nastaveni
            // 
            this.Nastaveni.DataPropertyName = "Nastaveni";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Nastaveni.DefaultCellStyle = dataGridViewCellStyle9;
            this.Nastaveni.HeaderText = "Nastavení";
            this.Nastaveni.MinimumWidth = 50;
            this.Nastaveni.Name = "Nastaveni";
            this.Nastaveni.ReadOnly = true;
            // 
            // Nastaveni_Na_Roky
            // 
            this.Nastaveni_Na_Roky.DataPropertyName = "Nastaveni_Na_Roky";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Nastaveni_Na_Roky.DefaultCellStyle = dataGridViewCellStyle10;
            this.Nastaveni_Na_Roky.HeaderText = "Nastavení na roky";
            this.Nastaveni_Na_Roky.MinimumWidth = 50;
            this.Nastaveni_Na_Roky.Name = "Nastaveni_Na_Roky";
            this.Nastaveni_Na_Roky.ReadOnly = true;
            // 
            // Navratnost
            // 
            this.Navratnost.DataPropertyName = "Navratnost";
            this.Navratnost.HeaderText = "Navrátnost";
            this.Navratnost.MinimumWidth = 50;
            this.Navratnost.Name = "Navratnost";
            this.Navratnost.ReadOnly = true;
            // 
            // myButton2
            // 
            this.myButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.Location = new System.Drawing.Point(826, 163);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 67;
            this.myButton2.Text = "myButton2";
            this.toolTip1.SetToolTip(this.myButton2, "Ctrl Shift F7");
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // frmMoreni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton1;
            this.ClientSize = new System.Drawing.Size(933, 416);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.myButtonEdit);
            this.Controls.Add(this.myButtonNew);
            this.Controls.Add(this.myButtonDelete);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.mylblGradient1);
            this.MinimumSize = new System.Drawing.Size(900, 400);
            this.Name = "frmMoreni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Kontrola POTAHŮ";
            this.Load += new System.EventHandler(this.frmMoreni_Load);
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.myDataGridView1, 0);
            this.Controls.SetChildIndex(this.myButtonDelete, 0);
            this.Controls.SetChildIndex(this.myButtonNew, 0);
            this.Controls.SetChildIndex(this.myButtonEdit, 0);
            this.Controls.SetChildIndex(this.myButton1, 0);
            this.Controls.SetChildIndex(this.myButton2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The assignment order matters: query must be set before NactiGrid, which formats it. The
        /// separator is a verbatim string, so the column list carries line breaks and indentation,
        /// which SQL ignores. The column names must match the DataPropertyName of each designer
        /// column, because AutoGenerateColumns is turned off in NactiGrid.
        /// </summary>
        private void frmMoreni_Load(object sender, EventArgs e)
        {
            String table = "Moreni";
            String separator = @",
            ";
            String columns = String.Concat(new String[] {
                "id_", table, ", Moreni, Datum_Vhratu", separator,
                "Cislo_Stroje", separator,
                "Nazev_Stroje", separator,
                "Nazev_Dilny", separator,
                "Navratnost_Na_Roky", separator,
                "Nastaveni, Nastaveni_Na_Roky, Navratnost" });
            // The trailing {0} is a string.Format slot for an extra filter. NactiGrid passes an
            // empty string, so here the list is limited only by id_Typy.
            query = "Select " + columns + @" from Moreni left outer join i_User on Moreni.LogStorno = i_User.id_log where id_Typy = @id_Typy {0}";
            queryForHistory = "Select " + columns + @" from Moreni where id_Typy = @id_Typy {0}";
            queryForInfo = "Select * from " + table + @" where id_Typy = @id_Typy {0}";
            myDataGridView1.ContextMenuStrip = contextMenuStrip1;
            if (query.Contains("Nazevs"))
            {
                InsertColForHistory(myDataGridView1);
            }
            NactiGrid();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            myButtonNew_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            myButtonEdit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            myButtonDelete_Click(null, null);
        }

        /// <summary>
        /// With AutoGenerateColumns off, columns of the returned table that have no matching
        /// designer column are not shown. For example, fields joined from i_User stay hidden.
        /// </summary>
        protected override void NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = string.Format(query, string.Empty);
            ado.AddParameter("@id_Typy", this.id_Typ);
            myDataGridView1.AutoGenerateColumns = false;
            myDataGridView1.DataSource = ado.ReturnDataTable();
            fce.setColumnsWidth(myDataGridView1, false, 55, true, false);
        }

        /// <summary>
        /// fce.SelectedRow returning -1 means no row is selected, and the handler then does
        /// nothing. The grid is reloaded only when the dialog returns OK, so cancelling the dialog
        /// leaves the current rows as they are.
        /// </summary>
        private void myButtonEdit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int row = fce.SelectedRow(myDataGridView1); if (row == -1) return;
            int id_row = int.Parse(myDataGridView1[Id.Name, row].Value.ToString());
            frmMoreni_Edit f = new frmMoreni_Edit(id_row, this.id_Typ);
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Localization l = new Localization(f, toolTip1);
            DialogResult dr = f.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                NactiGrid();
            }
        }

        private void myButtonNew_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            // -1 as the record id is what separates creating a record from editing one, which
            // passes a real id_Moreni.
            frmMoreni_Edit f = new frmMoreni_Edit(-1, this.id_Typ);
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Localization l = new Localization(f, toolTip1);
            DialogResult dr = f.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                NactiGrid();
            }
        }

        /// <summary>
        /// The checks run in this order: permission, selection, user confirmation, the
        /// last-active-record rule, then references in PotahyList. The record is cancelled only
        /// when all of them pass.
        /// </summary>
        private void myButtonDelete_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int row = fce.SelectedRow(myDataGridView1); if (row == -1) return;
            int id_row = int.Parse(myDataGridView1[Id.Name, row].Value.ToString());
            DialogResult dr = MessageBox.Show(Translate.LngM("Opravdu stornovat vybranou položku?", "Jste si opravdu jistý, že chcete stornovat vybranou položku?"), "Storno položky", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // COUNT skips NULLs, and Iif yields 0 only for rows whose LogStorno is null. The count
            // is therefore the number of active records of this type, and the - 1 leaves out the
            // one about to be cancelled.
            ado.SetQuery = @"select count(Iif(LogStorno is null,0,Null)) - 1 as OstatniNestornovane
                from Moreni where id_Typy = @id_Typy";
            ado.AddParameter("@id_Typy", this.id_Typ);
            int ostatniNestornovane = ado.ReturnIntOneValue();
            // Cancelling goes ahead only when the query returns at least 1. For example, 2 active
            // records give 2 - 1 = 1, which passes. 1 active record gives 0, which is refused.
            if (ostatniNestornovane < 1)
            {
                MessageBox.Show(Translate.LngM("Nelze stornovat jedinou nestornovanou položku.", "Něco nelze stornovat. Ověřte, že ještě i po storno je zde jedna další položka v udné kategorii, která nebude stornována."), "Storno položky", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ado = new tpv.AdoSQLiteSaveDb(false,false);
            // The three SELECT ... INTO statements gather PotahyList rows that refer to the record
            // through id_row, Konstrukter or TypyOdberu. The last two are limited to this id_Typy.
            // Only the final SELECT returns rows. Its NOT IN filter applies to the #tbl3 branch
            // alone, so a row found through both Konstrukter and TypyOdberu is counted once from
            // those two.
            ado.SetQuery = @"
declare @id_row bigint = @id_row,
@id_Typy bigint = @Id_Typy;

select PotahyList.id_ListPot, PotahyList.id_Potahy,0 as tableIndex into #tbl from PotahyList
join Potahy on Potahy.id_Potahy = PotahyList.id_Potahy where id_row = @id_row;

select PotahyList.id_ListPot, PotahyList.id_Potahy, PotahyList.Konstrukter,1 as tableIndex into #tbl2 from PotahyList
join Potahy on Potahy.id_Potahy = PotahyList.id_Potahy where (Konstrukter = @id_row and Potahy.id_Typy = @Id_Typy);

select PotahyList.id_ListPot, PotahyList.id_Potahy, PotahyList.TypyOdberu,2 as tableIndex into #tbl3 from PotahyList
join Potahy on Potahy.id_Potahy = PotahyList.id_Potahy where (TypyOdberu = @id_row and Potahy.id_Typy = @Id_Typy);
SELECT * from #tbl union all select * from #tbl2 union all select * from #tbl3 where id_ListPot not in (select id_ListPot from #tbl2);
";
            ado.AddParameter("@id_row", id_row);
            ado.AddParameter("@Id_Typy", this.id_Typ);
            // pocetPouziti adds up the rows of every table the batch returns. One matching PotahyList row is
            // enough to block cancelling.
            int pocetPouziti = 0;
            var dataSet = ado.ReturnDataSet();
            for (int i = 0; i < dataSet.Tables.Count; i++)
            {
                pocetPouziti += dataSet.Tables[i].Rows.Count;
            }
            if (pocetPouziti > 0)
            {
                MessageBox.Show(Translate.LngM("Vybranou položku nelze stornovat, dokud je v tabulce potahů použita. Dříve je nutno smazat záznam v tabulce.",""), "Storno položky", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The log entry and the success message come only after StornoDbItem and the reload
            // both succeed. An exception in any of these skips the remaining steps and is passed
            // to ErrToLog.
            try
            {
                fce.StornoDbItem("Moreni", id_row, true);
                NactiGrid();
                tpv.log mylog = new tpv.log(this.Text, -1, TypeLog.Storno, id_row);
                mylog.UlozitLog();
                MessageBox.Show(Translate.LngM("Záznam byl úspěšně stornován.", "Položka byla úspěšně stornována."), "Storno položky", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "Storno položky");
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Edits the currently selected row rather than the clicked cell in e, so a double-click
        /// behaves exactly like the Upravit button.
        /// </summary>
        private void myDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            myButtonEdit_Click(null, null);
        }

        /// <summary>
        /// Creates a new record from the selected one under a name the user enters. The input box
        /// starts with the current Moreni text. Pressing anything but OK aborts before any query
        /// runs.
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int row = fce.SelectedRow(myDataGridView1); if (row == -1) return;
            // Unlike the edit and delete handlers, this one parses the formatted cell text through
            // fce.IsInteger2 with a fallback of -1, and treats -1 as no usable id.
            int id_row = fce.IsInteger2(myDataGridView1[Id.Index, row].FormattedValue.ToString(), -1, true);
            if (id_row == -1) return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                var input = tpv.InputBox.Show(Translate.LngM("Zadejte název nového potahu.", ""), Translate.LngM("Název Moření", ""), myDataGridView1[Moreni.Name, row].FormattedValue.ToString());

                if (input.ReturnCode != DialogResult.OK)
                    return;
                // The name is trimmed before the check, so " X " and "X" count as the same name.
                // Only records that are not cancelled (LogStorno is null) in this type block the
                // duplicate. Cancelled records with the same name do not.
                ado.SetQuery = @"select count(*) from Moreni where Moreni = @Moreni and id_Typy = @id_Typy and LogStorno is null";
                ado.AddParameter("@Moreni", input.Text.Trim());
                ado.AddParameter("@id_Typy", this.id_Typ);
                int pocet = int.Parse(ado.ReturnOneValue());
                if (pocet > 0)
                {
                    MessageBox.Show(string.Format(Translate.LngM("Záznam {0} již existuje, tudíž nelze duplikovat.", ""), input.Text), "Storno položky", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A fresh AdoSQLite is used instead of the one holding the count query and its
                // parameters. The insert text comes from fceDb.GetInsertForNewKoef, and the
                // parameters below supply the new name, the source row and the audit fields.
                ado = new AdoSQLite();
                ado.SetQuery = fceDb.GetInsertForNewKoef();
                ado.AddParameter("@Moreni", input.Text.Trim());
                ado.AddParameter("@id_row", id_row);
                ado.AddParameter("@LogAdd", DateTime.Now);
                ado.AddParameter("@NameComputer", System.Environment.MachineName);
                ado.AddParameter("@NameUser", System.Environment.UserName);
                ado.AddParameter("@LogonName", tpv.App.LogonName);

                ado.ExecuteCommand();
                // This log entry carries id_Typ and TypeLog.Duplikace, while the cancel log passes
                // -1 in that position.
                tpv.log mylog = new tpv.log(this.Text, id_Typ, TypeLog.Duplikace, id_row);
                mylog.UlozitLog();
                NactiGrid();
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "Storno položky");
            }
        }
    }
}
