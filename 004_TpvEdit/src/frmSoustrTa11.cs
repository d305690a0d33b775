/*
 * A dialog that shows the Podil_vykaz rows for one type id in an editable grid and lets the user
 * change two numbers per row: PocetCellKZobrazeni and PomerZobrazeni. When the form loads,
 * NactiGrid fills the grid using the id_Typ given to the constructor. On accept, both cells of
 * every row must parse as doubles. The same row values are then written to two records, the row's
 * ID and its ID_PodilTW, in one transaction that is confirmed after the last row or rejected on
 * any exception.
 */
namespace TpvEdit
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using tpv;
    using TpvControls;

    public class frmSoustrTa11 : TpvEdit.frmBaseEdit
    {
        private IContainer components;
        private ErrorProvider errorProvider1;
        private ImageList ImageListButtons;
        private MyButton MyButtonCancel;
        private MyButton MyButtonOk;
        private MylblGradient MylblGradient1;
        private MyDataGridView MyVybranaSS;
        private DataGridViewTextBoxColumn MyVybranaSS_ID_Podil;
        private DataGridViewTextBoxColumn MyVybranaSS_ID_PodilTW;
        private DataGridViewTextBoxColumn NazevSubsystemu;
        private DataGridViewTextBoxColumn PocetCellKTisku;
        private DataGridViewTextBoxColumn PomerZobrazeni;

        public frmSoustrTa11(Int32 id_Typ)
        {
            this.InitializeComponent();
            // NactiGrid reads this when the Load event fires, which happens after the constructor
            // has run.
            this.id_Typ = id_Typ;
        }

        private void frmSoustrTa11_Load(object sender, EventArgs e)
        {
            // Only the five designer columns, bound through DataPropertyName, are shown; the other
            // columns returned by SELECT * get no grid column.
            this.MyVybranaSS.AutoGenerateColumns = false;
            fce.DisableDataGridViewSorting(this.MyVybranaSS);
            this.NactiGrid();
            // Hides the editing menu item that comes with the base form.
            toolStripMenuItemEditace.Visible = false;
        }

        private void MyButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MyButtonOk_Click(object sender, EventArgs e)
        {
            // If this check returns false, nothing is validated or saved.
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            // Collects the 1-based numbers of invalid rows. For example, bad rows at indexes 0 and
            // 2 give "1, 3, ".
            String MySSPomer = String.Empty;
            this.errorProvider1.Clear();
            for (Int32 i = 0; i < this.MyVybranaSS.Rows.Count; i++)
            {
                String val = this.MyVybranaSS[this.PocetCellKTisku.Index, i].FormattedValue.ToString();
                // PomerZobrazeni is checked only if PocetCellKTisku passes, so a row with both
                // cells bad is listed once.
                if (!fce.IsDouble(val))
                {
                    MySSPomer = MySSPomer + (i + 1) + ", ";
                }
                else
                {
                    val = this.MyVybranaSS[this.PomerZobrazeni.Index, i].FormattedValue.ToString();
                    if (!fce.IsDouble(val))
                    {
                        MySSPomer = MySSPomer + (i + 1) + ", ";
                    }
                }
            }
            // A single invalid row blocks the whole save, and the error icon is placed next to the
            // grid.
            if (MySSPomer != String.Empty)
            {
                this.errorProvider1.SetError(this.MyVybranaSS, Translate.LngM("Neplatná hodnota v řádku: ", "Invalid value in row: ") + MySSPomer);
                return;
            }
            AdoSQLite db = new AdoSQLite();
            try
            {
                for (Int32 i = 0; i < this.MyVybranaSS.Rows.Count; i++)
                {
                    // Each of the two records is first passed to fce.GetQueryForSaveHistory as a
                    // SELECT in the transaction, before it is updated.
                    db.SetQuery = fce.GetQueryForSaveHistory("SELECT ID FROM Podil_vykaz WHERE ID = @ID");
                    db.AddParameter("@ID", this.MyVybranaSS[this.MyVybranaSS_ID_Podil.Index, i].Value);
                    db.ExcecuteCommandTransaction();
                    db.SetQuery = fce.GetQueryForSaveHistory("SELECT ID FROM Podil_vykaz WHERE ID = @ID");
                    db.AddParameter("@ID", this.MyVybranaSS[this.MyVybranaSS_ID_PodilTW.Index, i].Value);
                    db.ExcecuteCommandTransaction();
                    // The first update targets the row's ID. The second one below repeats it for
                    // ID_PodilTW with identical values and audit data (time, machine name, user
                    // name, App.LogonName).
                    db.SetQuery = "UPDATE Podil_vykaz SET " +
                        "      PomerZobrazeni = @PomerZobrazeni, PocetCellKZobrazeni = @PocetCellKZobrazeni, Zmenil_Datum = @Zmenil_Datum,  [Zmenil_Nazev_PC] = @Zmenil_Nazev_PC,  [Zmenil_Jmeno_Uziv] = @Zmenil_Jmeno_Uziv,  [Zmenil_UPN] = @Zmenil_UPN " +
                        " WHERE ID = @ID ";
                    // The formatted cell text goes to AddParameterAsDouble, and this is the same
                    // string that fce.IsDouble accepted above.
                    db.AddParameterAsDouble("@PomerZobrazeni", this.MyVybranaSS[this.PomerZobrazeni.Index, i].FormattedValue.ToString());
                    db.AddParameterAsDouble("@PocetCellKZobrazeni", this.MyVybranaSS[this.PocetCellKTisku.Index, i].FormattedValue.ToString());
                    db.AddParameter("@ID", this.MyVybranaSS[this.MyVybranaSS_ID_Podil.Index, i].Value);
                    db.AddParameter("@Zmenil_Datum", DateTime.Now);
                    db.AddParameter("@Zmenil_Nazev_PC", Environment.MachineName);
                    db.AddParameter("@Zmenil_Jmeno_Uziv", Environment.UserName);
                    db.AddParameter("@Zmenil_UPN", App.LogonName);
                    db.ExcecuteCommandTransaction();
                    db.SetQuery = "UPDATE Podil_vykaz SET " +
                        "      PomerZobrazeni = @PomerZobrazeni, PocetCellKZobrazeni = @PocetCellKZobrazeni, Zmenil_Datum = @Zmenil_Datum,  [Zmenil_Nazev_PC] = @Zmenil_Nazev_PC,  [Zmenil_Jmeno_Uziv] = @Zmenil_Jmeno_Uziv,  [Zmenil_UPN] = @Zmenil_UPN " +
                        " WHERE ID = @ID ";
                    db.AddParameterAsDouble("@PomerZobrazeni", this.MyVybranaSS[this.PomerZobrazeni.Index, i].FormattedValue.ToString());
                    db.AddParameterAsDouble("@PocetCellKZobrazeni", this.MyVybranaSS[this.PocetCellKTisku.Index, i].FormattedValue.ToString());
                    db.AddParameter("@ID", this.MyVybranaSS[this.MyVybranaSS_ID_PodilTW.Index, i].Value);
                    db.AddParameter("@Zmenil_Datum", DateTime.Now);
                    db.AddParameter("@Zmenil_Nazev_PC", Environment.MachineName);
                    db.AddParameter("@Zmenil_Jmeno_Uziv", Environment.UserName);
                    db.AddParameter("@Zmenil_UPN", App.LogonName);
                    db.ExcecuteCommandTransaction();
                }
                // The commit happens only after every row is written. An exception on any row goes
                // to the catch block, which rolls back the whole batch.
                db.ConfirmTransaction();
                MessageBox.Show(Translate.LngM("Aktualizovaný subsystémy byly uloženy.", "Updated subsystems were saved."), "Akce nebyla ukončena", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                db.RejectTransaction();
                // The form stays open after a failure, so the user can correct values and try
                // again.
                new ErrToLog(ex, this.Text, true, "Akce nebyla ukončena");
            }
        }

        /// <summary>
        /// Adds an empty NazevSubsystemu column to the query, while the visible name column binds
        /// to the table's Nazev field.
        /// </summary>
        protected override void NactiGrid()
        {
            AdoSQLite db;
            db = new AdoSQLite();
            db.SetQuery = "SELECT *, '' AS [NazevSubsystemu] " +
            "     FROM Podil_vykaz" +
            "     WHERE ID_typ = @ID_Typ ";
            db.AddParameter("@ID_Typ", this.id_Typ);
            MyVybranaSS.DataSource = db.ReturnDataTable();
        }

        /// <summary>
        /// MyButtonOk has DialogResult None, so pressing Enter runs the click handler without
        /// closing the form, and the handler closes it only on success. Esc triggers
        /// MyButtonCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSoustrTa11));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.ImageListButtons = new ImageList(this.components);
            this.MyButtonCancel = new MyButton();
            this.MyButtonOk = new MyButton();
            this.MylblGradient1 = new MylblGradient();
            this.MyVybranaSS = new MyDataGridView();
            this.MyVybranaSS_ID_Podil = new DataGridViewTextBoxColumn();
            this.MyVybranaSS_ID_PodilTW = new DataGridViewTextBoxColumn();
            this.NazevSubsystemu = new DataGridViewTextBoxColumn();
            this.PocetCellKTisku = new DataGridViewTextBoxColumn();
            this.PomerZobrazeni = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((ISupportInitialize)(this.MyVybranaSS)).BeginInit();
            this.SuspendLayout();
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            //
            // ImageListButtons
            //
            this.ImageListButtons.ImageStream = (ImageListStreamer)(resources.GetObject("ImageListButtons.ImageStream"));
            this.ImageListButtons.TransparentColor = Color.Transparent;
            this.ImageListButtons.Images.SetKeyName(0, "botOk2.ico");
            this.ImageListButtons.Images.SetKeyName(1, "botZavrit2.png");
            //
            // MyButtonCancel
            //
            this.MyButtonCancel.BackColor = Color.Gainsboro;
            this.MyButtonCancel.DialogResult = DialogResult.Cancel;
            this.MyButtonCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.MyButtonCancel.ImageIndex = 1;
            this.MyButtonCancel.ImageList = this.ImageListButtons;
            this.MyButtonCancel.Location = new Point(334, 101);
            this.MyButtonCancel.Name = "MyButtonCancel";
            this.MyButtonCancel.RoundCorners = Corners.All;
            this.MyButtonCancel.Size = new Size(101, 23);
            this.MyButtonCancel.TabIndex = 16;
            this.MyButtonCancel.Text = "       Storno       ";
            this.MyButtonCancel.Click += this.MyButtonCancel_Click;
            //
            // MyButtonOk
            //
            this.MyButtonOk.BackColor = Color.Gainsboro;
            this.MyButtonOk.DialogResult = DialogResult.None;
            this.MyButtonOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.MyButtonOk.ImageIndex = 0;
            this.MyButtonOk.ImageList = this.ImageListButtons;
            this.MyButtonOk.Location = new Point(334, 73);
            this.MyButtonOk.Name = "MyButtonOk";
            this.MyButtonOk.RoundCorners = Corners.All;
            this.MyButtonOk.Size = new Size(101, 23);
            this.MyButtonOk.TabIndex = 15;
            this.MyButtonOk.Text = "       Akceptovat poměry      ";
            this.MyButtonOk.Click += this.MyButtonOk_Click;
            //
            // MylblGradient1
            //
            this.MylblGradient1.Barva1 = Color.DimGray;
            this.MylblGradient1.Barva2 = Color.Black;
            this.MylblGradient1.BarvaPera = Color.Black;
            this.MylblGradient1.Dock = DockStyle.Top;
            this.MylblGradient1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.MylblGradient1.ForeColor = Color.White;
            this.MylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.MylblGradient1.Location = new Point(0, 24);
            this.MylblGradient1.Name = "MylblGradient1";
            this.MylblGradient1.Size = new Size(442, 46);
            this.MylblGradient1.TabIndex = 14;
            this.MylblGradient1.Text = "Úprava zobrazovaných poměrů subsystémů v tiskových sestavách";
            this.MylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // MyVybranaSS
            //
            this.MyVybranaSS.AllowUserToAddRows = false;
            this.MyVybranaSS.AllowUserToDeleteRows = false;
            this.MyVybranaSS.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.Gainsboro;
            this.MyVybranaSS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MyVybranaSS.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.MyVybranaSS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyVybranaSS.Columns.AddRange(new DataGridViewColumn[] {
            this.MyVybranaSS_ID_Podil,
            this.MyVybranaSS_ID_PodilTW,
            this.NazevSubsystemu,
            this.PocetCellKTisku,
            this.PomerZobrazeni});
            this.MyVybranaSS.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.MyVybranaSS.CustomSelectionBackColor = Color.Silver;
            this.MyVybranaSS.CustomSelectionForeColor = Color.Black;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.MyVybranaSS.DefaultCellStyle = dataGridViewCellStyle5;
            this.MyVybranaSS.DrawString = null;
            this.MyVybranaSS.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MyVybranaSS.Location = new Point(3, 73);
            this.MyVybranaSS.MultiSelect = false;
            this.MyVybranaSS.Name = "MyVybranaSS";
            this.MyVybranaSS.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MyVybranaSS.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MyVybranaSS.Size = new Size(325, 214);
            this.MyVybranaSS.TabIndex = 35;
            this.MyVybranaSS.UseAlternateRowsCellsStyle = true;
            this.MyVybranaSS.UseBorderSelectedCell = false;
            this.MyVybranaSS.UseBorderSelectedRow = true;
            this.MyVybranaSS.UseClearSelection = false;
            this.MyVybranaSS.UseCustomSelection = false;
            this.MyVybranaSS.UsePaintBackground = false;
            //
            // MyVybranaSS_ID_Podil
            //
            this.MyVybranaSS_ID_Podil.DataPropertyName = "ID";
            this.MyVybranaSS_ID_Podil.HeaderText = "ID";
            this.MyVybranaSS_ID_Podil.Name = "MyVybranaSS_ID_Podil";
            this.MyVybranaSS_ID_Podil.Visible = false;
            //
            // MyVybranaSS_ID_PodilTW
            //
            this.MyVybranaSS_ID_PodilTW.DataPropertyName = "ID_PodilTW";
            this.MyVybranaSS_ID_PodilTW.HeaderText = "ID_PodilTW";
            this.MyVybranaSS_ID_PodilTW.Name = "MyVybranaSS_ID_PodilTW";
            this.MyVybranaSS_ID_PodilTW.Visible = false;
            //
            // NazevSubsystemu
            //
            this.NazevSubsystemu.DataPropertyName = "Nazev";
            this.NazevSubsystemu.HeaderText = "Nazev";
            this.NazevSubsystemu.Name = "NazevSubsystemu";
            this.NazevSubsystemu.ReadOnly = true;
            this.NazevSubsystemu.Width = 70;
            //
            // PocetCellKTisku
            //
            this.PocetCellKTisku.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.PocetCellKTisku.DataPropertyName = "PocetCellKZobrazeni";
            this.PocetCellKTisku.HeaderText = "Počet řádků";
            this.PocetCellKTisku.Name = "PocetCellKTisku";
            //
            // PomerZobrazeni
            //
            this.PomerZobrazeni.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.PomerZobrazeni.DataPropertyName = "PomerZobrazeni";
            this.PomerZobrazeni.HeaderText = "Poměr zobrazení";
            this.PomerZobrazeni.Name = "PomerZobrazeni";
            //
            // frmSoustrTa11
            //
            this.AcceptButton = this.MyButtonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.MyButtonCancel;
            this.ClientSize = new Size(442, 289);
            this.Controls.Add(this.MyVybranaSS);
            this.Controls.Add(this.MyButtonCancel);
            this.Controls.Add(this.MyButtonOk);
            this.Controls.Add(this.MylblGradient1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSoustrTa11";
            this.Text = ": Tiskové sestavy";
            this.Load += this.frmSoustrTa11_Load;
            this.Controls.SetChildIndex(this.MylblGradient1, 0);
            this.Controls.SetChildIndex(this.MyButtonOk, 0);
            this.Controls.SetChildIndex(this.MyButtonCancel, 0);
            this.Controls.SetChildIndex(this.MyVybranaSS, 0);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            ((ISupportInitialize)(this.MyVybranaSS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the error provider and image list held in components, then the base form.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
