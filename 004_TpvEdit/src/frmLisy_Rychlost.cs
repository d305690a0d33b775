/*
 * Shows the default speeds from HistoryRychlost rows with no removal time, lets the user correct
 * the speed column in the grid and save, and opens a dialog to add a new speed. Saving checks
 * every row before writing anything, then runs two updates per row on one shared transaction,
 * which is confirmed only after the last row and rejected on any exception. The grid is reloaded
 * after the add dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    public class frmLisy_Rychlost : frmBaseEdit
    {
        private IContainer components;
        private ImageList stavObrazky;
        private ErrorProvider chyba;
        private TpvControls.MyButton cmdDelete;
        private TpvControls.MylblGradient lblNadpis;
        private TpvControls.MyButton btnCopy;
        private TpvControls.MyButton btnNazev;
        private TpvControls.MyButton btnEdit;
        private TpvControls.MyButton btnNew;
        private TpvControls.MyDataGridView dgv;
        private DataGridViewTextBoxColumn KeyRecSkupin;
        private DataGridViewTextBoxColumn NazevSkupiny;
        private DataGridViewTextBoxColumn VychoziRychlost;

        public frmLisy_Rychlost()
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


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_Rychlost));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.stavObrazky = new System.Windows.Forms.ImageList(this.components);
            this.chyba = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmdDelete = new TpvControls.MyButton();
            this.lblNadpis = new TpvControls.MylblGradient();
            this.btnCopy = new TpvControls.MyButton();
            this.btnNazev = new TpvControls.MyButton();
            this.btnEdit = new TpvControls.MyButton();
            this.btnNew = new TpvControls.MyButton();
            this.dgv = new TpvControls.MyDataGridView();
            this.KeyRecSkupin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazevSkupiny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VychoziRychlost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.chyba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // stavObrazky
            // 
            this.stavObrazky.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("stavObrazky.ImageStream")));
            this.stavObrazky.TransparentColor = System.Drawing.Color.Transparent;
            this.stavObrazky.Images.SetKeyName(0, "add.png");
            this.stavObrazky.Images.SetKeyName(1, "cancel.png");
            this.stavObrazky.Images.SetKeyName(2, "copy.png");
            this.stavObrazky.Images.SetKeyName(3, "edit.png");
            this.stavObrazky.Images.SetKeyName(4, "epub_edit.png");
            this.stavObrazky.Images.SetKeyName(5, "available_updates.png");
            // 
            // chyba
            // 
            this.chyba.ContainerControl = this;
            // 
            // cmdDelete
            // 
            this.cmdDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.ImageIndex = 5;
            this.cmdDelete.ImageList = this.stavObrazky;
            this.cmdDelete.Location = new System.Drawing.Point(392, 76);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.RoundCorners = TpvControls.Corners.All;
            this.cmdDelete.Size = new System.Drawing.Size(101, 23);
            this.cmdDelete.TabIndex = 46;
            this.cmdDelete.Text = "Uložit";
            this.cmdDelete.Click += new System.EventHandler((object sender, EventArgs e) =>
            {
                // JEN PRO VERZI ULTIMATE
                if (!fce.EnableEditForUltimateVersion(true)) { return; }
                string chybneRadky = string.Empty;
                this.chyba.Clear();
                for (int i = 0; i < this.dgv.Rows.Count; i++)
                {
                    string hodnota = this.dgv[this.VychoziRychlost.Index, i].FormattedValue.ToString();
                    if (!fce.IsDouble(hodnota))
                    {
                        chybneRadky += (i+1).ToString() + ".řádek, ";
                    }
                }
                if (chybneRadky != string.Empty)
                {
                    this.chyba.SetError(dgv, tpv.Translate.LngM("Ve sloupci [Výchozí rychlost] je neplatný zápis ve tvaru desetin (v řádku/cích) : ", "To the [Default speed] column there is invalid form of fractions (in rows) : ") + chybneRadky);
                    return;
                }
                tpv.AdoSQLite ado = new tpv.AdoSQLite();
                try
                {
                    for (int i = 0; i < this.dgv.Rows.Count; i++)
                    {
                        ado.SetQuery = fce.GetQueryForSaveHistory("UPDATE HistoryRychlost SET DateTime_Remove = @DateTime_Remove, MachineName_Remove = @MachineName_Remove, UserName_Remove = @UserName_Remove, LogonName_Remove = @LogonName_Remove WHERE DateTime_Remove IS NULL AND KeyRec = @KeyRec");
                        ado.AddParameter("KeyRec", this.dgv[this.KeyRecSkupin.Index, i].Value);
                        ado.ExcecuteCommandTransaction();

                        ado.SetQuery = "UPDATE HistoryRychlost SET VychoziRychlost = @VychoziRychlost, DateTime_Change = @DateTime_Change, MachineName_Change = @MachineName_Change, UserName_Change = @UserName_Change, LogonName_Change = @LogonName_Change WHERE KeyRec = @KeyRec";
                        ado.AddParameterAsDouble("VychoziRychlost", this.dgv[this.VychoziRychlost.Index, i].FormattedValue.ToString());
                        ado.AddParameter("KeyRec", this.dgv[this.KeyRecSkupin.Index, i].Value);
                        ado.AddParameter("DateTime_Change", DateTime.Now);
                        ado.AddParameter("MachineName_Change", Environment.MachineName);
                        ado.AddParameter("UserName_Change", Environment.UserName);
                        ado.AddParameter("LogonName_Change", tpv.App.LogonName);
                        ado.ExcecuteCommandTransaction();
                    }
                    ado.ConfirmTransaction();
                    MessageBox.Show(tpv.Translate.LngM("Záznamy v seznamech jsou aktualizovány", "Records in the lists are updated"), "TpvEdit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    ado.RejectTransaction();
                    new tpv.ErrToLog(ex, this.Text, true, "TpvEdit");
                }
            });
            // 
            // lblNadpis
            // 
            this.lblNadpis.Barva1 = System.Drawing.Color.DimGray;
            this.lblNadpis.Barva2 = System.Drawing.Color.Black;
            this.lblNadpis.BarvaPera = System.Drawing.Color.Black;
            this.lblNadpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = System.Drawing.Color.White;
            this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpis.Location = new System.Drawing.Point(0, 24);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new System.Drawing.Size(499, 49);
            this.lblNadpis.TabIndex = 40;
            this.lblNadpis.Text = "SEZNAM VÝCHOZÍCH RYCHLOSTÍ PŘI ZADÁVÁNÍ ET";
            this.lblNadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopy.ImageIndex = 3;
            this.btnCopy.ImageList = this.stavObrazky;
            this.btnCopy.Location = new System.Drawing.Point(392, 115);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.RoundCorners = TpvControls.Corners.All;
            this.btnCopy.Size = new System.Drawing.Size(101, 23);
            this.btnCopy.TabIndex = 43;
            this.btnCopy.Text = "Upravit";
            this.btnCopy.Visible = false;
            this.btnCopy.Click += new System.EventHandler((object sender, EventArgs e) =>
            {
                return;
            });
            // 
            // btnNazev
            // 
            this.btnNazev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNazev.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNazev.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNazev.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNazev.ImageIndex = 1;
            this.btnNazev.ImageList = this.stavObrazky;
            this.btnNazev.Location = new System.Drawing.Point(392, 378);
            this.btnNazev.Name = "btnNazev";
            this.btnNazev.RoundCorners = TpvControls.Corners.All;
            this.btnNazev.Size = new System.Drawing.Size(101, 23);
            this.btnNazev.TabIndex = 42;
            this.btnNazev.Text = "Zavřít";
            this.btnNazev.Click += new System.EventHandler(this.btnNazev_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImageIndex = 2;
            this.btnEdit.ImageList = this.stavObrazky;
            this.btnEdit.Location = new System.Drawing.Point(392, 173);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = TpvControls.Corners.All;
            this.btnEdit.Size = new System.Drawing.Size(101, 23);
            this.btnEdit.TabIndex = 44;
            this.btnEdit.Text = "Otevřít";
            this.btnEdit.Visible = false;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImageIndex = 4;
            this.btnNew.ImageList = this.stavObrazky;
            this.btnNew.Location = new System.Drawing.Point(392, 105);
            this.btnNew.Name = "btnNew";
            this.btnNew.RoundCorners = TpvControls.Corners.All;
            this.btnNew.Size = new System.Drawing.Size(101, 23);
            this.btnNew.TabIndex = 45;
            this.btnNew.Text = "Upravit název";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KeyRecSkupin,
            this.NazevSkupiny,
            this.VychoziRychlost});
            this.dgv.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgv.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgv.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.DrawString = "Dvojklikem otevřete ke kterému typu pasu/řemenu, je model auta přiřazen";
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(3, 76);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(383, 325);
            this.dgv.TabIndex = 41;
            this.dgv.UseAlternateRowsCellsStyle = true;
            this.dgv.UseBorderSelectedCell = false;
            this.dgv.UseBorderSelectedRow = true;
            this.dgv.UseClearSelection = false;
            this.dgv.UseCustomSelection = false;
            this.dgv.UsePaintBackground = false;
            // 
            // KeyRecSkupin
            // 
            this.KeyRecSkupin.DataPropertyName = "KeyRec";
            this.KeyRecSkupin.HeaderText = "KeyRec";
            this.KeyRecSkupin.Name = "KeyRecSkupin";
            this.KeyRecSkupin.Visible = false;
            // 
            // NazevSkupiny
            // 
            this.NazevSkupiny.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NazevSkupiny.DataPropertyName = "NazevRychlost";
            this.NazevSkupiny.HeaderText = "Název rychlosti";
            this.NazevSkupiny.Name = "NazevSkupiny";
            this.NazevSkupiny.ReadOnly = true;
            // 
            // VychoziRychlost
            // 
            this.VychoziRychlost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VychoziRychlost.DataPropertyName = "VychoziRychlost";
            this.VychoziRychlost.HeaderText = "Výchozí rychlost";
            this.VychoziRychlost.Name = "VychoziRychlost";
            // 
            // frmLisy_Rychlost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNazev;
            this.ClientSize = new System.Drawing.Size(499, 408);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnNazev);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lblNadpis);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "frmLisy_Rychlost";
            this.Text = "SEZNAM VÝCHOZÍCH RYCHLOSTÍ PŘI ZADÁVÁNÍ ET";
            this.Load += new System.EventHandler(this.frmLisy_Rychlost_Load);
            this.Controls.SetChildIndex(this.lblNadpis, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.btnNazev, 0);
            this.Controls.SetChildIndex(this.btnCopy, 0);
            this.Controls.SetChildIndex(this.cmdDelete, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chyba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region METODY A FUNKCE

        /// <summary>
        /// Automatic column generation is switched off before binding so the grid shows only the
        /// three designed columns, matched to query fields by DataPropertyName.
        /// </summary>
        private void frmLisy_Rychlost_Load(object sender, EventArgs e)
        {
            this.dgv.AutoGenerateColumns = false;
            this.NactiGrid();
            this.toolStripMenuItemEditace.Visible = false;
            this.toolStripMenuItemNovy.Visible = false;
            this.toolStripMenuItemOdstranit.Visible = false;
            this.toolStripMenuItemUpravit.Visible = false;
        }

        /// <summary>
        /// The inherited new, edit and delete menu actions are hidden on load and do nothing here.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            return;
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            return;
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Each call replaces the DataSource with a fresh table, sorted by speed, so edits not yet
        /// saved are discarded.
        /// </summary>
        protected override void NactiGrid()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = "SELECT KeyRec, NazevRychlost, VychoziRychlost FROM HistoryRychlost WHERE DateTime_remove IS NULL ORDER BY VychoziRychlost";
            this.dgv.DataSource = ado.ReturnDataTable();
        }

        private void btnNazev_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The grid is reloaded only when the dialog reports OK; Close or Escape leaves it
        /// unchanged.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmLisy_Rychlost_Edit ed = new frmLisy_Rychlost_Edit(this.dgv);
            DialogResult v = ed.ShowDialog();
            if (v == DialogResult.OK)
            {
                this.NactiGrid();
            }
        }

        #endregion
    }
}
