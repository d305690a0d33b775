/*
 * Lists the rows of table Horaky (IdH, nazev, sazbaDPH) and lets the user add, edit or remove
 * them. Load stores the list, history and info queries in fields of the base form and fills the
 * grid through NactiGrid. Every change path calls NactiGrid again to refresh the grid. The
 * buttons, the overridden context-menu handlers and a cell double-click all end in the same three
 * click handlers. Each of those handlers first asks fce.EnableEditForUltimateVersion and stops
 * when it returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    public class frmHoraky : frmBaseEdit
    {
        private IContainer components;
        private MyButton cmdCancel;
        private MyButton cmdUpravit;
        private MyButton cmdNovy;
        private MyButton cmdOdstranit;
        private MylblGradient lblNazev;
        private MyDataGridView dgvId;
        private ImageList ImageList1;
        /// <summary>
        /// Bound to IdH and hidden; the handlers read the selected row's id from it through
        /// tpv.naz.IdH.
        /// </summary>
        private DataGridViewTextBoxColumn IdH;
        private DataGridViewTextBoxColumn nazev;
        private DataGridViewTextBoxColumn sazbaDPH;
        private ToolTip toolTip1;

        public frmHoraky()
        {
            InitializeComponent();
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHoraky));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdCancel = new TpvControls.MyButton();
            this.cmdUpravit = new TpvControls.MyButton();
            this.cmdNovy = new TpvControls.MyButton();
            this.cmdOdstranit = new TpvControls.MyButton();
            this.lblNazev = new TpvControls.MylblGradient();
            this.dgvId = new TpvControls.MyDataGridView();
            this.IdH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sazbaDPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvId)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "Add.gif");
            this.ImageList1.Images.SetKeyName(1, "Exit.gif");
            this.ImageList1.Images.SetKeyName(2, "Edit.gif");
            this.ImageList1.Images.SetKeyName(3, "Edit_Table_Row.gif");
            this.ImageList1.Images.SetKeyName(4, "Delete_Table_Row.gif");
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.ImageIndex = 1;
            this.cmdCancel.ImageList = this.ImageList1;
            this.cmdCancel.Location = new System.Drawing.Point(293, 282);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.cmdCancel.Size = new System.Drawing.Size(101, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Storno";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdUpravit
            // 
            this.cmdUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdUpravit.ImageIndex = 2;
            this.cmdUpravit.ImageList = this.ImageList1;
            this.cmdUpravit.Location = new System.Drawing.Point(293, 134);
            this.cmdUpravit.Name = "cmdUpravit";
            this.cmdUpravit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.cmdUpravit.Size = new System.Drawing.Size(101, 23);
            this.cmdUpravit.TabIndex = 7;
            this.cmdUpravit.Text = "Upravit nový";
            this.cmdUpravit.Click += new System.EventHandler(this.cmdUpravit_Click);
            // 
            // cmdNovy
            // 
            this.cmdNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNovy.ImageIndex = 4;
            this.cmdNovy.ImageList = this.ImageList1;
            this.cmdNovy.Location = new System.Drawing.Point(293, 105);
            this.cmdNovy.Name = "cmdNovy";
            this.cmdNovy.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.cmdNovy.Size = new System.Drawing.Size(101, 23);
            this.cmdNovy.TabIndex = 8;
            this.cmdNovy.Text = "Příplatek";
            this.cmdNovy.Click += new System.EventHandler(this.cmdNovy_Click);
            // 
            // cmdOdstranit
            // 
            this.cmdOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOdstranit.ImageIndex = 3;
            this.cmdOdstranit.ImageList = this.ImageList1;
            this.cmdOdstranit.Location = new System.Drawing.Point(293, 76);
            this.cmdOdstranit.Name = "cmdOdstranit";
            this.cmdOdstranit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight)));
            this.cmdOdstranit.Size = new System.Drawing.Size(101, 23);
            this.cmdOdstranit.TabIndex = 6;
            this.cmdOdstranit.Text = "Odstranit";
            this.cmdOdstranit.Click += new System.EventHandler(this.cmdOdstranit_Click);
            // 
            // lblNazev
            // 
            this.lblNazev.Barva1 = System.Drawing.Color.DimGray;
            this.lblNazev.Barva2 = System.Drawing.Color.Black;
            this.lblNazev.BarvaPera = System.Drawing.Color.Black;
            this.lblNazev.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazev.ForeColor = System.Drawing.Color.White;
            this.lblNazev.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNazev.Location = new System.Drawing.Point(0, 24);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(400, 49);
            this.lblNazev.TabIndex = 4;
            this.lblNazev.Text = "Přehled přirážek/příplatků k DPH";
            this.lblNazev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvId
            // 
            this.dgvId.AllowUserToAddRows = false;
            this.dgvId.AllowUserToDeleteRows = false;
            this.dgvId.AllowUserToResizeColumns = false;
            this.dgvId.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvId.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvId.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvId.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvId.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdH,
            this.nazev,
            this.sazbaDPH});
            this.dgvId.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvId.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvId.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvId.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvId.DrawString = "1";
            this.dgvId.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvId.Location = new System.Drawing.Point(3, 76);
            this.dgvId.MultiSelect = false;
            this.dgvId.Name = "dgvId";
            this.dgvId.ReadOnly = true;
            this.dgvId.RowHeadersVisible = false;
            this.dgvId.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvId.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvId.Size = new System.Drawing.Size(284, 229);
            this.dgvId.TabIndex = 3;
            this.dgvId.UseAlternateRowsCellsStyle = true;
            this.dgvId.UseBorderSelectedCell = false;
            this.dgvId.UseBorderSelectedRow = true;
            this.dgvId.UseClearSelection = false;
            this.dgvId.UseCustomSelection = false;
            this.dgvId.UsePaintBackground = false;
            this.dgvId.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvId_CellDoubleClick);
            // 
            // IdH
            // 
            this.IdH.DataPropertyName = "IdH";
            this.IdH.HeaderText = "IdH";
            this.IdH.Name = "IdH";
            this.IdH.ReadOnly = true;
            this.IdH.Visible = false;
            // 
            // nazev
            // 
            this.nazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazev.DataPropertyName = "nazev";
            this.nazev.FillWeight = 150F;
            this.nazev.HeaderText = "Označení";
            this.nazev.Name = "nazev";
            this.nazev.ReadOnly = true;
            // 
            // sazbaDPH
            // 
            this.sazbaDPH.DataPropertyName = "sazbaDPH";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sazbaDPH.DefaultCellStyle = dataGridViewCellStyle3;
            this.sazbaDPH.HeaderText = "sazbaDPH";
            this.sazbaDPH.Name = "sazbaDPH";
            this.sazbaDPH.ReadOnly = true;
            // 
            // frmHoraky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(400, 312);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdUpravit);
            this.Controls.Add(this.cmdNovy);
            this.Controls.Add(this.cmdOdstranit);
            this.Controls.Add(this.dgvId);
            this.Controls.Add(this.lblNazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmHoraky";
            this.Text = "Přehled přirážek/příplatků k DPH";
            this.Load += new System.EventHandler(this.frmHoraky_Load);
            this.Controls.SetChildIndex(this.lblNazev, 0);
            this.Controls.SetChildIndex(this.dgvId, 0);
            this.Controls.SetChildIndex(this.cmdOdstranit, 0);
            this.Controls.SetChildIndex(this.cmdNovy, 0);
            this.Controls.SetChildIndex(this.cmdUpravit, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void frmHoraky_Load(object sender, EventArgs e)
        {
            this.query = "SELECT IdH, nazev, sazbaDPH FROM Horaky";
            this.queryForHistory = "EXEC [spLoadHorakyHistory] @IdH";
            this.queryForInfo = "SELECT * FROM Info WHERE IdInfo = 536";

            // Attaches the base form's context menu; its new, edit and remove items are overridden
            // below to call the button handlers.
            this.dgvId.ContextMenuStrip = contextMenuStrip1;

            if (this.query.Contains("Zruseno"))
                InsertColForHistory(this.dgvId);

            NactiGrid();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            cmdNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            cmdUpravit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            cmdOdstranit_Click(null, null);
        }

        /// <summary>
        /// Runs the list query again and replaces the whole data source, which resets selection and
        /// scroll position; callers restore these where needed.
        /// </summary>
        protected override void NactiGrid()
        {
            tpv.AdoSQLite dotaz = new tpv.AdoSQLite();
            dotaz.SetQuery = query;
            this.dgvId.DataSource = dotaz.ReturnDataTable();
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdOdstranit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int radek = fce.SelectedRow(this.dgvId);
            if (radek == -1) return;
            // The id comes from the hidden IdH column of the selected row; radek is -1 when
            // nothing is selected, and the method returns before this line.
            int Id = int.Parse(this.dgvId[tpv.naz.IdH, radek].Value.ToString());
            DialogResult dlgRes = MessageBox.Show(tpv.Translate.LngM(tpv.Text.nvRemoveHoraky + "?", tpv.Text.nvRemoving + "..?"), tpv.Messages.caption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dlgRes != System.Windows.Forms.DialogResult.Yes) return;

            try
            {
                // Id 1 is refused with its own message, and this check runs only after the user
                // has already confirmed the removal.
                if (Id == 1)
                {
                    MessageBox.Show(tpv.Translate.LngM(tpv.Text.nvCannotRemoveSazbaDph, tpv.Text.nvCannotRemove), tpv.Messages.caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The procedure returns result sets of rows that depend on this id, and the row
                // counts of all tables are summed, so a single row in any table blocks removal;
                // for example, tables with 0, 2 and 0 rows give 2 and the item stays.
                tpv.AdoSQLiteSaveDb sqlSave = new tpv.AdoSQLiteSaveDb(false, false);
                sqlSave.SetQuery = "EXEC [spVerifyORemove] @IdH, @IdTyp, @IdInfo ";
                sqlSave.AddParameter(tpv.naz.padIdH, Id);
                sqlSave.AddParameter(tpv.naz.paIdTyp, 7);
                sqlSave.AddParameter(tpv.naz.paIdInfo, 12);
                int isBorrowed = 0;
                DataSet dsDependent = sqlSave.ReturnDataSet();
                for (int i = 0; i < dsDependent.Tables.Count; i++)
                    isBorrowed += dsDependent.Tables[i].Rows.Count;

                if (isBorrowed > 0)
                {
                    MessageBox.Show(tpv.Translate.LngM(tpv.Messages.cannotRemoveBorrowed, tpv.Messages.caption), tpv.Messages.caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only after the dependency check passes is the item cancelled through
                // fce.StornoDbItem; the grid then reloads and a log entry is written for this id.
                fce.StornoDbItem(tpv.naz.Horaky, Id, true);
                NactiGrid();
                tpv.log log = new tpv.log(this.Text, -1, 7, Id);
                log.UlozitLog();
                MessageBox.Show(tpv.Translate.LngM(tpv.Text.nvItemWasRemoved, tpv.Text.nvRemoving), tpv.Messages.caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception from the check, the removal or the logging is handed to ErrToLog
                // instead of propagating out of the click handler.
                new tpv.ErrToLog(ex, this.Text, true, tpv.Messages.caption);
            }
        }

        private void cmdUpravit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int Row;
            Row = fce.SelectedRow(this.dgvId);

            if (Row == -1) return;

            int Id = int.Parse(this.dgvId[tpv.naz.IdH, Row].Value.ToString());
            // nazev is parsed as an integer and sazbaDPH as a double, and both are passed with the
            // id to the edit dialog.
            int orderSb = int.Parse(this.dgvId["nazev", Row].Value.ToString());
            double orderSazbaDph = double.Parse(this.dgvId["sazbaDPH", Row].Value.ToString());
            frmHorakyEdit edit = new frmHorakyEdit(Id, orderSb, orderSazbaDph);
            edit.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization((Form)edit, toolTip1);

            DialogResult vysl = edit.ShowDialog();
            if (vysl == DialogResult.OK)
            {
                // Saves the first visible row so the reload keeps the user's scroll position, then
                // selects the same row index again.
                int Poradi = this.dgvId.FirstDisplayedScrollingRowIndex;
                NactiGrid();
                this.dgvId.FirstDisplayedScrollingRowIndex = Poradi;
                this.dgvId.Rows[Row].Selected = true;
            }
        }
        private void cmdNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            frmHorakyEdit edit = new frmHorakyEdit();
            edit.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization((Form)edit, toolTip1);

            DialogResult vysl = edit.ShowDialog();
            if (vysl == DialogResult.OK)
            {
                NactiGrid();
                // After a successful insert, the new row is located and selected through
                // fce.SelectRowByLastId for table Horaky.
                fce.SelectRowByLastId(this.dgvId, tpv.naz.Horaky);
            }

        }

        /// <summary>
        /// A double-click on any cell runs the same path as the edit button.
        /// </summary>
        private void dgvId_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cmdUpravit_Click(null, null);
        }
    }
}
