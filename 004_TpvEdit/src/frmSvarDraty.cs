/*
 * Shows the rows of the SvarDraty SQLite table (name, quantity and price with VAT) in a read-only
 * grid, and lets the user add, edit or remove them. On Load it builds the listing query, plus
 * history and info queries that carry a #ID token in place of the row key, attaches the base
 * form's context menu and fills the grid through NactiGrid. The buttons, the context-menu
 * overrides and a double-click all lead into three handlers, and each handler first checks
 * fce.EnableEditForUltimateVersion. After a confirmed dialog or a removal, the grid is reloaded
 * from the database rather than updated in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Form for managing items with their quantity and price including VAT.
    /// </summary>
    public class frmSvarDraty : frmBaseEdit
    {
        #region Initialize

        /// <summary>
        /// Owns imageList1 and AuxToolTip, so disposing it in Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton btnZavrit;
        private ImageList imageList1;
        private TpvControls.MyButton btnOdebrat;
        private TpvControls.MyButton btnPridat;
        private TpvControls.MyButton btnOpravit;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyDataGridView dataGridViewNabidka;
        private DataGridViewTextBoxColumn Pid;
        private DataGridViewTextBoxColumn Nazev;
        private DataGridViewTextBoxColumn mnzst;
        private DataGridViewTextBoxColumn cenaSDph;
        private ToolTip AuxToolTip;

        /// <summary>
        /// Svary draty sqlLite
        /// </summary>
        public frmSvarDraty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSvarDraty));
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle mnzstCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cenaCellStyle = new DataGridViewCellStyle();
            btnZavrit = new TpvControls.MyButton();
            imageList1 = new ImageList(components);
            btnOdebrat = new TpvControls.MyButton();
            btnPridat = new TpvControls.MyButton();
            btnOpravit = new TpvControls.MyButton();
            lblGradient1 = new TpvControls.MylblGradient();
            dataGridViewNabidka = new TpvControls.MyDataGridView();
            Pid = new DataGridViewTextBoxColumn();
            Nazev = new DataGridViewTextBoxColumn();
            mnzst = new DataGridViewTextBoxColumn();
            cenaSDph = new DataGridViewTextBoxColumn();
            AuxToolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)dataGridViewNabidka).BeginInit();
            SuspendLayout();
            // 
            // btnZavrit
            // 
            btnZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnZavrit.BackColor = Color.Gainsboro;
            btnZavrit.DialogResult = DialogResult.Cancel;
            btnZavrit.ImageAlign = ContentAlignment.MiddleLeft;
            btnZavrit.ImageIndex = 1;
            btnZavrit.ImageList = imageList1;
            btnZavrit.Location = new Point(400, 290);
            btnZavrit.Name = "btnZavrit";
            btnZavrit.RoundCorners = TpvControls.Corners.All;
            btnZavrit.Size = new Size(101, 23);
            btnZavrit.TabIndex = 5;
            btnZavrit.Text = "Zavřít";
            btnZavrit.Click += (sender, e) => Close();
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "ok.png");
            imageList1.Images.SetKeyName(1, "cancel.png");
            imageList1.Images.SetKeyName(2, "delete.png");
            imageList1.Images.SetKeyName(3, "edit.png");
            imageList1.Images.SetKeyName(4, "add.png");
            // 
            // btnOdebrat
            // 
            btnOdebrat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOdebrat.BackColor = Color.Gainsboro;
            btnOdebrat.ImageAlign = ContentAlignment.MiddleLeft;
            btnOdebrat.ImageIndex = 2;
            btnOdebrat.ImageList = imageList1;
            btnOdebrat.Location = new Point(400, 134);
            btnOdebrat.Name = "btnOdebrat";
            btnOdebrat.RoundCorners = TpvControls.Corners.All;
            btnOdebrat.Size = new Size(101, 23);
            btnOdebrat.TabIndex = 7;
            btnOdebrat.Text = "Odebrat";
            btnOdebrat.Click += new EventHandler(toolStripMenuItemOdebrat_Click);
            // 
            // btnPridat
            // 
            btnPridat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPridat.BackColor = Color.Gainsboro;
            btnPridat.ImageAlign = ContentAlignment.MiddleLeft;
            btnPridat.ImageIndex = 4;
            btnPridat.ImageList = imageList1;
            btnPridat.Location = new Point(400, 105);
            btnPridat.Name = "btnPridat";
            btnPridat.RoundCorners = TpvControls.Corners.All;
            btnPridat.Size = new Size(101, 23);
            btnPridat.TabIndex = 8;
            btnPridat.Text = "Přidat";
            btnPridat.Click += new EventHandler(toolStripMenuItemPridat_Click);
            // 
            // btnOpravit
            // 
            btnOpravit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOpravit.BackColor = Color.Gainsboro;
            btnOpravit.ImageAlign = ContentAlignment.MiddleLeft;
            btnOpravit.ImageIndex = 3;
            btnOpravit.ImageList = imageList1;
            btnOpravit.Location = new Point(400, 76);
            btnOpravit.Name = "btnOpravit";
            btnOpravit.RoundCorners = TpvControls.Corners.All;
            btnOpravit.Size = new Size(101, 23);
            btnOpravit.TabIndex = 6;
            btnOpravit.Text = "Opravit";
            btnOpravit.Click += new EventHandler(toolStripMenuItemOpravit_Click);
            // 
            // lblGradient1
            // 
            lblGradient1.Barva1 = Color.DimGray;
            lblGradient1.Barva2 = Color.Black;
            lblGradient1.BarvaPera = Color.Black;
            lblGradient1.Dock = DockStyle.Top;
            lblGradient1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblGradient1.ForeColor = Color.White;
            lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblGradient1.Location = new Point(0, 24);
            lblGradient1.Name = "lblGradient1";
            lblGradient1.Size = new Size(507, 49);
            lblGradient1.TabIndex = 4;
            lblGradient1.Text = "Svary dráty";
            lblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dataGridViewNabidka
            // 
            dataGridViewNabidka.AllowUserToAddRows = false;
            dataGridViewNabidka.AllowUserToDeleteRows = false;
            dataGridViewNabidka.AllowUserToResizeColumns = false;
            dataGridViewNabidka.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.Gainsboro;
            dataGridViewNabidka.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dataGridViewNabidka.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewNabidka.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewNabidka.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewNabidka.Columns.AddRange(new DataGridViewColumn[] {
                Pid,
                Nazev,
                mnzst,
                cenaSDph});
            dataGridViewNabidka.CustomBackColorForAlternateRow = Color.Gainsboro;
            dataGridViewNabidka.CustomSelectionBackColor = Color.Silver;
            dataGridViewNabidka.CustomSelectionForeColor = Color.Black;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridViewNabidka.DefaultCellStyle = defaultCellStyle;
            dataGridViewNabidka.DrawString = "Žádné záznamy";
            dataGridViewNabidka.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridViewNabidka.Location = new Point(3, 76);
            dataGridViewNabidka.MultiSelect = false;
            dataGridViewNabidka.Name = "dataGridViewNabidka";
            dataGridViewNabidka.ReadOnly = true;
            dataGridViewNabidka.RowHeadersVisible = false;
            dataGridViewNabidka.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewNabidka.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewNabidka.Size = new Size(391, 237);
            dataGridViewNabidka.TabIndex = 3;
            dataGridViewNabidka.UseAlternateRowsCellsStyle = true;
            dataGridViewNabidka.UseBorderSelectedCell = false;
            dataGridViewNabidka.UseBorderSelectedRow = true;
            dataGridViewNabidka.UseClearSelection = false;
            dataGridViewNabidka.UseCustomSelection = false;
            dataGridViewNabidka.UsePaintBackground = false;
            dataGridViewNabidka.CellDoubleClick += new DataGridViewCellEventHandler(dataGridViewNabidka_CellDoubleClick);
            // 
            // Pid
            // 
            Pid.DataPropertyName = "Pid";
            Pid.HeaderText = "Pid";
            Pid.Name = "Pid";
            Pid.ReadOnly = true;
            Pid.Visible = false;
            // 
            // Nazev
            // 
            Nazev.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Nazev.DataPropertyName = "Nazev";
            Nazev.FillWeight = 150f;
            Nazev.HeaderText = "Název";
            Nazev.Name = "Nazev";
            Nazev.ReadOnly = true;
            // 
            // mnzst
            // 
            mnzst.DataPropertyName = "mnzst";
            mnzstCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            mnzstCellStyle.Format = "N2";
            mnzst.DefaultCellStyle = mnzstCellStyle;
            mnzst.HeaderText = "Množství";
            mnzst.Name = "mnzst";
            mnzst.ReadOnly = true;
            mnzst.Width = 70;
            // 
            // cenaSDph
            // 
            cenaSDph.DataPropertyName = "cenaSDph";
            cenaCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            cenaCellStyle.Format = "N2";
            cenaSDph.DefaultCellStyle = cenaCellStyle;
            cenaSDph.HeaderText = "Cena s DPH";
            cenaSDph.Name = "cenaSDph";
            cenaSDph.ReadOnly = true;
            cenaSDph.Width = 80;
            // 
            // frmSvarDraty
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnZavrit;
            ClientSize = new Size(507, 316);
            Controls.Add(btnZavrit);
            Controls.Add(btnOdebrat);
            Controls.Add(btnPridat);
            Controls.Add(btnOpravit);
            Controls.Add(dataGridViewNabidka);
            Controls.Add(lblGradient1);
            MaximizeBox = false;
            MinimumSize = new Size(500, 340);
            Name = "frmSvarDraty";
            Text = "Svary dráty";
            Load += new EventHandler(frmSvarDraty_Load);
            Controls.SetChildIndex(lblGradient1, 0);
            Controls.SetChildIndex(dataGridViewNabidka, 0);
            Controls.SetChildIndex(btnOpravit, 0);
            Controls.SetChildIndex(btnPridat, 0);
            Controls.SetChildIndex(btnOdebrat, 0);
            Controls.SetChildIndex(btnZavrit, 0);
            ((System.ComponentModel.ISupportInitialize)dataGridViewNabidka).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Initialize

        /// <summary>EVENT - after loading of event</summary>
        private void frmSvarDraty_Load(object sender, EventArgs e)
        {
            // The table name is padded with spaces so it can be spliced straight into SQL; the add
            // and remove handlers repeat the same literal, so renaming the table means changing
            // all three places.
            var tab = " SvarDraty ";

            query = "SELECT Pid,Nazev,mnzst,cenaSDph " +
                $"FROM {tab} " +
                $"ORDER BY {tab}.Nazev ";
                
            // These fields are set here but read elsewhere; they are the only queries that select
            // Kod, kPlatLine, Storno and kStorno.
            queryForHistory = $"SELECT Pid,Nazev,mnzst,cenaSDph FROM {tab} WHERE Pid=#ID";
            queryForInfo = $"SELECT Pid,Nazev,mnzst,cenaSDph,Kod,kPlatLine,Storno,kStorno FROM {tab} WHERE Pid=#ID";

            dataGridViewNabidka.ContextMenuStrip = contextMenuStrip1;

            if (query.Contains("#Storno"))
                InsertColForHistory(dataGridViewNabidka);

            // Fill the grid only after query is set, because NactiGrid runs whatever query holds.
            NactiGrid();
        }

        /// <summary>Add new item</summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // The context-menu overrides pass null sender and args, which is harmless because the
            // handlers never read them.
            toolStripMenuItemPridat_Click(null, null);
        }
        
        /// <summary>Edit selected item</summary>
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            toolStripMenuItemOpravit_Click(null, null);
        }
        
        /// <summary>Remove selected item</summary>
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            toolStripMenuItemOdebrat_Click(null, null);
        }

        /// <summary>Load data into grid</summary>
        protected override void NactiGrid()
        {
            // A fresh AdoSQLite is created on every load, and the grid's DataSource is replaced as
            // a whole; the columns bind to the result through their DataPropertyName values.
            var ado = new AdoSQLite();

            //Load data into memory for binding
            ado.SetQuery = query;            
            dataGridViewNabidka.DataSource = ado.ReturnDataTable(); 
        }

        #region Buttons for data managment

        #region Opravit

        private void toolStripMenuItemOpravit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            int actRow = fce.SelectedRow(dataGridViewNabidka);
            // fce.SelectedRow returns -1 when no row is selected, and the handler then does
            // nothing.
            if (actRow == -1) return;

            // The Pid comes from the hidden column; quantity is passed on as text, while price is
            // parsed to double with the current culture.
            var pid = int.Parse(dataGridViewNabidka["Pid", actRow].Value.ToString());
            var nazev = dataGridViewNabidka[Nazev.Name, actRow].Value.ToString();
            var mnozstvi = dataGridViewNabidka[mnzst.Name, actRow].Value.ToString();
            var cena = double.Parse(dataGridViewNabidka[cenaSDph.Name, actRow].Value.ToString());

            //Create new form
            frmSvarDratyEdit frmEdit = new frmSvarDratyEdit(pid, nazev, mnozstvi, cena);
            frmEdit.StartPosition = FormStartPosition.CenterParent;
            new Localization(frmEdit, AuxToolTip);

            //Get result from modal window
            var result = frmEdit.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Reloading resets the scroll position, so it is saved first and restored after.
                // The row is reselected by index, so the highlight lands on whichever item sorts
                // into that position after the reload.
                int actVisible = dataGridViewNabidka.FirstDisplayedScrollingRowIndex;
                NactiGrid();
                dataGridViewNabidka.FirstDisplayedScrollingRowIndex = actVisible;
                dataGridViewNabidka.Rows[actRow].Selected = true;
            }
        }

        #endregion Opravit

        #region Pridat

        private void toolStripMenuItemPridat_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            //Create new form
            frmSvarDratyEdit frmEdit = new frmSvarDratyEdit(-1);

            frmEdit.StartPosition = FormStartPosition.CenterParent;
            new Localization(frmEdit, AuxToolTip);

            //Get result from modal window
            var result = frmEdit.ShowDialog();
            if (result == DialogResult.OK)
            {
                NactiGrid();

                string tab = " SvarDraty ";
                // After the reload, the new row is located through fce.SelectRowByLastId, using
                // the same padded table name.
                fce.SelectRowByLastId(dataGridViewNabidka, tab);
            }
        }

        #endregion Pridat

        #region Odebrat

        /// <summary>Odebrat polozku a ulozit storno</summary>
        private void toolStripMenuItemOdebrat_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            int actRow = fce.SelectedRow(dataGridViewNabidka);
            if (actRow == -1) return;

            var pid = int.Parse(dataGridViewNabidka["Pid", actRow].Value.ToString());
            var nazev = dataGridViewNabidka[Nazev.Name, actRow].Value.ToString();

            //Confirm for storno
            DialogResult result;
            result = MessageBox.Show(
                string.Format(Translate.LngM(fce.Jazyk, "Opravdu chcete položku [{0}] odebrat"), nazev),
                "Výplaty z pokladny", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer other than Yes cancels the removal before the database is touched.
            if (result != DialogResult.Yes)
                return;

            try
            {
                var tab = " SvarDraty ";
                // The row goes through fce.StornoDbItem and is not deleted directly; the grid is
                // then reloaded so the item no longer shows.
                fce.StornoDbItem(tab, pid, true);
                NactiGrid();

                // A log entry is written with the form title and the removed Pid.
                log klog = new log(Text, -1, 7, pid);
                klog.UlozitLog();

                MessageBox.Show(Translate.LngM(fce.Jazyk, $"Položka byla úspěšně odebrána."),
                    "Výplaty z pokladny", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // An exception from the storno, the reload or the logging ends up here, so the
                // success message is not shown.
                new ErrToLog(ex, Text, true, "Výplaty z pokladny");
            }
        }

        #endregion Odebrat

        #endregion Buttons for data managment

        /// <summary>Double click on the row in grid</summary>
        private void dataGridViewNabidka_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event args are ignored, so the row edited is the one fce.SelectedRow reports,
            // not the clicked cell's index; the version check applies here as well.
            toolStripMenuItemOpravit_Click(null, null);
        }
    }
}
