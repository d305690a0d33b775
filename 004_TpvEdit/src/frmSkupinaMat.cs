/*
 * Maintains material groups in the SQLite table SkupinaMat through a form built on frmBaseEdit. On
 * load, the combo box is filled from SkupinaMat, the change handler is enabled and Bazove passes
 * the table and column names to the base form. Each combo change reloads the grid with the rows
 * whose Stav equals the selected ID. Adding, renaming and removing are started from the buttons or
 * from the overridden menu items, which call the same button handlers. Each successful change
 * reloads the grid through cmbFrm_SelectedIndexChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;


namespace TpvEdit
{
    /// <summary>
    /// Builds its own layout and lets the base class supply the shared menu and state fields, such
    /// as bDontRunHandler, zpusobTb and typK.
    /// </summary>
    public class frmSkupinaMat : frmBaseEdit
    {
        #region CONTROLS ///////////////////////////////////////////////////////////////////////////////////////////////
        private System.ComponentModel.IContainer components;
        private MyButton btnOdstranit;
        private ImageList imageList1;
        private ToolTip toolTip1;
        private MyButton btnEditovat;
        private MyButton btnDetail;
        private MyButton btnZavrit;
        private MylblGradient MylblGradient1;
        /// <summary>
        /// Bound to SkupinaMat with ValueMember ID, so SelectedValue is the filter for the grid and
        /// is also stored in TsAppDesc on insert and rename.
        /// </summary>
        private MyComboBox cmbFrm;
        /// <summary>
        /// Read-only and single-row select, so fce.SelectedRow yields at most one row for the
        /// rename and remove handlers.
        /// </summary>
        private MyDataGridView MyDataGridView1;
        private Label Label1;
        /// <summary>
        /// Hidden column bound to ID, which the rename and remove handlers parse as an int.
        /// </summary>
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colNazev;
        #endregion


        public frmSkupinaMat()
        {
            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// The Load handler turns off AutoGenerateColumns, so only colID and colNazev show, bound
        /// by DataPropertyName. It sets the combo's DataSource before clearing bDontRunHandler, so
        /// selection events raised during binding return early whenever the flag is still set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSkupinaMat));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnOdstranit = new MyButton();
            this.imageList1 = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.btnEditovat = new MyButton();
            this.btnDetail = new MyButton();
            this.btnZavrit = new MyButton();
            this.MylblGradient1 = new MylblGradient();
            this.cmbFrm = new MyComboBox();
            this.MyDataGridView1 = new MyDataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.MyDataGridView1)).BeginInit();
            this.SuspendLayout();

            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOdstranit.BackColor = Color.Gainsboro;
            this.btnOdstranit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOdstranit.ImageIndex = 2;
            this.btnOdstranit.ImageList = this.imageList1;
            this.btnOdstranit.Location = new Point(340, 145);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.RoundCorners = (TpvControls.Corners.All);
            this.btnOdstranit.Size = new Size(101, 23);
            this.btnOdstranit.TabIndex = 23;
            this.btnOdstranit.Text = "Odstranit";
            this.btnOdstranit.Click += new EventHandler(btnOdstranit_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "floppy_16x16.png");
            this.imageList1.Images.SetKeyName(1, "1rightarrow.png");
            this.imageList1.Images.SetKeyName(2, "deletered_16x16.png");
            this.imageList1.Images.SetKeyName(3, "edit2_16x16.png");
            this.imageList1.Images.SetKeyName(4, "x_16x16.png");
            // 
            // btnEditovat
            // 
            this.btnEditovat.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnEditovat.BackColor = Color.Gainsboro;
            this.btnEditovat.DialogResult = DialogResult.Cancel;
            this.btnEditovat.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEditovat.ImageIndex = 4;
            this.btnEditovat.ImageList = this.imageList1;
            this.btnEditovat.Location = new Point(340, 116);
            this.btnEditovat.Name = "btnEditovat";
            this.btnEditovat.RoundCorners = (TpvControls.Corners.All);
            this.btnEditovat.Size = new Size(101, 23);
            this.btnEditovat.TabIndex = 24;
            this.btnEditovat.Text = "Editace...";
            this.btnEditovat.Click += new EventHandler(btnEditovat_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDetail.BackColor = Color.Gainsboro;
            this.btnDetail.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDetail.ImageIndex = 3;
            this.btnDetail.ImageList = this.imageList1;
            this.btnDetail.Location = new Point(340, 87);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.RoundCorners = (TpvControls.Corners.All);
            this.btnDetail.Size = new Size(101, 23);
            this.btnDetail.TabIndex = 21;
            this.btnDetail.Text = "Uprav...";
            this.btnDetail.Click += new EventHandler(btnDetail_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnZavrit.BackColor = Color.Gainsboro;
            this.btnZavrit.DialogResult = DialogResult.Cancel;
            this.btnZavrit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 1;
            this.btnZavrit.ImageList = this.imageList1;
            this.btnZavrit.Location = new Point(340, 367);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = (TpvControls.Corners.All);
            this.btnZavrit.Size = new Size(101, 23);
            this.btnZavrit.TabIndex = 22;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new EventHandler(btnZavrit_Click);
            // 
            // MylblGradient1
            // 
            this.MylblGradient1.Barva1 = Color.DimGray;
            this.MylblGradient1.Barva2 = Color.Black;
            this.MylblGradient1.BarvaPera = Color.Black;
            this.MylblGradient1.Dock = DockStyle.Top;
            this.MylblGradient1.Font = new Font("Segoe UI", 11.25F, ((FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((Byte)(238)));
            this.MylblGradient1.ForeColor = Color.White;
            this.MylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.MylblGradient1.Location = new Point(0, 24);
            this.MylblGradient1.Name = "MylblGradient1";
            this.MylblGradient1.Size = new Size(446, 49);
            this.MylblGradient1.TabIndex = 25;
            this.MylblGradient1.Text = "Údržba skupiny materiálů";
            this.MylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmbFrm
            // 
            this.cmbFrm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbFrm.BorderColor = Color.Black;
            this.cmbFrm.BorderStyle = ButtonBorderStyle.Solid;
            this.cmbFrm.CrossDisabled = false;
            this.cmbFrm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFrm.FormattingEnabled = true;
            this.cmbFrm.Location = new Point(94, 87);
            this.cmbFrm.Name = "cmbFrm";
            this.cmbFrm.Size = new Size(240, 21);
            this.cmbFrm.TabIndex = 27;
            this.cmbFrm.SelectedIndexChanged += new EventHandler(cmbFrm_SelectedIndexChanged);
            // 
            // MyDataGridView1
            // 
            this.MyDataGridView1.AllowUserToAddRows = false;
            this.MyDataGridView1.AllowUserToDeleteRows = false;
            this.MyDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.MyDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MyDataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.MyDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.MyDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.colID,
            this.colNazev});
            this.MyDataGridView1.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.MyDataGridView1.CustomSelectionBackColor = Color.Silver;
            this.MyDataGridView1.CustomSelectionForeColor = Color.Black;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.MyDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.MyDataGridView1.DrawString = "Text";
            this.MyDataGridView1.Location = new Point(3, 114);
            this.MyDataGridView1.MultiSelect = false;
            this.MyDataGridView1.Name = "MyDataGridView1";
            this.MyDataGridView1.ReadOnly = true;
            this.MyDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MyDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MyDataGridView1.Size = new Size(331, 276);
            this.MyDataGridView1.TabIndex = 26;
            this.MyDataGridView1.UseAlternateRowsCellsStyle = true;
            this.MyDataGridView1.UseBorderSelectedCell = false;
            this.MyDataGridView1.UseBorderSelectedRow = true;
            this.MyDataGridView1.UseClearSelection = false;
            this.MyDataGridView1.UseCustomSelection = false;
            this.MyDataGridView1.UsePaintBackground = false;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "ID";
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colNazev
            // 
            this.colNazev.DataPropertyName = "Text";
            this.colNazev.HeaderText = "Název";
            this.colNazev.Name = "colNazev";
            this.colNazev.ReadOnly = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 90);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(66, 13);
            this.Label1.TabIndex = 28;
            this.Label1.Text = "Skupina mat.";
            // 
            // frmSkupinaMat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new Size(446, 392);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmbFrm);
            this.Controls.Add(this.MyDataGridView1);
            this.Controls.Add(this.MylblGradient1);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.btnEditovat);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnZavrit);
            this.MinimumSize = new Size(450, 400);
            this.Name = "frmSkupinyMat";
            this.Text = "Údržba skupiny materiálů";
            this.Load += new EventHandler((object sender, EventArgs e) =>
            {
                this.MyDataGridView1.AutoGenerateColumns = false;
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "select ID, (case when TsTicks = 0 then 0 else 1 end) Stav, Text from SkupinaMat order by Poradi";
                this.cmbFrm.DataSource = ado.ReturnDataTable();
                this.cmbFrm.ValueMember = "ID";
                this.cmbFrm.DisplayMember = "Text";
                bDontRunHandler = false;
                Bazove();
                this.cmbFrm.SelectedValue = "XX";
            });
            this.Controls.SetChildIndex(this.btnZavrit, 0);
            this.Controls.SetChildIndex(this.btnDetail, 0);
            this.Controls.SetChildIndex(this.btnEditovat, 0);
            this.Controls.SetChildIndex(this.btnOdstranit, 0);
            this.Controls.SetChildIndex(this.MylblGradient1, 0);
            this.Controls.SetChildIndex(this.MyDataGridView1, 0);
            this.Controls.SetChildIndex(this.cmbFrm, 0);
            this.Controls.SetChildIndex(this.Label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.MyDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// Sets the base-class table and column names to SkupinaMat and Text, and shows the
        /// separator, delete-all and import menu items. Load calls it after the handler flag is
        /// cleared.
        /// </summary>
        public void Bazove()
        {
            zpusobTb = "SkupinaMat";
            zpusobColNazev = "Text";
            normativyTb = "SkupinaMat";
            normativyColCas = "Text";
            normativyColIdZpusob = "SkupinaMat";
            toolStripSeparatorEditace.Visible = true;
            toolStripMenuItemOdstranitVse.Visible = true;
            toolStripMenuItemImportovatData.Visible = true;
        }


        /// <summary>
        /// The menu's New item reaches the insert path in btnEditovat_Click; the handlers ignore
        /// sender and e, so nulls are fine.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            btnEditovat_Click(null, null); //pro lepší přehled nejsou eventy v jedné rutině
        }


        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnDetail_Click(null, null); //pro lepší přehled nejsou eventy v jedné rutině
        }


        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btnOdstranit_Click(null, null); //pro lepší přehled nejsou eventy v jedné rutině
        }


        /// <summary>
        /// Reloads the grid after the base import so imported rows show for the current combo
        /// value.
        /// </summary>
        protected override void toolStripMenuItemImportovatData_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItemImportovatData_Click(sender, e);
            cmbFrm_SelectedIndexChanged(null, null);
        }


        private void cmbFrm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
                return;
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "select ID, Text from SkupinaMat where Stav = @Stav order by Poradi";
            string stav = cmbFrm.SelectedValue.ToString();
            ado.AddParameter("@Stav", stav);
            this.MyDataGridView1.DataSource = ado.ReturnDataTable();
            fce.setColumnsWidth(this.MyDataGridView1, false, 55, true, false);
            typK = this.cmbFrm.SelectedValue.ToString();
        }


        /// <summary>
        /// Renames the selected group: check edit rights, read the ID from the hidden column,
        /// prompt with the current name, then reject an unchanged name or a duplicate. It saves
        /// history and runs the update in one transaction; any exception rejects that transaction
        /// and is logged.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;
            int row = fce.SelectedRow(this.MyDataGridView1);
            if (row == -1)
                return;
            int id = int.Parse(this.MyDataGridView1[colID.Name, row].Value.ToString());
            InputBoxResult input = InputBox.Show(Translate.LngM("frmSkupinaMat", "tbYouEditSkupinaMat"), "Tpv vždycky", this.MyDataGridView1[colNazev.Name, row].FormattedValue.ToString());
            AdoSQLite ado = new AdoSQLite();
            try
            {
                if (input.ReturnCode == DialogResult.OK)
                {
                    // Exact string comparison, so changing only letter case or spaces counts as a
                    // change and passes on to the duplicate check.
                    if (input.Text == this.MyDataGridView1[colNazev.Name, row].FormattedValue.ToString())
                    {
                        MessageBox.Show(Translate.LngM("frmSkupinaMat", "tbGodJobNothingToDo"), "Tpv vždycky", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The duplicate test trims and lowercases both sides, counts only rows whose
                    // TsTicks is non-zero and skips the edited row itself; for example " Ocel "
                    // matches an existing "ocel" on another ID.
                    ado.SetQuery = "select count(*) from SkupinaMat where (case when TsTicks = 0 then 0 else 1 end) = 1 and lower(rtrim(ltrim(Text))) = lower(rtrim(ltrim(@Text))) and ID != @ID";
                    ado.AddParameter("@Text", input.Text);
                    ado.AddParameter("@ID", id);
                    int count = int.Parse(ado.ReturnOneValue());
                    if (count > 0)
                    {
                        MessageBox.Show(Translate.LngM("frmSkupinaMat", "tbSkupinaMatAlreadyExists"), "Tpv vždycky", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    //uchováme historii
                    ado = new AdoSQLite();
                    // Runs before the update so the history copy holds the old values of the row.
                    ado.SetQuery = fce.GetQueryForSaveHistory("SkupinaMat");
                    ado.AddParameter("@ID", id);
                    ado.ExcecuteCommandTransaction();
                    //provedeme opravu
                    ado.SetQuery = "update SkupinaMat set Text = @Text, TsTicks = @TsTicks, TsMachine = @TsMachine, TsUser = @TsUser, TsApp = @TsApp, TsAppDesc = @TsAppDesc where ID = @ID "; ;
                    ado.AddParameter("@Text", input.Text);
                    ado.AddParameter("@ID", id);
                    // A fresh timestamp keeps TsTicks non-zero, so the row still counts in the
                    // duplicate checks, which test TsTicks = 0.
                    ado.AddParameter("@TsTicks", DateTime.Now);
                    ado.AddParameter("@TsMachine", Environment.MachineName);
                    ado.AddParameter("@TsUser", Environment.UserName);
                    ado.AddParameter("@TsApp", App.LogonName);
                    ado.AddParameter("@TsAppDesc", this.cmbFrm.SelectedValue.ToString());
                    ado.ExcecuteCommandTransaction();

                    ado.ConfirmTransaction();
                    cmbFrm_SelectedIndexChanged(null, null); //nic jiného nezbývá než znovu načíst data
                    MessageBox.Show(Translate.LngM("frmSkupinaMat", "tbActionOK"), "Tpv vždycky", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ado.RejectTransaction();
                new ErrToLog(ex, this.Text, true, "Tpv vždycky");
            }
        }


        /// <summary>
        /// Inserts a new group after the same trimmed, case-insensitive duplicate check, with no ID
        /// to exclude. It runs as a single command with no transaction, writes a log entry and then
        /// reloads the grid.
        /// </summary>
        private void btnEditovat_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;
            InputBoxResult input = InputBox.Show(Translate.LngM("frmSkupinaMat", "tbInputNewSkupinaMat"), "Tpv vždycky", string.Empty);
            if (input.ReturnCode == DialogResult.OK)
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "select count(*) from SkupinaMat where (case when TsTicks = 0 then 0 else 1 end) = 1 and lower(rtrim(ltrim(Text))) = lower(rtrim(ltrim(@Text)))";
                ado.AddParameter("@Text", input.Text);
                int count = ado.ReturnIntOneValue();
                if (count != 0)
                {
                    MessageBox.Show(Translate.LngM("frmSkupinaMat", "tbSkupinaMatAlreadyExists"), "Tpv vždycky", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                ado = new AdoSQLite();
                ado.SetQuery = "insert into SkupinaMat (Text, TsTicks, TsMachine, TsUser, TsApp, TsAppDesc) values (@Text, @TsTicks, @TsMachine, @TsUser, @TsApp, @StavTab)";
                ado.AddParameter("@Text", input.Text);
                ado.AddParameter("@TsTicks", DateTime.Now);
                ado.AddParameter("@TsMachine", Environment.MachineName);
                ado.AddParameter("@TsUser", Environment.UserName);
                ado.AddParameter("@TsApp", App.LogonName);
                // The @StavTab parameter fills the TsAppDesc column with the selected combo ID.
                ado.AddParameter("@StavTab", this.cmbFrm.SelectedValue.ToString());
                ado.ExecuteCommand();
                log logEntry = new log(this.Text, 10, 6, -1);
                logEntry.UlozitLog();
                cmbFrm_SelectedIndexChanged(null, null);
            }
        }


        /// <summary>
        /// After a Yes confirmation that shows the row's name, it hands the row ID to
        /// fce.StornoDbItem. It then reloads the grid, logs the removal with that ID and reports
        /// success; any exception is written through ErrToLog.
        /// </summary>
        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;
            int row = fce.SelectedRow(this.MyDataGridView1);
            if (row == -1)
                return;
            int id = int.Parse(this.MyDataGridView1[colID.Name, row].Value.ToString());
            DialogResult result = MessageBox.Show(string.Format(Translate.LngM("frmSkupinaMat", "tbAreYouSureDeleteSkupinaMat"), this.MyDataGridView1[colNazev.Name, row].FormattedValue.ToString()), "Tpv vždycky", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    fce.StornoDbItem("SkupinaMat", id, true);
                    cmbFrm_SelectedIndexChanged(null, null);
                    log logEntry = new log(this.Text, -1, 7, id);
                    logEntry.UlozitLog();
                    MessageBox.Show(Translate.LngM("frmSkupinaMat", "tbActionOK"), "Tpv vždycky", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, this.Text, true, "Tpv vždycky");
                }
            }
        }


        /// <summary>
        /// btnZavrit is also the form's CancelButton, so Escape runs this too.
        /// </summary>
        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
