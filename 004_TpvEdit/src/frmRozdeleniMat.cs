/*
 * Keeps a list of named entries in STO_RozdeleniMat, each tied to a warehouse from STO_Sklady, and
 * lets the user add, rename or remove them. Load fills the warehouse combo, sets up the inherited
 * edit form through Bazove, and loads the grid. sklad_SelectedIndexChanged is the one reload
 * routine, and add, rename, remove and import call it after they succeed. Buttons and the
 * inherited menu items share the same handlers, and each edit first passes
 * fce.EnableEditForUltimateVersion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;
namespace TpvEdit
{
    public class frmRozdeleniMat : frmBaseEdit
    {
        #region instance designer

        #region konstruktor
        public frmRozdeleniMat()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the image list and the tool tip, before the
        /// base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this attaches the Load handler that binds the warehouse combo and
        /// does the first grid load. The grid columns bind by DataPropertyName to the ItemID and
        /// Nazev columns of the queries below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRozdeleniMat));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mBtnPridat = new TpvControls.MyButton();
            this.ilSmall = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mBtnStorno = new TpvControls.MyButton();
            this.mBtnUpravit = new TpvControls.MyButton();
            this.mBtnZavrit = new TpvControls.MyButton();
            this.mlblHeader = new TpvControls.MylblGradient();
            this.mDataGridList = new TpvControls.MyDataGridView();
            this.columnItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboxSklad = new TpvControls.MyComboBox();
            this.mLblSklad = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mDataGridList)).BeginInit();
            this.SuspendLayout();
            // 
            // mBtnPridat
            // 
            this.mBtnPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mBtnPridat.BackColor = System.Drawing.Color.Gainsboro;
            this.mBtnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mBtnPridat.ImageIndex = 2;
            this.mBtnPridat.ImageList = this.ilSmall;
            this.mBtnPridat.Location = new System.Drawing.Point(340, 145);
            this.mBtnPridat.Name = "mBtnPridat";
            this.mBtnPridat.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.LeftTop | TpvControls.Corners.RightTop) | TpvControls.Corners.LeftBottom) | TpvControls.Corners.RightBottom)));
            this.mBtnPridat.Size = new System.Drawing.Size(101, 23);
            this.mBtnPridat.TabIndex = 23;
            this.mBtnPridat.Text = "Přidat";
            this.mBtnPridat.Click += new System.EventHandler(this.btnPridat_Click);
            // 
            // ilSmall
            // 
            this.ilSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSmall.ImageStream")));
            this.ilSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSmall.Images.SetKeyName(0, "erase.png");
            this.ilSmall.Images.SetKeyName(1, "cancel.png");
            this.ilSmall.Images.SetKeyName(2, "add_new.png");
            this.ilSmall.Images.SetKeyName(3, "pencil.png");
            this.ilSmall.Images.SetKeyName(4, "cross.png");
            // 
            // mBtnStorno
            // 
            this.mBtnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mBtnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.mBtnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mBtnStorno.ImageIndex = 4;
            this.mBtnStorno.ImageList = this.ilSmall;
            this.mBtnStorno.Location = new System.Drawing.Point(340, 116);
            this.mBtnStorno.Name = "mBtnStorno";
            this.mBtnStorno.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.LeftTop | TpvControls.Corners.RightTop) | TpvControls.Corners.LeftBottom) | TpvControls.Corners.RightBottom)));
            this.mBtnStorno.Size = new System.Drawing.Size(101, 23);
            this.mBtnStorno.TabIndex = 24;
            this.mBtnStorno.Text = "Storno";
            this.mBtnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // mBtnUpravit
            // 
            this.mBtnUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mBtnUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.mBtnUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mBtnUpravit.ImageIndex = 3;
            this.mBtnUpravit.ImageList = this.ilSmall;
            this.mBtnUpravit.Location = new System.Drawing.Point(340, 87);
            this.mBtnUpravit.Name = "mBtnUpravit";
            this.mBtnUpravit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.LeftTop | TpvControls.Corners.RightTop) | TpvControls.Corners.LeftBottom) | TpvControls.Corners.RightBottom)));
            this.mBtnUpravit.Size = new System.Drawing.Size(101, 23);
            this.mBtnUpravit.TabIndex = 21;
            this.mBtnUpravit.Text = "Upravit";
            this.mBtnUpravit.Click += new System.EventHandler(this.btnUpravit_Click);
            // 
            // mBtnZavrit
            // 
            this.mBtnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mBtnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.mBtnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mBtnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mBtnZavrit.ImageIndex = 1;
            this.mBtnZavrit.ImageList = this.ilSmall;
            this.mBtnZavrit.Location = new System.Drawing.Point(340, 367);
            this.mBtnZavrit.Name = "mBtnZavrit";
            this.mBtnZavrit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.LeftTop | TpvControls.Corners.RightTop) | TpvControls.Corners.LeftBottom) | TpvControls.Corners.RightBottom)));
            this.mBtnZavrit.Size = new System.Drawing.Size(101, 23);
            this.mBtnZavrit.TabIndex = 22;
            this.mBtnZavrit.Text = "Zavřít";
            this.mBtnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // mlblHeader
            // 
            this.mlblHeader.Barva1 = System.Drawing.Color.DimGray;
            this.mlblHeader.Barva2 = System.Drawing.Color.Black;
            this.mlblHeader.BarvaPera = System.Drawing.Color.Black;
            this.mlblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mlblHeader.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mlblHeader.ForeColor = System.Drawing.Color.White;
            this.mlblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mlblHeader.Location = new System.Drawing.Point(0, 24);
            this.mlblHeader.Name = "mlblHeader";
            this.mlblHeader.Size = new System.Drawing.Size(446, 49);
            this.mlblHeader.TabIndex = 25;
            this.mlblHeader.Text = "Správa skladů";
            this.mlblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mDataGridList
            // 
            this.mDataGridList.AllowUserToAddRows = false;
            this.mDataGridList.AllowUserToDeleteRows = false;
            this.mDataGridList.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.mDataGridList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.mDataGridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDataGridList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.mDataGridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mDataGridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnItemId,
            this.columnNazev});
            this.mDataGridList.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.mDataGridList.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.mDataGridList.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mDataGridList.DefaultCellStyle = dataGridViewCellStyle3;
            this.mDataGridList.DrawString = "Nemáte zadány žádné skladu";
            this.mDataGridList.Location = new System.Drawing.Point(3, 114);
            this.mDataGridList.MultiSelect = false;
            this.mDataGridList.Name = "mDataGridList";
            this.mDataGridList.ReadOnly = true;
            this.mDataGridList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.mDataGridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mDataGridList.Size = new System.Drawing.Size(331, 276);
            this.mDataGridList.TabIndex = 26;
            this.mDataGridList.UseAlternateRowsCellsStyle = true;
            this.mDataGridList.UseBorderSelectedCell = false;
            this.mDataGridList.UseBorderSelectedRow = true;
            this.mDataGridList.UseClearSelection = false;
            this.mDataGridList.UseCustomSelection = false;
            this.mDataGridList.UsePaintBackground = false;
            // 
            // columnItemId
            // 
            this.columnItemId.DataPropertyName = "ItemID";
            this.columnItemId.HeaderText = "ItemID";
            this.columnItemId.Name = "columnItemId";
            this.columnItemId.ReadOnly = true;
            this.columnItemId.Visible = false;
            // 
            // columnNazev
            // 
            this.columnNazev.DataPropertyName = "Nazev";
            this.columnNazev.HeaderText = "Název";
            this.columnNazev.Name = "columnNazev";
            this.columnNazev.ReadOnly = true;
            // 
            // cboxSklad
            // 
            this.cboxSklad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxSklad.BorderColor = System.Drawing.Color.Black;
            this.cboxSklad.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboxSklad.CrossDisabled = false;
            this.cboxSklad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSklad.FormattingEnabled = true;
            this.cboxSklad.Location = new System.Drawing.Point(94, 87);
            this.cboxSklad.Name = "cboxSklad";
            this.cboxSklad.Size = new System.Drawing.Size(240, 21);
            this.cboxSklad.TabIndex = 27;
            this.cboxSklad.SelectedIndexChanged += new System.EventHandler(this.sklad_SelectedIndexChanged);
            // 
            // mLblSklad
            // 
            this.mLblSklad.AutoSize = true;
            this.mLblSklad.Location = new System.Drawing.Point(12, 90);
            this.mLblSklad.Name = "mLblSklad";
            this.mLblSklad.Size = new System.Drawing.Size(66, 13);
            this.mLblSklad.TabIndex = 28;
            this.mLblSklad.Text = "Výchozí sklad";
            // 
            // frmRozdeleniMat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mBtnZavrit;
            this.ClientSize = new System.Drawing.Size(446, 392);
            this.Controls.Add(this.mLblSklad);
            this.Controls.Add(this.cboxSklad);
            this.Controls.Add(this.mDataGridList);
            this.Controls.Add(this.mlblHeader);
            this.Controls.Add(this.mBtnPridat);
            this.Controls.Add(this.mBtnStorno);
            this.Controls.Add(this.mBtnUpravit);
            this.Controls.Add(this.mBtnZavrit);
            this.MinimumSize = new System.Drawing.Size(450, 400);
            this.Name = "frmRozdeleniMat";
            this.Text = "Správa skladů";
            Load += new System.EventHandler((a, e) => {
              mDataGridList.AutoGenerateColumns = false;
              AdoSQLite a1 = new AdoSQLite();
              a1.SetQuery = "select SkladID, Nazev from STO_Sklady";
              cboxSklad.DataSource = a1.ReturnDataTable();
              cboxSklad.ValueMember = "SkladID";
              cboxSklad.DisplayMember = "Nazev";
              bDontRunHandler = false;
              Bazove();
              cboxSklad.SelectedValue = "0";
              // je-li sklad "0" vybrán už od nastavení DataSource, výběr se nezmění a položky by se nenačetly
              sklad_SelectedIndexChanged(null, null);
            });
            this.Controls.SetChildIndex(this.mBtnZavrit, 0);
            this.Controls.SetChildIndex(this.mBtnUpravit, 0);
            this.Controls.SetChildIndex(this.mBtnStorno, 0);
            this.Controls.SetChildIndex(this.mBtnPridat, 0);
            this.Controls.SetChildIndex(this.mlblHeader, 0);
            this.Controls.SetChildIndex(this.mDataGridList, 0);
            this.Controls.SetChildIndex(this.cboxSklad, 0);
            this.Controls.SetChildIndex(this.mLblSklad, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mDataGridList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region definice komponent
        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton mBtnPridat;
        private System.Windows.Forms.ImageList ilSmall;
        private System.Windows.Forms.ToolTip toolTip;
        private TpvControls.MyButton mBtnStorno;
        private TpvControls.MyButton mBtnUpravit;
        private TpvControls.MyButton mBtnZavrit;
        private TpvControls.MylblGradient mlblHeader;
        private TpvControls.MyComboBox cboxSklad;
        private TpvControls.MyDataGridView mDataGridList;
        private System.Windows.Forms.Label mLblSklad;
        /// <summary>
        /// Hidden column holding the row key. Edit and delete read it by name and parse it with
        /// int.Parse, so the grid query must keep returning ItemID.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn columnItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNazev;
        #endregion
        #endregion

        /// <summary>
        /// Gives the inherited edit form the table and column names it works with, and shows the
        /// separator, delete-all and import menu items. Load calls it after the combo is bound and
        /// before the first grid load.
        /// </summary>
        public void Bazove()
        {
            zpusobColNazev = "NazevSkladu";
            normativyTb = "STO_RozdeleniMat";
            normativyColCas = "Nazev";
            normativyColIdZpusob = "IdSklad";
            toolStripSeparatorEditace.Visible = true;
            toolStripMenuItemOdstranitVse.Visible = true;
            toolStripMenuItemImportovatData.Visible = true;
        }

        /// <summary>
        /// The menu's new, edit and remove items reuse the button handlers, so both paths get the
        /// same version check, selection check and reload. Remove maps to the Storno handler.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            btnPridat_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnUpravit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btnStorno_Click(null, null);
        }

        protected override void toolStripMenuItemImportovatData_Click(object sender, EventArgs e)
        {
            // The base import runs first, and the grid is then reloaded so it shows the table as
            // it is after the import.
            base.toolStripMenuItemImportovatData_Click(sender, e);
            sklad_SelectedIndexChanged(null, null);
        }

        private void sklad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns at once while bDontRunHandler is set. Load clears the flag only after the
            // combo's DataSource, ValueMember and DisplayMember are set.
            if (bDontRunHandler) {
                return;
            }
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "select ItemID, Nazev from STO_RozdeleniMat where IdSklad = @IdSklad";
            // SelectedValue holds the SkladID of the chosen combo row and is passed as a string,
            // for example "0" for the warehouse that Load selects.
            string sklad = cboxSklad.SelectedValue.ToString();
            ado.AddParameter("@IdSklad", sklad);
            mDataGridList.DataSource = ado.ReturnDataTable();
            fce.setColumnsWidth(mDataGridList, false, 55, true, false);
            // The same warehouse id is also kept in the inherited typK field.
            typK = cboxSklad.SelectedValue.ToString();
        }

        private void btnUpravit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) {
                return;
            }
            // SelectedRow returns -1 when no row is selected, and the edit then stops without a
            // message.
            int radek = fce.SelectedRow(mDataGridList);
            if (radek == -1) {
                return;
            }
            int id = int.Parse(mDataGridList[columnItemId.Name, radek].Value.ToString());
            string puvodniNazev = mDataGridList[columnNazev.Name, radek].FormattedValue.ToString();
            InputBoxResult vysledek = InputBox.Show(Translate.LngM("frmRozdeleniMat_Upravit", "Zadejte nový název"), "TPV", puvodniNazev);
            AdoSQLite ado = new AdoSQLite();
            try {
                if (vysledek.ReturnCode != DialogResult.OK) {
                    return;
                }
                // An OK with unchanged text is rejected before any database work, so no history
                // row or update is written for it.
                if (vysledek.Text == mDataGridList[columnNazev.Name, radek].FormattedValue.ToString()) {
                    MessageBox.Show(Translate.LngM("msgNazevNezmenen", "Název nebyl změněn."), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The duplicate check leaves out the edited row itself and does not filter by
                // IdSklad, so names stay unique across all warehouses. For example, renaming item
                // 5 to a name held by item 7 gives a count of 1 and stops the rename.
                ado.SetQuery = "select count(*) from STO_RozdeleniMat where Nazev = @Nazev and ItemID <> @ItemID";
                ado.AddParameter("@Nazev", vysledek.Text);
                ado.AddParameter("@ItemID", id);
                if (int.Parse(ado.ReturnOneValue()) > 0) {
                    MessageBox.Show(Translate.LngM("msgNazevExistuje", "Zadaný název již existuje."), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The history query for this item runs before the update in the same transaction.
                // ConfirmTransaction commits both only after the update succeeds, and any
                // exception is caught below, where the transaction is rejected.
                ado = new AdoSQLite();
                ado.SetQuery = fce.GetQueryForSaveHistory("STO_RozdeleniMat");
                ado.AddParameter("@ItemID", id);
                ado.ExcecuteCommandTransaction();

                ado.SetQuery = "update STO_RozdeleniMat set Nazev = @Nazev, Zmeneno = @Datum, Pocitac = @Pocitac, Uzivatel = @Uzivatel, Prihlaseni = @Logon where ItemID = @ItemID";
                ado.AddParameter("@Nazev", vysledek.Text);
                ado.AddParameter("@ItemID", id);
                ado.AddParameter("@Datum", DateTime.Now);
                ado.AddParameter("@Pocitac", Environment.MachineName);
                ado.AddParameter("@Uzivatel", Environment.UserName);
                ado.AddParameter("@Logon", App.LogonName);
                ado.ExcecuteCommandTransaction();
                ado.ConfirmTransaction();

                sklad_SelectedIndexChanged(null, null);
                MessageBox.Show(Translate.LngM("msgZmenaUlozena", "Změna byla uložena."), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                ado.RejectTransaction();
                // On failure the grid is not reloaded and no success message is shown.
                new ErrToLog(ex, this.Text, true, "TPV");
            }
        }

        private void btnPridat_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) {
                return;
            }
            InputBoxResult vysledek = InputBox.Show(Translate.LngM("frmRozdeleniMat_Novy", "Zadejte název"), "TPV", string.Empty);
            if (vysledek.ReturnCode != DialogResult.OK) {
                return;
            }
            AdoSQLite ado = new AdoSQLite();
            // Unlike the rename, this check compares against every row in the table and runs
            // outside any transaction with the insert.
            ado.SetQuery = "select count(*) from STO_RozdeleniMat where Nazev = @nazev";
            ado.AddParameter("@nazev", vysledek.Text);
            if (ado.ReturnIntOneValue() != 0) {
                MessageBox.Show(Translate.LngM("msgNazevExistuje", "Zadaný název již existuje."), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ado = new AdoSQLite();
            // The new row is attached to the warehouse selected in the combo. It carries the same
            // change fields as a rename: time, machine, Windows user and logon name.
            ado.SetQuery = "insert into STO_RozdeleniMat (Nazev, Zmeneno, Pocitac, Uzivatel, Prihlaseni, IdSklad) values (@NazevNovy, @Datum, @Pocitac, @Uzivatel, @Logon, @Sklad)";
            ado.AddParameter("@NazevNovy", vysledek.Text);
            ado.AddParameter("@Datum", DateTime.Now);
            ado.AddParameter("@Pocitac", Environment.MachineName);
            ado.AddParameter("@Uzivatel", Environment.UserName);
            ado.AddParameter("@Logon", App.LogonName);
            ado.AddParameter("@Sklad", cboxSklad.SelectedValue.ToString());
            ado.ExecuteCommand();

            // The log entry and the grid reload happen only after ExecuteCommand returns.
            log zaznam = new log(this.Text, 10, 6, -1);
            zaznam.UlozitLog();
            sklad_SelectedIndexChanged(null, null);
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) {
                return;
            }
            int radek = fce.SelectedRow(mDataGridList);
            if (radek == -1) {
                return;
            }
            int id = int.Parse(mDataGridList[columnItemId.Name, radek].Value.ToString());
            // The name is read only for the confirmation text. The row itself is handed to
            // fce.StornoDbItem by table name and id.
            string nazev = mDataGridList[columnNazev.Name, radek].FormattedValue.ToString();
            DialogResult odpoved = MessageBox.Show(string.Format(Translate.LngM("msgOpravduOdstranit", "Opravdu chcete odstranit položku {0}?"), nazev), "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (odpoved != DialogResult.Yes) {
                return;
            }
            try {
                fce.StornoDbItem("STO_RozdeleniMat", id, true);
                // The reload and the log entry with the item id happen only when StornoDbItem does
                // not throw. Failures go to ErrToLog instead.
                sklad_SelectedIndexChanged(null, null);
                log zaznam = new log(this.Text, -1, 7, id);
                zaznam.UlozitLog();
                MessageBox.Show(Translate.LngM("msgZaznamOdstranen", "Záznam byl odstraněn."), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                new ErrToLog(ex, this.Text, true, "TPV");
            }
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            // The same button is the form's CancelButton with DialogResult Cancel, so Escape
            // closes the form as well.
            Close();
        }
    }
}
