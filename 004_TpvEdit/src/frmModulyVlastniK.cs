/*
 * A list window that shows the rows of the table Dsql maps to "s001" in a read-only grid sorted by
 * nazev2, and lets the user add, edit or remove them. The form's Load event and each successful
 * add, edit or removal call NactiGrid, which rebuilds the grid from a fresh query. Add and edit
 * open frmModulyVlastniK_Edit; the menu items and a double click go through the same button
 * handlers. Removal first checks the vzorec strings of table fce and refuses if the module is
 * referenced there. Each of the three editing actions returns early unless
 * fce.EnableEditForUltimateVersion returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using tpv;
using TpvControls;

namespace TpvEdit
{
    public class frmModulyVlastniK : frmBaseEdit
    {

        # region " Components "

        /// <summary>
        /// Owns the image list and tooltip; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private ToolTip toolTip;
        private TpvControls.MyButton myButton3;
        private TpvControls.MyButton myButton4;
        private TpvControls.MyButton myButton5;
        private TpvControls.MyButton myButton6;
        private TpvControls.MylblGradient myLblHead;
        private TpvControls.MyDataGridView myDataGrid;
        /// <summary>
        /// Hidden column bound to "id"; the edit and remove handlers read the record id from it.
        /// </summary>
        private DataGridViewTextBoxColumn dgId;
        private DataGridViewTextBoxColumn dgNazev2;
        private DataGridViewTextBoxColumn dgVzorec;
        private DataGridViewCheckBoxColumn dgUch;
        private DataGridViewTextBoxColumn dgVyppDan;
        private DataGridViewCheckBoxColumn dgVyppKrok;
        private DataGridViewTextBoxColumn dgCellParams;

        #endregion " Components "

        public frmModulyVlastniK()
        {
            InitializeComponent();
        }

        // evnt. Items ///////////////////////////////////////////////////////

        private void myButton5_Click(object sender, EventArgs e)
        {
            // metoda select zkontroluje verzi a omezí TRIAL pouze na znalost aplikace S001
            if (!fce.EnableEditForUltimateVersion())
                return;

            // Passes -1 where editing passes the id of the selected row.
            frmModulyVlastniK_Edit frm = new frmModulyVlastniK_Edit(-1);
            frm.StartPosition = FormStartPosition.CenterParent;
            Localization loc = new Localization(frm, this.toolTip);

            DialogResult vysledek = frm.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                this.NactiGrid();
                // Hands the grid and the generator name for "s001" to fce.SelectRowByLastId, so
                // the selection can move to the row just added after the reload.
                fce.SelectRowByLastId(this.myDataGrid, Dsql.GetGenIdName("s001"));                
            }

        }
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // The menu handlers pass null sender and args; the button handlers ignore both.
            this.myButton5_Click(null, null);
        }
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            this.myButton6_Click(null, null);
        }
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            this.myButton4_Click(null, null);
        }
        protected override void NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            // The selected names must match the DataPropertyName of each grid column, or that
            // column stays empty.
            ado.SetQuery = $"select id,nazev2,vzorec,uchovavat,vypp_dan,vypp_krok,cell_params from {Dsql.GetTableName("s001")} order by nazev2";
            this.myDataGrid.DataSource = ado.ReturnDataTable();
            this.myDataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }
        private void myButton6_Click(object sender, EventArgs e)
        {
            // metoda select zkontroluje verzi a omezí TRIAL pouze na znalost aplikace S001
            if (!fce.EnableEditForUltimateVersion())
                return;

            int index = fce.SelectedRow(this.myDataGrid);
            if (index == -1)
                return;

            // Reads the formatted text of the hidden id cell; int.Parse throws if it is not an
            // integer.
            int id = int.Parse(this.myDataGrid[this.dgId.Name, index].FormattedValue.ToString());

            frmModulyVlastniK_Edit frm = new frmModulyVlastniK_Edit(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            Localization loc = new Localization(frm, this.toolTip);

            DialogResult vysledek = frm.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                // The reload resets scrolling, so the first visible row is saved and restored.
                // Selection is then restored by row position, not by id, and the rows are ordered
                // by nazev2.
                int rowScr = this.myDataGrid.FirstDisplayedScrollingRowIndex;
                this.NactiGrid();
                this.myDataGrid.FirstDisplayedScrollingRowIndex = rowScr;
                this.myDataGrid.Rows[index].Selected = true;
            }

        }
        private void myButton4_Click(object sender, EventArgs e)
        {
            // metoda select zkontroluje verzi a omezí TRIAL pouze na znalost aplikace S001
            if (!fce.EnableEditForUltimateVersion())
                return;

            int index = fce.SelectedRow(this.myDataGrid);
            if (index == -1)
                return;

            // Reads the raw cell value here, while the edit handler uses FormattedValue.
            int id = int.Parse(this.myDataGrid[this.dgId.Name, index].Value.ToString());

            DialogResult odpoved = MessageBox.Show(Translate.LngM("Vybraný modulů odstraní, pokračovat?"), Translate.LngF("Potvrzení"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (odpoved != DialogResult.Yes)
                return;

            try
            {
                // kontrola pouziti modulu v některém výpočtu - 2019-04-03
                AdoSQLiteSaveDb adoSave = new AdoSQLiteSaveDb();
                // LIKE only narrows the candidates; in SQLite '[' and ']' are literal here. For id
                // 5 it matches "[12],[5]" but also "x[5]y", so the exact check below is still
                // needed.
                adoSave.SetQuery = $"select vzorec from fce where vzorec like '%[' || :vzorec || ']%'";
                adoSave.AddParameter("vzorec", id.ToString());
                DataTable table = adoSave.ReturnDataTable();
                bool db_problem = false;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    string vzorec = table.Rows[i][0].ToString();
                    foreach (string modul in vzorec.Split(',')) // musí se používat takto, delimiter je , jinak chybná složitější rozdělení
                    {
                        // Trim lets " [5]" match. For "[12],[5]" the split yields "[12]" and
                        // "[5]", and the second one sets the flag for id 5.
                        if (modul.Trim() == "[" + id.ToString() + "]")
                        {
                            db_problem = true;
                            // Leaves the inner loop; the check after it leaves the outer loop as
                            // well.
                            break;
                        }
                    }
                    if (db_problem)
                        break;
                }
                if (db_problem)
                {
                    MessageBox.Show(Translate.LngF("Vybraný modul je používán v některém výpočtu a nelze jej odstranit."), Translate.LngF("Upozornění"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // storno
                fce.StornoDbItem(Dsql.GetGenIdName("s001"), id);

                NactiGrid();
                // Logs the removal with the form title and the removed id.
                log logging = new log(this.Text, -1, ado.Operation.dModulyV, id);
                logging.UlozitLog();
                MessageBox.Show(Translate.LngM("Položka odstraněna"), Translate.LngF("Upozornění"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                // Any exception from the check, the removal or the logging ends up here, and the
                // grid is not reloaded.
                new ErrToLog(err, this.Text, true);
            }

        }
        private void myButton3_Click(object sender, EventArgs e)
        {
            // The button also has DialogResult.Cancel and is the form's CancelButton, so Esc
            // closes the form too.
            base.Close();
        }
        private void myDataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the clicked cell and edits whatever row fce.SelectedRow reports.
            this.myButton6_Click(null, null);
        }

        // ostatni //////////////////////////////////////////////////////////

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        # region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the Load handler fills the grid, and the four buttons and the grid's
        /// double click are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModulyVlastniK));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.myButton3 = new TpvControls.MyButton();
            this.myButton4 = new TpvControls.MyButton();
            this.myButton5 = new TpvControls.MyButton();
            this.myButton6 = new TpvControls.MyButton();
            this.myLblHead = new TpvControls.MylblGradient();
            this.myDataGrid = new TpvControls.MyDataGridView();
            this.dgId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgNazev2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgVzorec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgUch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgVyppDan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgVyppKrok = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgCellParams = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Help.png");
            this.imageList1.Images.SetKeyName(1, "Cross.png");
            this.imageList1.Images.SetKeyName(2, "Edit.png");
            this.imageList1.Images.SetKeyName(3, "Plus.png");
            this.imageList1.Images.SetKeyName(4, "Remove.png");
            // 
            // myButton3
            // 
            this.myButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.ImageIndex = 1;
            this.myButton3.ImageList = this.imageList1;
            this.myButton3.Location = new System.Drawing.Point(908, 539);
            this.myButton3.Name = "myButton3";
            this.myButton3.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton3.Size = new System.Drawing.Size(101, 23);
            this.myButton3.TabIndex = 45;
            this.myButton3.Text = "Zavřít";
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // myButton4
            // 
            this.myButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton4.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.ImageIndex = 2;
            this.myButton4.ImageList = this.imageList1;
            this.myButton4.Location = new System.Drawing.Point(908, 134);
            this.myButton4.Name = "myButton4";
            this.myButton4.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton4.Size = new System.Drawing.Size(101, 23);
            this.myButton4.TabIndex = 44;
            this.myButton4.Text = "Odstraňit";
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // myButton5
            // 
            this.myButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton5.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton5.ImageIndex = 4;
            this.myButton5.ImageList = this.imageList1;
            this.myButton5.Location = new System.Drawing.Point(908, 76);
            this.myButton5.Name = "myButton5";
            this.myButton5.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton5.Size = new System.Drawing.Size(101, 23);
            this.myButton5.TabIndex = 42;
            this.myButton5.Text = "Přidat";
            this.myButton5.Click += new System.EventHandler(this.myButton5_Click);
            // 
            // myButton6
            // 
            this.myButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton6.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton6.ImageIndex = 3;
            this.myButton6.ImageList = this.imageList1;
            this.myButton6.Location = new System.Drawing.Point(908, 105);
            this.myButton6.Name = "myButton6";
            this.myButton6.RoundCorners = ((TpvControls.Corners)(15));
            this.myButton6.Size = new System.Drawing.Size(101, 23);
            this.myButton6.TabIndex = 43;
            this.myButton6.Text = "Upravit";
            this.myButton6.Click += new System.EventHandler(this.myButton6_Click);
            // 
            // myLblHead
            // 
            this.myLblHead.Barva1 = System.Drawing.Color.DimGray;
            this.myLblHead.Barva2 = System.Drawing.Color.Black;
            this.myLblHead.BarvaPera = System.Drawing.Color.Black;
            this.myLblHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLblHead.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myLblHead.ForeColor = System.Drawing.Color.White;
            this.myLblHead.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.myLblHead.Location = new System.Drawing.Point(0, 24);
            this.myLblHead.Name = "myLblHead";
            this.myLblHead.Size = new System.Drawing.Size(1015, 49);
            this.myLblHead.TabIndex = 46;
            this.myLblHead.Text = "Uživatelské moduly";
            this.myLblHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myDataGrid
            // 
            this.myDataGrid.AllowUserToAddRows = false;
            this.myDataGrid.AllowUserToDeleteRows = false;
            this.myDataGrid.AllowUserToResizeColumns = false;
            this.myDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgId,
            this.dgNazev2,
            this.dgVzorec,
            this.dgUch,
            this.dgVyppDan,
            this.dgVyppKrok,
            this.dgCellParams});
            this.myDataGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGrid.DrawString = "Min 3 znaky.";
            this.myDataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDataGrid.Location = new System.Drawing.Point(3, 76);
            this.myDataGrid.MultiSelect = false;
            this.myDataGrid.Name = "myDataGrid";
            this.myDataGrid.ReadOnly = true;
            this.myDataGrid.RowHeadersVisible = false;
            this.myDataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGrid.Size = new System.Drawing.Size(899, 486);
            this.myDataGrid.TabIndex = 41;
            this.myDataGrid.UseAlternateRowsCellsStyle = true;
            this.myDataGrid.UseBorderSelectedCell = false;
            this.myDataGrid.UseBorderSelectedRow = true;
            this.myDataGrid.UseClearSelection = false;
            this.myDataGrid.UseCustomSelection = false;
            this.myDataGrid.UsePaintBackground = false;
            this.myDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myDataGrid_CellDoubleClick);
            // 
            // dgId
            // 
            this.dgId.DataPropertyName = "id";
            this.dgId.HeaderText = "id";
            this.dgId.Name = "dgId";
            this.dgId.ReadOnly = true;
            this.dgId.Visible = false;
            // 
            // dgNazev2
            // 
            this.dgNazev2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgNazev2.DataPropertyName = "nazev2";
            this.dgNazev2.FillWeight = 50F;
            this.dgNazev2.HeaderText = "Zkratka";
            this.dgNazev2.MinimumWidth = 50;
            this.dgNazev2.Name = "dgNazev2";
            this.dgNazev2.ReadOnly = true;
            // 
            // dgVzorec
            // 
            this.dgVzorec.DataPropertyName = "vzorec";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgVzorec.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgVzorec.HeaderText = "Vzorec";
            this.dgVzorec.MinimumWidth = 50;
            this.dgVzorec.Name = "dgVzorec";
            this.dgVzorec.ReadOnly = true;
            this.dgVzorec.Width = 60;
            // 
            // dgUch
            // 
            this.dgUch.DataPropertyName = "uchovavat";
            this.dgUch.HeaderText = "Uchovat";
            this.dgUch.MinimumWidth = 50;
            this.dgUch.Name = "dgUch";
            this.dgUch.ReadOnly = true;
            this.dgUch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgUch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgUch.Width = 60;
            // 
            // dgVyppDan
            // 
            this.dgVyppDan.DataPropertyName = "vypp_dan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgVyppDan.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgVyppDan.HeaderText = "Výpoč.dan";
            this.dgVyppDan.MinimumWidth = 50;
            this.dgVyppDan.Name = "dgVyppDan";
            this.dgVyppDan.ReadOnly = true;
            this.dgVyppDan.Width = 60;
            // 
            // dgVyppKrok
            // 
            this.dgVyppKrok.DataPropertyName = "vypp_krok";
            this.dgVyppKrok.HeaderText = "Výpoč.krok";
            this.dgVyppKrok.MinimumWidth = 50;
            this.dgVyppKrok.Name = "dgVyppKrok";
            this.dgVyppKrok.ReadOnly = true;
            this.dgVyppKrok.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgVyppKrok.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgVyppKrok.Width = 60;
            // 
            // dgCellParams
            // 
            this.dgCellParams.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgCellParams.DataPropertyName = "cell_params";
            this.dgCellParams.HeaderText = "cell_params";
            this.dgCellParams.MinimumWidth = 50;
            this.dgCellParams.Name = "dgCellParams";
            this.dgCellParams.ReadOnly = true;
            // 
            // frmModulyVlastniK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton3;
            this.ClientSize = new System.Drawing.Size(1015, 565);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.myButton5);
            this.Controls.Add(this.myButton6);
            this.Controls.Add(this.myDataGrid);
            this.Controls.Add(this.myLblHead);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmModulyVlastniK";
            this.Text = "Uživatelské moduly";
            this.Load += new System.EventHandler((object sender, EventArgs e) => { this.NactiGrid(); });
            this.Controls.SetChildIndex(this.myLblHead, 0);
            this.Controls.SetChildIndex(this.myDataGrid, 0);
            this.Controls.SetChildIndex(this.myButton6, 0);
            this.Controls.SetChildIndex(this.myButton5, 0);
            this.Controls.SetChildIndex(this.myButton4, 0);
            this.Controls.SetChildIndex(this.myButton3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
