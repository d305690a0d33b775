/*
 * Lists the type 1, non-deleted rows of the TisknoutDoklad table with the user's full name in a
 * filterable grid, and lets the user cancel (storno) the selected row. On load the form binds the
 * data, builds the columns and hooks the filter popup. Cancelling goes from Odstranit to
 * RemoveRow, which checks the module, the login and a confirmation before it marks the row,
 * reloads the data and restores the filters. OwnerDrawTreeView paints its top-level nodes itself.
 */
using System;
using tpv;
using System.Collections.Generic;

sealed public class ModuleListForm2 : tpv.frmBaseFiltered {
    
    /// <summary>
    /// Passed to ValueHelpers.HlaskaONeregModulu in RemoveRow; when that returns false, the removal
    /// stops before anything else runs.
    /// </summary>
    int moduleNumber = 31;
    
    System.ComponentModel.IContainer components;
    System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn documentColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn userColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn customerColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn itemColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;

    public ModuleListForm2() {
        InitializeComponent();

        // Leaves a 10 pixel margin, e.g. a 863x450 panel gives an 853x440 grid; anchoring all four
        // sides keeps that margin as the form resizes.
        dataGridView1.Size = new System.Drawing.Size(panel1.Width - 10, panel1.Height - 10);
        dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    }

    private void ModuleListForm2_Load(object sender, EventArgs e) {
        // Only the columns declared in InitializeComponent are shown, bound through their
        // DataPropertyName.
        dataGridView1.AutoGenerateColumns = false;
        ValueHelpers.DisableDataGridViewSorting(dataGridView1);
        // LoadData creates fm, so it must run before the PopupClosed subscription below.
        LoadData();

        VytvorSloupce(false,true);
        

        this.fm.PopupClosed += new EventHandler(fm_PopupClosed);
        
        // Holds one rectangle per grid column, so it is sized after the columns are built.
        arrRect = new System.Drawing.Rectangle[dataGridView1.Columns.Count];
        this.AktualizujToolsStrip();
        toolStripMenuItemOtevrit.Visible = false;
        this.nazevModuluToolStripMenuItem.Text = tpv.Translate.LngM("Audit tisku pokladních podkladů", "nazevModuluStornoListkuMenuItemText");
    }

    /// <summary>
    /// Each call replaces dt and fm, so any handlers on the old fm must be attached again
    /// afterwards.
    /// </summary>
    private void LoadData() {
        tpv.AdoSQLiteSaveDb db = new tpv.AdoSQLiteSaveDb(false, false);
        // ifnull turns missing parts into empty text: a null series and number 15 give " 15";
        // series A with a null number gives "Doklad A ". The left join keeps rows that have no
        // matching user.
        db.SetQuery = @"select " +
            " Id,Modified,IsLocal,UzivatelId,DokladovoOznaceni,DokladoveDatum,Uzivatel" +
            " from " +
            " (select du.Id,du.Modified,du.IsLocal,du.UzivatelId,ifnull('Doklad '||du.DokladovaRada,'')||' '|| ifnull(du.DokladoveCislo,'') as DokladovoOznaceni " +
            "     ,du.DokladoveDatum,u.CeleJmeno Uzivatel" +
            " from TisknoutDoklad du" +
            " left join Uzivatel u on u.Id=du.UzivatelId" +
            " where du.TisknoutDokladTyp=1 and du.IsDeleted=0) d " +
             "";
        dt = db.ReturnDataTable();
        dataGridView1.DataSource = dt;
        fm = new DgvFilterPopup.DgvFilterManager(dataGridView1);
    }

    protected override void RemoveRow(int rowIndex) {

        if (!ValueHelpers.HlaskaONeregModulu(moduleNumber)) {
            return;
        }

        // The base removal runs before the login check and the confirmation below.
        base.RemoveRow(rowIndex);

        // On Ultimate installs with an empty logon name, the user is warned and nothing is
        // cancelled.
        if ((tpv.AppSettings.App_IsUltimate && tpv.App.LogonName == string.Empty)) {
            System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM("Ke stornu je potřeba se přihlásit. Stornování tiketů a účtenek \r\nbez přihlášení povoleno není!", "dialogHlaskaKePrihlaseniPriStonovaniDokladuMsg"), "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            return;
        }

        int selectedRow = ValueHelpers.SelectedRow(dataGridView1);

        if (selectedRow == -1) {
            return;
        }
        // Read from the hidden column as text; int.Parse at the storno call throws if it is not an
        // integer.
        string id = dataGridView1[idColumn.Name, selectedRow].FormattedValue.ToString();

        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(
            tpv.Translate.LngM("Opravdu si přejete stornovat vybranou položku? ", "dialogHlaskaKeStornuZaznamuMsg"), "Upozornění"
            , System.Windows.Forms.MessageBoxButtons.YesNo
            , System.Windows.Forms.MessageBoxIcon.Question);

        if (result == System.Windows.Forms.DialogResult.No) {
            return;
        }


        // The filters are saved and switched off because LoadData replaces the manager; afterwards
        // they are loaded into the new one and rebuilt.
        SaveTempFilters();
        fm.ActivateAllFilters(false);
        ValueHelpers.StornoDbSaveItem("TisknoutDoklad", int.Parse(id), true);


        tpv.AdoSQLiteSaveDb db = new tpv.AdoSQLiteSaveDb(false, false);
        LoadData();
        // The new manager from LoadData has no handler until this line attaches one.
        this.fm.PopupClosed += new EventHandler(fm_PopupClosed);
        LoadTempFilters();
        fm.RebuildFilter();
    }

    protected override void Odstranit() {
        int rowIndex = ValueHelpers.SelectedRow(dataGridView1);

        // With no selected row (-1) nothing happens.
        if (rowIndex == -1) {
            return;
        }
        RemoveRow(rowIndex);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.Windows.Forms.DataGridViewCellStyle documentCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle userCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle customerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle itemCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle quantityCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle totalCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.documentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.userColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.customerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.idColumn,
        this.documentColumn,
        this.dateColumn,
        this.userColumn,
        this.customerColumn,
        this.itemColumn,
        this.quantityColumn,
        this.totalColumn,
        this.descriptionColumn});
        // 
        // idColumn
        // 
        this.idColumn.DataPropertyName = "Id";
        this.idColumn.HeaderText = "Id";
        this.idColumn.Name = "imx";
        this.idColumn.Visible = false;
        // 
        // documentColumn
        // 
        this.documentColumn.DataPropertyName = "DokladovoOznaceni";
        documentCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.documentColumn.DefaultCellStyle = documentCellStyle;
        this.documentColumn.HeaderText = "V.Doklad";
        this.documentColumn.Name = "imy";
        // 
        // dateColumn
        // 
        this.dateColumn.DataPropertyName = "DokladoveDatum";
        dateCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
        this.dateColumn.DefaultCellStyle = dateCellStyle;
        this.dateColumn.HeaderText = "DokladoveDatum";
        this.dateColumn.Name = "imz";
        this.dateColumn.ReadOnly = true;
        this.dateColumn.Width = 60;
        // 
        // userColumn
        // 
        this.userColumn.DataPropertyName = "Uzivatel";
        userCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.userColumn.DefaultCellStyle = userCellStyle;
        this.userColumn.HeaderText = "Uzivatel";
        this.userColumn.Name = "ina";
        this.userColumn.ReadOnly = true;
        this.userColumn.Width = 60;
        // 
        // customerColumn
        // 
        this.customerColumn.DataPropertyName = "Zakaznik";
        customerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.customerColumn.DefaultCellStyle = customerCellStyle;
        this.customerColumn.HeaderText = "Zakaznik";
        this.customerColumn.Name = "inb";
        this.customerColumn.ReadOnly = true;
        this.customerColumn.Width = 60;
        // 
        // itemColumn
        // 
        this.itemColumn.DataPropertyName = "Polozka";
        itemCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.itemColumn.DefaultCellStyle = itemCellStyle;
        this.itemColumn.HeaderText = "Polozka";
        this.itemColumn.Name = "inc";
        this.itemColumn.ReadOnly = true;
        this.itemColumn.Width = 60;
        // 
        // quantityColumn
        // 
        this.quantityColumn.DataPropertyName = "Mnozstvi";
        quantityCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.quantityColumn.DefaultCellStyle = quantityCellStyle;
        this.quantityColumn.HeaderText = "Mnozstvi";
        this.quantityColumn.Name = "ind";
        this.quantityColumn.ReadOnly = true;
        this.quantityColumn.Width = 60;
        // 
        // totalColumn
        // 
        this.totalColumn.DataPropertyName = "Celkem";
        totalCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        totalCellStyle.Format = "c2";
        totalCellStyle.NullValue = null;
        this.totalColumn.DefaultCellStyle = totalCellStyle;
        this.totalColumn.HeaderText = "celkem";
        this.totalColumn.Name = "ine";
        this.totalColumn.ReadOnly = true;
        this.totalColumn.Width = 70;
        // 
        // descriptionColumn
        // 
        this.descriptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.descriptionColumn.DataPropertyName = "PopisMaska";
        this.descriptionColumn.HeaderText = "popis";
        this.descriptionColumn.Name = "inf";
        this.descriptionColumn.ReadOnly = true;
        // 
        // ModuleListForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(873, 500);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(800, 500);
        this.Name = "ff";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Audit tisku dokladů";
        this.Load += new System.EventHandler(this.ModuleListForm2_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}

sealed public class OwnerDrawTreeView : System.Windows.Forms.TreeView {

    public OwnerDrawTreeView() {
        // UserPaint hands all drawing to OnPaint, and Opaque skips the background erase, so
        // OnPaint fills the background itself; DoubleBuffer reduces flicker.
        this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint |
             System.Windows.Forms.ControlStyles.Opaque |
             System.Windows.Forms.ControlStyles.DoubleBuffer,
             true);
    }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
        using (System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.Window)) {

            using (System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.WindowText)) {

                using (System.Drawing.SolidBrush selectedBackBrush = new System.Drawing.SolidBrush(System.Drawing.Color.DarkGreen)) {
                    using (System.Drawing.SolidBrush selectedTextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Pink)) {

                        e.Graphics.FillRectangle(backBrush, e.ClipRectangle);

                        // Only root nodes are drawn; this loop does not visit child nodes.
                        int count = this.Nodes.Count;
                        for (int i = 0; i < count; i++) {
                            System.Drawing.SolidBrush brush;
                            if (this.Nodes[i].IsSelected) {
                                brush = selectedTextBrush;
                                // A selected node gets a dark green background with pink text.
                                e.Graphics.FillRectangle(selectedBackBrush, Nodes[i].Bounds);
                            }
                            else {
                                brush = textBrush;
                            }

                            //draw the text
                            e.Graphics.DrawString(Nodes[i].Text, this.Font, brush, System.Drawing.Rectangle.Inflate(Nodes[i].Bounds, 2, 0));
                        }
                    }
                }
            }
        }
    }
}
