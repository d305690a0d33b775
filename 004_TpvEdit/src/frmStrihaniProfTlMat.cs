/*
 * Shows the materials of the VYROB.ProfilMat table in a read-only grid, with buttons and
 * context-menu items to add, edit and remove entries. On load the form sets the query strings it
 * inherits from frmBaseEdit, attaches the context menu, may insert a history column, and then
 * fills the grid through NactiGrid. Each successful add, edit or delete runs NactiGrid again to
 * reload the data. All three actions first pass fce.EnableEditForUltimateVersion, and edit and
 * delete act on the single selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    public class frmStrihaniProfTlMat : frmBaseEdit
    {
        private IContainer components;
        /// <summary>
        /// Hidden column bound to "id"; edit and delete read the record key from it by its Name.
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn MATERIAL;
        /// <summary>
        /// Bound to "nak" and shown with the "c" currency format, right-aligned.
        /// </summary>
        private DataGridViewTextBoxColumn MNOZSTVI;
        private MyButton myBtnEditovat;
        private MyButton myBtnNovy;
        private MyButton myBtnOdstranit;
        private ImageList myImgList;
        private MylblGradient myLabel1;
        private MyDataGridView myTabulka;
        private MyButton myZavrit;
        private ToolTip toolTip1;

        public frmStrihaniProfTlMat()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStrihaniProfTlMat));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.myBtnOdstranit = new MyButton();
            this.myImgList = new ImageList(this.components);
            this.myBtnNovy = new MyButton();
            this.myBtnEditovat = new MyButton();
            this.myLabel1 = new MylblGradient();
            this.myTabulka = new MyDataGridView();
            this.myZavrit = new MyButton();
            this.toolTip1 = new ToolTip(this.components);
            this.ID = new DataGridViewTextBoxColumn();
            this.MATERIAL = new DataGridViewTextBoxColumn();
            this.MNOZSTVI = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myTabulka)).BeginInit();
            base.SuspendLayout();
            this.myBtnOdstranit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.myBtnOdstranit.BackColor = Color.Gainsboro;
            this.myBtnOdstranit.ImageAlign = ContentAlignment.MiddleLeft;
            this.myBtnOdstranit.ImageIndex = 2;
            this.myBtnOdstranit.ImageList = this.myImgList;
            this.myBtnOdstranit.Location = new Point(0x16a, 0x86);
            this.myBtnOdstranit.Name = "myBtnOdstranit";
            this.myBtnOdstranit.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BotLeft | Corners.BotRight;
            this.myBtnOdstranit.Size = new Size(0x65, 0x17);
            this.myBtnOdstranit.TabIndex = 0x13;
            this.myBtnOdstranit.Text = "Odstranit";
            this.myBtnOdstranit.Click += new EventHandler(this.myBtnOdstranit_Click);
            this.myImgList.ImageStream = (ImageListStreamer) resources.GetObject("myImgList.ImageStream");
            this.myImgList.TransparentColor = Color.Transparent;
            this.myImgList.Images.SetKeyName(0, "add_record16.gif");
            this.myImgList.Images.SetKeyName(1, "cross.gif");
            this.myImgList.Images.SetKeyName(2, "delete_record16.gif");
            this.myImgList.Images.SetKeyName(3, "edit_record16.gif");
            this.myImgList.Images.SetKeyName(4, "symbol_add.gif");
            this.myBtnNovy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.myBtnNovy.BackColor = Color.Gainsboro;
            this.myBtnNovy.ImageAlign = ContentAlignment.MiddleLeft;
            this.myBtnNovy.ImageIndex = 4;
            this.myBtnNovy.ImageList = this.myImgList;
            this.myBtnNovy.Location = new Point(0x16a, 0x69);
            this.myBtnNovy.Name = "myBtnNovy";
            this.myBtnNovy.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BotLeft | Corners.BotRight;
            this.myBtnNovy.Size = new Size(0x65, 0x17);
            this.myBtnNovy.TabIndex = 20;
            this.myBtnNovy.Text = "Nový";
            this.myBtnNovy.Click += new EventHandler(this.myBtnNovy_Click);
            this.myBtnEditovat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.myBtnEditovat.BackColor = Color.Gainsboro;
            this.myBtnEditovat.ImageAlign = ContentAlignment.MiddleLeft;
            this.myBtnEditovat.ImageIndex = 3;
            this.myBtnEditovat.ImageList = this.myImgList;
            this.myBtnEditovat.Location = new Point(0x16a, 0x4c);
            this.myBtnEditovat.Name = "myBtnEditovat";
            this.myBtnEditovat.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BotLeft | Corners.BotRight;
            this.myBtnEditovat.Size = new Size(0x65, 0x17);
            this.myBtnEditovat.TabIndex = 0x12;
            this.myBtnEditovat.Text = "Editovat";
            this.myBtnEditovat.Click += new EventHandler(this.myBtnEditovat_Click);
            this.myLabel1.Barva1 = Color.DimGray;
            this.myLabel1.Barva2 = Color.Black;
            this.myLabel1.BarvaPera = Color.Black;
            this.myLabel1.Dock = DockStyle.Top;
            this.myLabel1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.myLabel1.ForeColor = Color.White;
            this.myLabel1.LinGradMode = LinearGradientMode.Vertical;
            this.myLabel1.Location = new Point(0, 0x18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(0x1d5, 0x31);
            this.myLabel1.TabIndex = 0x10;
            this.myLabel1.Text = "ᚱᛟᚱᛁᛋᛐᚱᛁᚲᛚᚺ᛬ᛋᛐᚱᛁᚺᚨᚾᛁ᛬ᛗᚨᛏᛖᚱᛁᚨᛚᚢ";
            this.myLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.myTabulka.AllowUserToAddRows = false;
            this.myTabulka.AllowUserToDeleteRows = false;
            this.myTabulka.AllowUserToResizeColumns = false;
            this.myTabulka.AllowUserToResizeRows = false;
            style.BackColor = Color.Gainsboro;
            this.myTabulka.AlternatingRowsDefaultCellStyle = style;
            this.myTabulka.Anchor |= AnchorStyles.Right | AnchorStyles.Bottom;
            this.myTabulka.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.myTabulka.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myTabulka.Columns.AddRange(new DataGridViewColumn[] { this.ID, this.MATERIAL, this.MNOZSTVI });
            this.myTabulka.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.myTabulka.CustomSelectionBackColor = Color.Silver;
            this.myTabulka.CustomSelectionForeColor = Color.Black;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.myTabulka.DefaultCellStyle = style2;
            this.myTabulka.DrawString = "UZIVATEL";
            this.myTabulka.EditMode = DataGridViewEditMode.EditOnEnter;
            this.myTabulka.Location = new Point(3, 0x4c);
            this.myTabulka.MultiSelect = false;
            this.myTabulka.Name = "myTabulka";
            this.myTabulka.ReadOnly = true;
            this.myTabulka.RowHeadersVisible = false;
            this.myTabulka.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myTabulka.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.myTabulka.Size = new Size(0x161, 0x134);
            this.myTabulka.TabIndex = 15;
            this.myTabulka.UseAlternateRowsCellsStyle = true;
            this.myTabulka.UseBorderSelectedCell = false;
            this.myTabulka.UseBorderSelectedRow = true;
            this.myTabulka.UseClearSelection = false;
            this.myTabulka.UseCustomSelection = false;
            this.myTabulka.UsePaintBackground = false;
            this.myTabulka.CellDoubleClick += new DataGridViewCellEventHandler(this.myTabulka_CellDoubleClick);
            this.myZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.myZavrit.BackColor = Color.Gainsboro;
            this.myZavrit.DialogResult = DialogResult.Cancel;
            this.myZavrit.ImageAlign = ContentAlignment.MiddleLeft;
            this.myZavrit.ImageIndex = 1;
            this.myZavrit.ImageList = this.myImgList;
            this.myZavrit.Location = new Point(0x16a, 0x169);
            this.myZavrit.Name = "myZavrit";
            this.myZavrit.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BotLeft | Corners.BotRight;
            this.myZavrit.Size = new Size(0x65, 0x17);
            this.myZavrit.TabIndex = 0x11;
            this.myZavrit.Text = "Zavřít";
            this.myZavrit.Click += new EventHandler(this.myZavrit_Click);
            this.ID.DataPropertyName = "id";
            this.ID.HeaderText = "id";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.MATERIAL.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.MATERIAL.DataPropertyName = "POPIS";
            this.MATERIAL.FillWeight = 150f;
            this.MATERIAL.HeaderText = "Materiál";
            this.MATERIAL.Name = "MATERIAL";
            this.MATERIAL.ReadOnly = true;
            this.MNOZSTVI.DataPropertyName = "nak";
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            style3.Format = "c";
            this.MNOZSTVI.DefaultCellStyle = style3;
            this.MNOZSTVI.HeaderText = "Nákup";
            this.MNOZSTVI.Name = "MNOZSTVI";
            this.MNOZSTVI.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.myZavrit;
            base.ClientSize = new Size(0x1d5, 0x182);
            base.Controls.Add(this.myBtnOdstranit);
            base.Controls.Add(this.myBtnNovy);
            base.Controls.Add(this.myBtnEditovat);
            base.Controls.Add(this.myTabulka);
            base.Controls.Add(this.myZavrit);
            base.Controls.Add(this.myLabel1);
            base.MaximizeBox = false;
            this.MinimumSize = new Size(430, 380);
            base.Name = "frmStrihaniProfTlMat";
            this.Text = "ᚱᛟᚱᛁᛋᛐᚱᛁᚲᛚᚺ᛬ᛋᛐᚱᛁᚺᚨᚾᛁ᛬ᛗᚨᛏᛖᚱᛁᚨᛚᚢ";
            base.Load += new EventHandler(this.frmStrihaniProfTlMat_Load);
            base.Controls.SetChildIndex(this.myLabel1, 0);
            base.Controls.SetChildIndex(this.myZavrit, 0);
            base.Controls.SetChildIndex(this.myTabulka, 0);
            base.Controls.SetChildIndex(this.myBtnEditovat, 0);
            base.Controls.SetChildIndex(this.myBtnNovy, 0);
            base.Controls.SetChildIndex(this.myBtnOdstranit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myTabulka)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void frmStrihaniProfTlMat_Load(object sender, EventArgs e)
        {
            // NactiGrid runs this query; the ORDER BY POPIS fixes the row order, and the edit
            // handler relies on that order when it reselects a row by index after a reload.
            this.query = "SELECT id, POPIS, nak FROM VYROB.ProfilMat ORDER BY POPIS;";
            this.queryForHistory = "SELECT id,POPIS,nak FROM VYROB.ProfilMat WHERE id=:id;";
            this.queryForInfo = "SELECT * FROM VYROB.ProfilMat WHERE ID=:id;";
            this.myTabulka.ContextMenuStrip = this.contextMenuStrip1;
            // The history column is added only when the query uses the VYROB schema, which the
            // query set just above does.
            if (this.query.Contains("VYROB."))
            {
                this.InsertColForHistory(this.myTabulka);
            }
            this.NactiGrid();
        }

        /// <summary>
        /// The context-menu handlers call the button handlers with null sender and args; those
        /// handlers never read them, so the menu and the buttons behave the same.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            this.myBtnNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            this.myBtnEditovat_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            this.myBtnOdstranit_Click(null, null);
        }

        protected override void NactiGrid()
        {
            // Each call builds a new AdoSQLite and binds a fresh DataTable, so the grid is fully
            // replaced rather than updated in place.
            tpv.AdoSQLite lite = new tpv.AdoSQLite();
            lite.SetQuery = this.query;
            this.myTabulka.DataSource = lite.ReturnDataTable();
        }

        private void myBtnEditovat_Click(object sender, EventArgs e)
        {
            if (fce.EnableEditForUltimateVersion(true))
            {
                try
                {
                    frmStrihaniProfTlMat_Edit _edit;
                    int rowIndex = fce.SelectedRow(this.myTabulka);
                    // A result of -1 means no row is selected, and the handler then does nothing.
                    if (rowIndex != -1)
                    {
                        int id = int.Parse(this.myTabulka[this.ID.Name, rowIndex].Value.ToString());
                        string popis = this.myTabulka[this.MATERIAL.Name, rowIndex].Value.ToString();
                        double mnoz = double.Parse(this.myTabulka[this.MNOZSTVI.Name, rowIndex].Value.ToString());
                        double d = double.Parse(popis);
                        _edit = new frmStrihaniProfTlMat_Edit(id, d, mnoz);
                        _edit.StartPosition = FormStartPosition.CenterParent;
                        new tpv.Localization(_edit, this.toolTip1);
                        if (_edit.ShowDialog() == DialogResult.OK)
                        {
                            // Rebinding the grid resets its scroll position, so the first visible
                            // row is saved before the reload and restored after it. The row at the
                            // same index is then selected again.
                            int displayedScrollingRowIndex = this.myTabulka.FirstDisplayedScrollingRowIndex;
                            this.NactiGrid();
                            this.myTabulka.FirstDisplayedScrollingRowIndex = displayedScrollingRowIndex;
                            this.myTabulka.Rows[rowIndex].Selected = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any parse or dialog failure above ends up here and is logged with the form
                    // caption.
                    new tpv.ErrToLog(ex, this.Text, true, "");
                }
            }
        }

        private void myBtnNovy_Click(object sender, EventArgs e)
        {
            if (fce.EnableEditForUltimateVersion(true))
            {
                frmStrihaniProfTlMat_Edit _edit = new frmStrihaniProfTlMat_Edit();
                _edit.StartPosition = FormStartPosition.CenterParent;
                new tpv.Localization(_edit, this.toolTip1);
                if (_edit.ShowDialog() == DialogResult.OK)
                {
                    // The grid is reloaded first so the new record is in it before
                    // fce.SelectRowByLastId is asked to select a row.
                    this.NactiGrid();
                    fce.SelectRowByLastId(this.myTabulka, "VYROB.ProfilMat");
                }
            }
        }

        private void myBtnOdstranit_Click(object sender, EventArgs e)
        {
            if (fce.EnableEditForUltimateVersion(true))
            {
                int rowIndex = fce.SelectedRow(this.myTabulka);
                if (rowIndex != -1)
                {
                    int id = int.Parse(this.myTabulka[this.ID.Name, rowIndex].Value.ToString());
                    string popis = this.myTabulka[this.MATERIAL.Name, rowIndex].Value.ToString();
                    // Only a Yes answer to the confirmation, which names the material's
                    // description, leads to removal.
                    if (MessageBox.Show(string.Format(tpv.Translate.LngM("Opravdu odstranit materiál {0} ?", "ΑΩγλσκμηιχ χεξυι ψβχ."), popis), "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        try
                        {
                            // The steps run in order: remove the record, reload, write the log
                            // entry, then confirm to the user. If one throws, the later steps are
                            // skipped and the error is logged.
                            fce.StornoDbItem("VYROB.ProfilMat", id, true);
                            this.NactiGrid();
                            new tpv.log(this.Text, -1, 7, id).UlozitLog();
                            MessageBox.Show(tpv.Translate.LngM("Materiál odstraněn", "ΩαΞυξς ΑΞωλΧΞς"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception exception)
                        {
                            new tpv.ErrToLog(exception, this.Text, true, "");
                        }
                    }
                }
            }
        }

        private void myZavrit_Click(object sender, EventArgs e)
        {
            // myZavrit is also the form's CancelButton, so Escape closes the form as well.
            base.Close();
        }

        private void myTabulka_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click opens the edit dialog for the selected row, the same as the Editovat
            // button.
            this.myBtnEditovat_Click(null, null);
        }
    }
}
