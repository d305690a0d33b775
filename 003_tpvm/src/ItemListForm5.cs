/*
 * Shows the rows of the wb_User_Exceptions table in a grid, newest Id first, with popup column
 * filters, and lets the user delete one selected row. InitializeComponent builds the columns and
 * wires FormLoad, which loads the data and hooks the filter manager. Deleting runs Odstranit then
 * RemoveRow, which checks the module registration and demo mode and asks for confirmation. After
 * the delete it reloads the table and restores the saved filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;

public sealed class ItemListForm5 : tpv.frmBaseFiltered
{
    /// <summary>
    /// Passed to HlaskaONeregModulu in RemoveRow; when that check returns false, the delete is
    /// abandoned.
    /// </summary>
    private int moduleNumber = 30; //Omezeni modulu

    public ItemListForm5()
    {
        this.InitializeComponent();
        // Sizing the grid to the panel with a 10-pixel margin before anchoring makes the anchors
        // keep that margin as the panel resizes.
        this.dataGridView1.Size = new System.Drawing.Size(this.panel1.Width - 10, this.panel1.Height - 10);
        this.dataGridView1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
    }

    private void FormLoad(object sender, EventArgs e)
    {
        this.dataGridView1.AutoGenerateColumns = false;
        ValueHelpers.DisableDataGridViewSorting(this.dataGridView1);
        this.LoadData();
        this.VytvorSloupce(false, true);
        this.fm.PopupClosed += new EventHandler(this.fm_PopupClosed);
        // Holds one Rectangle per grid column, so it is sized only after the data has been loaded
        // and the columns built.
        this.arrRect = new Rectangle[this.dataGridView1.Columns.Count];
        base.AktualizujToolsStrip();
        this.toolStripMenuItemOtevrit.Visible = false;
        this.nazevModuluToolStripMenuItem.Text = Translate.LngM("Historie chyb", "frmLogParsovani");
    }

    private void LoadData()
    {
        AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
        db.SetQuery = "SELECT * FROM wb_User_Exceptions ORDER BY WBUEId DESC";
        this.dt = db.ReturnDataTable();
        this.dataGridView1.DataSource = this.dt;
        // A new filter manager is created on every load, so each caller must reattach PopupClosed
        // afterwards.
        this.fm = new DgvFilterPopup.DgvFilterManager(this.dataGridView1);
    }

    protected override void RemoveRow(int row)
    {
        if (!ValueHelpers.HlaskaONeregModulu(this.moduleNumber))  { return; }            
        base.RemoveRow(row);
        // Demo mode applies when the edition flag is set and no user is logged on; no row is
        // deleted then.
        if (AppSettings.App_IsUltimate && tpv.App.LogonName == string.Empty)
        {
            MessageBox.Show(Translate.LngM("Jste v demo režimu.", "MainForm"), "Odebrat záznam", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
            int rowIndex = ValueHelpers.SelectedRow(this.dataGridView1);
            if (rowIndex != -1)
            {
                string id = this.dataGridView1[this.idColumn.Name, rowIndex].FormattedValue.ToString();
                // Only an explicit No cancels the delete.
                if (MessageBox.Show(Translate.LngM("Vymazat záznam ?", "MainForm"), "Odebrat záznam", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                {
                    // The filters are saved and switched off before the reload, then restored and
                    // rebuilt on the new manager so the user's filtering survives the refresh.
                    this.SaveTempFilters();
                    this.fm.ActivateAllFilters(false);
                    ValueHelpers.StornoDbSaveItem("wb_User_Exceptions", int.Parse(id), true);
                    AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
                    this.LoadData();
                    this.fm.PopupClosed += new EventHandler(this.fm_PopupClosed);
                    this.LoadTempFilters();
                    this.fm.RebuildFilter();
                }
            }
        }
    }

    protected override void Odstranit()
    {
        int rowIndex = ValueHelpers.SelectedRow(this.dataGridView1);
        if (rowIndex != -1)
        {
            this.RemoveRow(rowIndex);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each DataPropertyName must match a column name in the query's DataTable. RemoveRow reads the
    /// Id through the hidden column's Name.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle style = new DataGridViewCellStyle();
        DataGridViewCellStyle style2 = new DataGridViewCellStyle();

        DataGridViewCellStyle style3 = new DataGridViewCellStyle();
        DataGridViewCellStyle style4 = new DataGridViewCellStyle();

        DataGridViewCellStyle style5 = new DataGridViewCellStyle();
        DataGridViewCellStyle style6 = new DataGridViewCellStyle();
        DataGridViewCellStyle style7 = new DataGridViewCellStyle();
        DataGridViewCellStyle style8 = new DataGridViewCellStyle();
        DataGridViewCellStyle style9 = new DataGridViewCellStyle();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.codeColumn = new DataGridViewTextBoxColumn();
        this.errNumberColumn = new DataGridViewTextBoxColumn();
        this.errLineColumn = new DataGridViewTextBoxColumn();
        this.errColumnColumn = new DataGridViewTextBoxColumn();
        this.errCharColumn = new DataGridViewTextBoxColumn();
        this.moduleNameColumn = new DataGridViewTextBoxColumn();
        this.functionNameColumn = new DataGridViewTextBoxColumn();
        this.dateCreatedColumn = new DataGridViewTextBoxColumn();
        this.messageColumn = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)this.dt).BeginInit();
        ((ISupportInitialize)this.dataGridView1).BeginInit();
        base.SuspendLayout();
        this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.idColumn, this.codeColumn, this.errNumberColumn, this.errLineColumn, this.errColumnColumn, this.errCharColumn, this.moduleNameColumn, this.functionNameColumn, this.dateCreatedColumn, this.messageColumn });
        this.idColumn.DataPropertyName = "Id";
        style.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.idColumn.DefaultCellStyle = style;
        this.idColumn.HeaderText = "Id";
        this.idColumn.Name = "DgviWBUserExceptions_Id";
        this.idColumn.Visible = false;
        this.codeColumn.DataPropertyName = "Kód";
        style2.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.codeColumn.DefaultCellStyle = style2;
        this.codeColumn.HeaderText = "Kód";
        this.codeColumn.Name = "DgviWBUserExceptions_kod";
        this.codeColumn.ReadOnly = true;
        this.codeColumn.Width = 50;
        this.errNumberColumn.DataPropertyName = "ErrNumber";
        style3.Alignment = DataGridViewContentAlignment.BottomRight;
        this.errNumberColumn.DefaultCellStyle = style3;
        this.errNumberColumn.HeaderText = "ErrNumber";
        this.errNumberColumn.Name = "DgviWBUserExceptions_ErrNumber";
        this.errNumberColumn.ReadOnly = true;
        this.errNumberColumn.Width = 50;
        this.errLineColumn.DataPropertyName = "ErrLine";
        style4.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.errLineColumn.DefaultCellStyle = style4;
        this.errLineColumn.HeaderText = "ErrLine";
        this.errLineColumn.Name = "DgviWBUserExceptions_ErrLine";
        this.errLineColumn.ReadOnly = true;
        this.errLineColumn.Width = 50;
        this.errColumnColumn.DataPropertyName = "ErrColumn";
        style5.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.errColumnColumn.DefaultCellStyle = style5;
        this.errColumnColumn.HeaderText = "ErrColumn";
        this.errColumnColumn.Name = "DgviWBUserExceptions_ErrColumn";
        this.errColumnColumn.ReadOnly = true;
        this.errColumnColumn.Width = 50;
        this.errCharColumn.DataPropertyName = "ErrChar";
        style6.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.errCharColumn.DefaultCellStyle = style6;
        this.errCharColumn.HeaderText = "ErrChar";
        this.errCharColumn.Name = "DgviWBUserExceptions_ErrChar";
        this.errCharColumn.ReadOnly = true;
        this.errCharColumn.Width = 50;
        this.moduleNameColumn.DataPropertyName = "ModulName";
        style7.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.moduleNameColumn.DefaultCellStyle = style7;
        this.moduleNameColumn.HeaderText = "ModulName";
        this.moduleNameColumn.Name = "DgviWBUserExceptions_ModulName";
        this.moduleNameColumn.ReadOnly = true;
        this.moduleNameColumn.Width = 50;
        this.functionNameColumn.DataPropertyName = "FunctName";
        style8.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.functionNameColumn.DefaultCellStyle = style8;
        this.functionNameColumn.HeaderText = "FunctName";
        this.functionNameColumn.Name = "DgviWBUserExceptions_FunctName";
        this.functionNameColumn.ReadOnly = true;
        this.functionNameColumn.Width = 50;
        this.dateCreatedColumn.DataPropertyName = "DateCreated";
        style9.Alignment = DataGridViewContentAlignment.MiddleRight;
        style9.Format = "dd.MM.yyyy HH:mm:ss";
        style9.NullValue = null;
        this.dateCreatedColumn.DefaultCellStyle = style9;
        this.dateCreatedColumn.HeaderText = "DateCreated";
        this.dateCreatedColumn.Name = "DgviWBUserExceptions_DateCreated";
        this.dateCreatedColumn.ReadOnly = true;
        this.dateCreatedColumn.Width = 0x50;
        this.messageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.messageColumn.DataPropertyName = "Message";
        this.messageColumn.HeaderText = "Popis chyby";
        this.messageColumn.Name = "DgviWBUserExceptions_Message";
        this.messageColumn.ReadOnly = true;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x369, 500);
        this.MinimumSize = new System.Drawing.Size(800, 500);
        base.Name = "frmLogParsovani";
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        this.Text = "frmLogParsovani";
        this.Load += new EventHandler(this.FormLoad);
        ((ISupportInitialize)this.dt).EndInit();
        ((ISupportInitialize)this.dataGridView1).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    private IContainer components;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn codeColumn;
    private DataGridViewTextBoxColumn errNumberColumn;
    private DataGridViewTextBoxColumn errLineColumn;
    private DataGridViewTextBoxColumn errColumnColumn;
    private DataGridViewTextBoxColumn errCharColumn;
    private DataGridViewTextBoxColumn moduleNameColumn;
    private DataGridViewTextBoxColumn functionNameColumn;
    private DataGridViewTextBoxColumn dateCreatedColumn;
    private DataGridViewTextBoxColumn messageColumn;
}
