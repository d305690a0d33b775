// frmBaseFiltered: the base of the filtered list forms (a grid of records with a column filter
// and a menu to open or remove a row). Its own code is not in the first commit; it holds what
// the list forms and their callers use.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DgvFilterPopup;

namespace tpv
{
    public class frmBaseFiltered : Form
    {
        private IContainer components;
        protected Panel panel1;
        public TpvControls.MyDataGridView dataGridView1;
        protected DataTable dt = new DataTable();
        protected DgvFilterManager fm;
        protected Rectangle[] arrRect = new Rectangle[0];
        protected MenuStrip menuStrip;
        protected StatusStrip statusStrip;
        protected TpvControls.MylblGradient mylblGradient3;
        protected ToolStripMenuItem nazevModuluToolStripMenuItem;
        protected ToolStripMenuItem toolStripMenuItemOtevrit;
        public ToolStripMenuItem toolStripMenuItemOtevritNO;
        protected ToolStripMenuItem toolStripMenuItemOdstranit;
        public int IdModulu;

        /// <summary>Id of the record the calling form has open.</summary>
        public int IdZaznamu;
        /// <summary>The calling form holds unsaved work, so the chosen row must open in a new window.</summary>
        public bool NeprazdnaKalkulace;
        /// <summary>The user chose to open the row in a new window.</summary>
        public bool bNoveOkno;

        public frmBaseFiltered()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.menuStrip = new MenuStrip();
            this.statusStrip = new StatusStrip();
            this.mylblGradient3 = new TpvControls.MylblGradient();
            this.nazevModuluToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemOtevrit = new ToolStripMenuItem("Otevřít", null, delegate { OpenSelected(false); });
            this.toolStripMenuItemOtevritNO = new ToolStripMenuItem("Otevřít do nového okna", null, delegate { OpenSelected(true); });
            this.toolStripMenuItemOtevritNO.Visible = false;
            this.toolStripMenuItemOdstranit = new ToolStripMenuItem("Odstranit", null, delegate { Odstranit(); });
            this.nazevModuluToolStripMenuItem.Enabled = false;
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.nazevModuluToolStripMenuItem, this.toolStripMenuItemOtevrit, this.toolStripMenuItemOtevritNO, this.toolStripMenuItemOdstranit });
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Location = new Point(5, 5);
            this.dataGridView1.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) OpenRow(e.RowIndex); };
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.mylblGradient3.Dock = DockStyle.Top;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
        }

        private void OpenSelected(bool noveOkno)
        {
            int row = ValueHelpers.SelectedRow(this.dataGridView1);
            if (row == -1) return;
            this.bNoveOkno = noveOkno;
            OpenRow(row);
        }

        /// <summary>Makes the grid columns sortable and filterable; hides the Id columns unless asked.</summary>
        protected void VytvorSloupce(bool zobrazitId, bool filtr)
        {
            foreach (DataGridViewColumn c in this.dataGridView1.Columns)
            {
                if (!zobrazitId && (c.Name == "Id" || c.DataPropertyName == "Id")) c.Visible = false;
            }
            if (filtr && this.fm == null) this.fm = new DgvFilterManager(this.dataGridView1);
        }

        protected void fm_PopupClosed(object sender, EventArgs e)
        {
            AktualizujToolsStrip();
        }

        /// <summary>Shows the number of rows the filter leaves in the status strip.</summary>
        protected void AktualizujToolsStrip()
        {
            this.statusStrip.Items.Clear();
            this.statusStrip.Items.Add(this.dataGridView1.Rows.Count.ToString());
        }

        protected void SaveTempFilters() { }
        protected void LoadTempFilters() { }

        /// <summary>Chooses the row and closes the list with OK.</summary>
        protected virtual void OpenRow(int row)
        {
            this.dataGridView1.ClearSelection();
            this.dataGridView1.Rows[row].Selected = true;
            this.DialogResult = DialogResult.OK;
        }

        protected virtual void RemoveRow(int row) { }

        protected virtual void Odstranit()
        {
            int row = ValueHelpers.SelectedRow(this.dataGridView1);
            if (row != -1) RemoveRow(row);
        }

        protected virtual void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
