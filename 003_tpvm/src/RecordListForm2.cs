/*
 * Shows a grid of stored records of one type, set by the constructor argument, on top of the
 * shared filtered-list base form. Load turns off sorting, queries the SQLite store with the type
 * as a parameter, binds the table, and builds a filter manager for the grid. It then relabels the
 * columns and the title for type 0, type 1 or any other type. Removing a record passes a module
 * check and a user confirmation, cancels the record by its id, reloads, and puts back the filters
 * that were active before.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordListForm2 : tpv.frmBaseFiltered
{
    private IContainer components;
    private DataGridViewTextBoxColumn columnId;
    private DataGridViewTextBoxColumn columnValue1;
    private DataGridViewTextBoxColumn columnValue2;
    private DataGridViewTextBoxColumn columnValue3;
    private DataGridViewTextBoxColumn columnText;
    private DataGridViewTextBoxColumn columnValue4;
    private DataGridViewTextBoxColumn columnValue5;
    private DataGridViewTextBoxColumn columnDescription;
    /// <summary>
    /// For types 0 and 1 the third value column is hidden; for any other value it is shown and
    /// relabelled.
    /// </summary>
    private int recordType;
    /// <summary>
    /// Passed to HlaskaONeregModulu; removal stops when that call returns false.
    /// </summary>
    private int moduleId = 35;

    /// <summary>
    /// Runs after the designer layout. The grid is made 10 pixels smaller than panel1 each way
    /// (861x423 gives 851x413) and anchored on all sides, so it keeps that margin when the form is
    /// resized.
    /// </summary>
    public RecordListForm2(int recordType)
    {
        InitializeComponent();
        this.recordType = recordType;
        dataGridView1.Size = new Size(panel1.Width - 10, panel1.Height - 10);
        dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Defines eight bound columns, matched to the data by DataPropertyName. The id column is
    /// hidden, but RemoveRow reads it from cell 0. Value columns are right-aligned with one shared
    /// format string, and the description column fills the remaining width.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
        columnId = new DataGridViewTextBoxColumn();
        columnValue1 = new DataGridViewTextBoxColumn();
        columnValue2 = new DataGridViewTextBoxColumn();
        columnValue3 = new DataGridViewTextBoxColumn();
        columnText = new DataGridViewTextBoxColumn();
        columnValue4 = new DataGridViewTextBoxColumn();
        columnValue5 = new DataGridViewTextBoxColumn();
        columnDescription = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)dataGridView1).BeginInit();
        panel1.SuspendLayout();
        ((ISupportInitialize)dt).BeginInit();
        this.SuspendLayout();

        dataGridView1.Columns.AddRange(new DataGridViewColumn[]
        {
            columnId,
            columnValue1,
            columnValue2,
            columnValue3,
            columnText,
            columnValue4,
            columnValue5,
            columnDescription
        });
        dataGridView1.Size = new Size(848, 414);
        mylblGradient3.Size = new Size(988, 3);
        panel1.Size = new Size(861, 423);

        columnId.DataPropertyName = StringResolver.ResolveString(-1194237917);
        columnId.HeaderText = StringResolver.ResolveString(-1194237917);
        columnId.Name = StringResolver.ResolveString(-1194230051);
        columnId.Visible = false;

        columnValue1.DataPropertyName = StringResolver.ResolveString(-1194236561);
        cellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
        cellStyle1.Format = StringResolver.ResolveString(-1194230072);
        columnValue1.DefaultCellStyle = cellStyle1;
        columnValue1.HeaderText = StringResolver.ResolveString(-1194236561);
        columnValue1.Name = StringResolver.ResolveString(-1194230073);
        columnValue1.Width = 120;

        columnValue2.DataPropertyName = StringResolver.ResolveString(-1194236482);
        cellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
        cellStyle2.Format = StringResolver.ResolveString(-1194230072);
        columnValue2.DefaultCellStyle = cellStyle2;
        columnValue2.HeaderText = StringResolver.ResolveString(-1194236482);
        columnValue2.Name = StringResolver.ResolveString(-1194230025);
        columnValue2.Width = 120;

        columnValue3.DataPropertyName = StringResolver.ResolveString(-1194230041);
        cellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
        cellStyle3.Format = StringResolver.ResolveString(-1194230072);
        columnValue3.DefaultCellStyle = cellStyle3;
        columnValue3.HeaderText = StringResolver.ResolveString(-1194230041);
        columnValue3.Name = StringResolver.ResolveString(-1194230125);
        columnValue3.Width = 120;

        columnText.DataPropertyName = StringResolver.ResolveString(-1194230141);
        columnText.HeaderText = StringResolver.ResolveString(-1194230141);
        columnText.Name = StringResolver.ResolveString(-1194230088);
        columnText.Width = 140;

        columnValue4.DataPropertyName = StringResolver.ResolveString(-1194230103);
        cellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
        cellStyle4.Format = StringResolver.ResolveString(-1194230072);
        columnValue4.DefaultCellStyle = cellStyle4;
        columnValue4.HeaderText = StringResolver.ResolveString(-1194234649);
        columnValue4.Name = StringResolver.ResolveString(-1194230111);
        columnValue4.Width = 80;

        columnValue5.DataPropertyName = StringResolver.ResolveString(-1194230435);
        cellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        cellStyle5.Format = StringResolver.ResolveString(-1194230072);
        columnValue5.DefaultCellStyle = cellStyle5;
        columnValue5.HeaderText = StringResolver.ResolveString(-1194230435);
        columnValue5.Name = StringResolver.ResolveString(-1194230444);
        columnValue5.Width = 80;

        columnDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        columnDescription.DataPropertyName = StringResolver.ResolveString(-1194236867);
        columnDescription.HeaderText = StringResolver.ResolveString(-1194236910);
        columnDescription.Name = StringResolver.ResolveString(-1194230457);

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(861, 469);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194230416);
        this.ShowIcon = false;
        this.Text = StringResolver.ResolveString(-1194230416);
        this.Load += new EventHandler(RecordListForm2_Load);
        ((ISupportInitialize)dataGridView1).EndInit();
        panel1.ResumeLayout(false);
        ((ISupportInitialize)dt).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Each call replaces dt and builds a new filter manager on the grid. The PopupClosed handler
    /// is moved from the old manager only when an old one existed; otherwise Load subscribes after
    /// this call returns.
    /// </summary>
    private void LoadData()
    {
        tpv.AdoSQLiteSaveDb db = new tpv.AdoSQLiteSaveDb(false, false);
        db.SetQuery = StringResolver.ResolveString(-1194230517);
        db.AddParameter(StringResolver.ResolveString(-1194233757), recordType);
        dt = db.ReturnDataTable();
        dataGridView1.DataSource = dt;
        DgvFilterPopup.DgvFilterManager oldFm = fm;
        fm = new DgvFilterPopup.DgvFilterManager(dataGridView1);
        if (oldFm != null)
        {
            oldFm.PopupClosed -= new EventHandler(this.fm_PopupClosed);
            fm.PopupClosed += new EventHandler(this.fm_PopupClosed);
        }
    }

    private void RecordListForm2_Load(object sender, EventArgs e)
    {
        // This must be set before LoadData binds the table, or the data source would add its own
        // columns next to the designed eight.
        dataGridView1.AutoGenerateColumns = false;
        tpv.ValueHelpers.DisableDataGridViewSorting(dataGridView1);
        LoadData();
        VytvorSloupce(false, true);
        fm.PopupClosed += new EventHandler(this.fm_PopupClosed);
        // One rectangle per grid column, so it is sized only after the columns exist.
        arrRect = new Rectangle[dataGridView1.Columns.Count];
        AktualizujToolsStrip();
        toolStripMenuItemOtevrit.Visible = false;
        nazevModuluToolStripMenuItem.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194230529), StringResolver.ResolveString(-1194231314));
        if (recordType == 0)
        {
            columnValue1.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194230540), StringResolver.ResolveString(-1194230559));
            columnValue2.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194230596), StringResolver.ResolveString(-1194230615));
            columnValue3.Visible = false;
            this.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194245308), StringResolver.ResolveString(-1194245263));
            return;
        }
        if (recordType == 1)
        {
            columnValue1.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194245340), StringResolver.ResolveString(-1194245167));
            columnValue2.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194230596), StringResolver.ResolveString(-1194230615));
            columnValue3.Visible = false;
            this.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194245142), StringResolver.ResolveString(-1194245145));
            return;
        }
        columnValue1.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194245552), StringResolver.ResolveString(-1194245555));
        columnValue2.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194245536), StringResolver.ResolveString(-1194245603));
        columnValue3.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194230596), StringResolver.ResolveString(-1194230615));
        this.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194245592), StringResolver.ResolveString(-1194245595));
    }

    /// <summary>
    /// Stops when the module check fails or when, in the edition App_IsUltimate marks, no user is
    /// logged on. The id is taken from the hidden first cell of the row selected now, not from
    /// rowIndex, and is parsed as an int, so a non-numeric value throws FormatException. Answering
    /// No leaves everything unchanged.
    /// </summary>
    protected override void RemoveRow(int rowIndex)
    {
        if (!tpv.ValueHelpers.HlaskaONeregModulu(moduleId))
        {
            return;
        }
        base.RemoveRow(rowIndex);
        if (tpv.AppSettings.App_IsUltimate && tpv.App.LogonName == string.Empty)
        {
            MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1194245494), StringResolver.ResolveString(-1194245497)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        int selectedRow = tpv.ValueHelpers.SelectedRow(dataGridView1);
        if (selectedRow == -1)
        {
            return;
        }
        string id = dataGridView1[0, selectedRow].FormattedValue.ToString();
        DialogResult answer = MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1194245868), StringResolver.ResolveString(-1194245886)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (answer == DialogResult.No)
        {
            return;
        }
        // The filters are saved and switched off before the reload, because LoadData makes a new
        // filter manager. They are then restored and rebuilt so the grid shows the same filtered
        // view as before.
        SaveTempFilters();
        fm.ActivateAllFilters(false);
        tpv.ValueHelpers.StornoDbSaveItem(StringResolver.ResolveString(-1194245847), int.Parse(id), true);
        new tpv.AdoSQLiteSaveDb(false, false);
        LoadData();
        LoadTempFilters();
        fm.RebuildFilter();
    }

    /// <summary>
    /// With no row selected, this does nothing; otherwise it passes the selected index to
    /// RemoveRow.
    /// </summary>
    protected override void Odstranit()
    {
        int selectedRow = tpv.ValueHelpers.SelectedRow(dataGridView1);
        if (selectedRow == -1)
        {
            return;
        }
        RemoveRow(selectedRow);
    }
}
