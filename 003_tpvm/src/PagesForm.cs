/*
 * Shows the pages of a supplied TabControl in a grid, one row per tab page, by reading each page's
 * child controls by name into a DataTable that becomes the grid's data source. Edits to some cells
 * are written back into the matching control on that page. Clicking or selecting a row switches
 * the tab control to that page while the focus checkbox is checked. A hidden column holds each
 * row's tab index, and the handlers use it instead of the row position. ReloadPages rebuilds the
 * table and carries column filters across, while column visibility, window size and both checkbox
 * states are saved through AppSettings and SaveSettingsToXML.
 */
#pragma warning disable CA1822 // Mark members as static

using tpv;
using TpvControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

public sealed class PagesForm
    : Form
{
    /// <summary>
    /// Owns the two image lists created in InitializeComponent and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Set by the constructor and replaced by ReloadPages; LoadPages reads every page from it, and
    /// the edit handlers write back into it.
    /// </summary>
    private TabControl tabs;
    /// <summary>
    /// Decides whether the four option columns are shown and filled, and supplies their header
    /// texts.
    /// </summary>
    private ReportOptions options;
    /// <summary>
    /// Starts true so that selection changes raised while the first LoadPages binds and selects
    /// rows do not switch tabs; LoadPages clears it at its end, and DGV_CellClick sets it again
    /// around its own tab switch.
    /// </summary>
    private bool suppressSelection = true;

    private System.Windows.Forms.ImageList buttonImages;
    private MyButton CancelBtn;
    protected internal MyDataGridView PagesGrid;
    private MyDataGridViewTextBoxColumn colTabName;
    private MyDataGridViewTextBoxColumn colNumber;
    private MyDataGridViewTextBoxColumn colCount;
    private MyDataGridViewTextBoxColumn colTexture;
    private MyDataGridViewTextBoxColumn colMaterial;
    private MyDataGridViewTextBoxColumn colDescription;
    private MyDataGridViewTextBoxColumn colM1;
    private MyDataGridViewTextBoxColumn colM2;
    private MyDataGridViewTextBoxColumn colPrice;
    private MyDataGridViewTextBoxColumn colDate;
    private MyDataGridViewTextBoxColumn colInstructions;
    private MyDataGridViewTextBoxColumn colOption1;
    private MyDataGridViewTextBoxColumn colOption2;
    private MyDataGridViewTextBoxColumn colOption3;
    private MyDataGridViewTextBoxColumn colOption4;
    private DataGridViewImageColumn colImage;
    private DataGridViewTextBoxColumn colTabIndex;
    private MenuStrip MenuBar;
    protected System.Windows.Forms.ToolStripMenuItem AppMenu;
    private System.Windows.Forms.ToolStripMenuItem PrintMenuItem;
    private System.Windows.Forms.ToolStripMenuItem PreviewMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ExportMenuItem;
    private System.Windows.Forms.ToolStripMenuItem XlsxMenuItem;
    private System.Windows.Forms.ToolStripMenuItem CsvMenuItem;
    private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
    private System.Windows.Forms.ToolStripMenuItem InfoMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ConditionsMenuItem;
    private System.Windows.Forms.ImageList sortImages;
    private System.Windows.Forms.ToolStripMenuItem SelectPageMenuItem;
    /// <summary>
    /// Module number passed to the registration and permission checks before printing and
    /// exporting.
    /// </summary>
    private int moduleId = 10;
    /// <summary>
    /// Grid row selected before a reload, or -1; LoadPages selects it again only when the new grid
    /// still has that many rows.
    /// </summary>
    private int lastSelectedRow = -1;
    /// <summary>
    /// One rectangle per column, recording where the sort icon was last painted in that column's
    /// header. It stays empty until LoadPages sizes it to the column count; DGV_CellPainting fills
    /// it, and the mouse handlers hit-test against it.
    /// </summary>
    protected Rectangle[] sortArrowBounds = new Rectangle[0];
    /// <summary>
    /// Null until the first LoadPages creates it. ReloadPages sets it back to null so that the next
    /// LoadPages builds a new one over the new data source.
    /// </summary>
    protected DgvFilterPopup.DgvFilterManager filterManager;
    private ToolStripMenuItem ReloadMenuItem;
    private StatusStrip statusStrip;
    private CheckBox cbStayOnTop;
    /// <summary>
    /// Formatted text of the cell when editing began. DGV_CellEndEdit compares the new text against
    /// it and writes it back when an edit is rejected.
    /// </summary>
    private string originalCellValue = string.Empty;

    /// <summary>
    /// Set in DGV_CellBeginEdit and cleared in DGV_CellEndEdit, so DGV_CellValidating checks only
    /// cells that were actually being edited.
    /// </summary>
    private bool isEditing;
    private CheckBox cbFocus;

    /// <summary>
    /// Subscriber list for a chosen page, changed only through AddRowSelected and RemoveRowSelected
    /// and invoked by RaiseRowSelected.
    /// </summary>
    private EventHandler rowSelected;

    /// <summary>
    /// Adds a handler without a lock. Combine builds a new delegate, and CompareExchange stores it
    /// only if the field still holds the snapshot. If another thread changed the field in
    /// between, the loop retries with the fresh value, so no concurrent subscription is lost.
    /// </summary>
    public void AddRowSelected(EventHandler value)
    {
        EventHandler current;
        EventHandler snapshot;
        current = rowSelected;

        do
        {
            snapshot = current;
            var updated = (EventHandler)Delegate.Combine(snapshot, value);
            current = System.Threading.Interlocked.CompareExchange(ref rowSelected, updated, snapshot);
        }
        while ((object)current != (object)snapshot);
    }

    /// <summary>
    /// Uses the same compare-and-swap loop as AddRowSelected, but with Delegate.Remove. Removing a
    /// handler that was never added leaves the list unchanged, and removing the last one sets the
    /// field to null.
    /// </summary>
    public void RemoveRowSelected(EventHandler value)
    {
        EventHandler current;
        EventHandler snapshot;
        current = rowSelected;

        do
        {
            snapshot = current;
            var updated = (EventHandler)Delegate.Remove(snapshot, value);
            current = System.Threading.Interlocked.CompareExchange(ref rowSelected, updated, snapshot);
        }
        while ((object)current != (object)snapshot);
    }

    /// <summary>
    /// Subscriber list managed by the two methods below, which use the same lock-free loop as the
    /// row-selected pair.
    /// </summary>
    private EventHandler reloadRequested;

    /// <summary>
    /// Retries until the combined delegate is stored over the exact snapshot it was built from.
    /// </summary>
    public void AddReloadRequested(EventHandler value)
    {
        EventHandler current;
        EventHandler snapshot;
        current = reloadRequested;

        do
        {
            snapshot = current;
            var updated = (EventHandler)Delegate.Combine(snapshot, value);
            current = System.Threading.Interlocked.CompareExchange(ref reloadRequested, updated, snapshot);
        }
        while ((object)current != (object)snapshot);
    }

    /// <summary>
    /// Removing the only handler leaves the field null.
    /// </summary>
    public void RemoveReloadRequested(EventHandler value)
    {
        EventHandler current;
        EventHandler snapshot;
        current = reloadRequested;

        do
        {
            snapshot = current;
            var updated = (EventHandler)Delegate.Remove(snapshot, value);
            current = System.Threading.Interlocked.CompareExchange(ref reloadRequested, updated, snapshot);
        }
        while ((object)current != (object)snapshot);
    }

    /// <summary>
    /// InitializeComponent must run first because it creates the checkboxes read here. The stored
    /// values default to true for focus and false for stay-on-top, and FormClosing writes them back
    /// under the same keys.
    /// </summary>
    public PagesForm(TabControl tc, ReportOptions ps)
    {
        InitializeComponent();

        tabs = tc;
        options = ps;

        cbFocus.Checked = ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1194111739)), true);
        cbStayOnTop.Checked = ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1194111702)), false);

        // Assigned directly because CheckedChanged fires only when the value changes, so a stored
        // false that matches the initial state would raise no event.
        TopMost = cbStayOnTop.Checked;
    }

    /// <summary>
    /// Disposes the component container only on an explicit dispose, and then always calls the base
    /// form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        {
            if (disposing && components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the grid with seventeen columns. Each column's DataPropertyName equals its Name, and
    /// LoadPages creates DataTable columns under those same names, so binding matches by name.
    /// Wires the grid's edit, paint, selection, key and mouse events, and hooks Load to LoadPages.
    /// The FormClosing handler saves column visibility and both checkbox states, and it saves the
    /// form size only when App_SaveFrmSize is set.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(PagesForm));

        var cellStyle1 = new DataGridViewCellStyle();
        var cellStyle2 = new DataGridViewCellStyle();
        var cellStyle3 = new DataGridViewCellStyle();
        var cellStyle4 = new DataGridViewCellStyle();
        var cellStyle5 = new DataGridViewCellStyle();
        var cellStyle6 = new DataGridViewCellStyle();
        var cellStyle7 = new DataGridViewCellStyle();
        var cellStyle8 = new DataGridViewCellStyle();

        this.buttonImages = new System.Windows.Forms.ImageList(this.components);
        this.PagesGrid = new MyDataGridView();
        this.colTabName = new MyDataGridViewTextBoxColumn();
        this.colNumber = new MyDataGridViewTextBoxColumn();
        this.colCount = new MyDataGridViewTextBoxColumn();
        this.colTexture = new MyDataGridViewTextBoxColumn();
        this.colMaterial = new MyDataGridViewTextBoxColumn();
        this.colDescription = new MyDataGridViewTextBoxColumn();
        this.colM1 = new MyDataGridViewTextBoxColumn();
        this.colM2 = new MyDataGridViewTextBoxColumn();
        this.colPrice = new MyDataGridViewTextBoxColumn();
        this.colDate = new MyDataGridViewTextBoxColumn();
        this.colInstructions = new MyDataGridViewTextBoxColumn();
        this.colOption1 = new MyDataGridViewTextBoxColumn();
        this.colOption2 = new MyDataGridViewTextBoxColumn();
        this.colOption3 = new MyDataGridViewTextBoxColumn();
        this.colOption4 = new MyDataGridViewTextBoxColumn();
        this.colImage = new DataGridViewImageColumn();
        this.colTabIndex = new DataGridViewTextBoxColumn();
        this.CancelBtn = new MyButton();
        this.MenuBar = new MenuStrip();
        this.AppMenu = new ToolStripMenuItem();
        this.PrintMenuItem = new ToolStripMenuItem();
        this.PreviewMenuItem = new ToolStripMenuItem();
        this.ExportMenuItem = new ToolStripMenuItem();
        this.XlsxMenuItem = new ToolStripMenuItem();
        this.CsvMenuItem = new ToolStripMenuItem();
        this.ReloadMenuItem = new ToolStripMenuItem();
        this.SelectPageMenuItem = new ToolStripMenuItem();
        this.HelpMenuItem = new ToolStripMenuItem();
        this.InfoMenuItem = new ToolStripMenuItem();
        this.ConditionsMenuItem = new ToolStripMenuItem();
        this.sortImages = new System.Windows.Forms.ImageList(this.components);
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.cbStayOnTop = new System.Windows.Forms.CheckBox();
        this.cbFocus = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.PagesGrid)).BeginInit();
        this.MenuBar.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonImages
        // 
        this.buttonImages.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        this.buttonImages.TransparentColor = System.Drawing.Color.Transparent;
        this.buttonImages.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.buttonImages.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.buttonImages.Images.SetKeyName(2, StringResolver.ResolveString(-1194111524));
        // 
        // PagesGrid
        // 
        this.PagesGrid.AllowUserToAddRows = false;
        this.PagesGrid.AllowUserToDeleteRows = false;
        this.PagesGrid.AllowUserToResizeRows = false;
        cellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.PagesGrid.AlternatingRowsDefaultCellStyle = cellStyle1;
        this.PagesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.PagesGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        cellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle2.BackColor = System.Drawing.SystemColors.Control;
        cellStyle2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        cellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
        cellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        cellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        cellStyle2.WrapMode = DataGridViewTriState.True;
        this.PagesGrid.ColumnHeadersDefaultCellStyle = cellStyle2;
        this.PagesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.PagesGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.colTabName,
            this.colNumber,
            this.colCount,
            this.colTexture,
            this.colMaterial,
            this.colDescription,
            this.colM1,
            this.colM2,
            this.colPrice,
            this.colDate,
            this.colInstructions,
            this.colOption1,
            this.colOption2,
            this.colOption3,
            this.colOption4,
            this.colImage,
            this.colTabIndex});
        this.PagesGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.PagesGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.PagesGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        cellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle3.BackColor = System.Drawing.SystemColors.Window;
        cellStyle3.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        cellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        cellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        cellStyle3.WrapMode = DataGridViewTriState.True;
        this.PagesGrid.DefaultCellStyle = cellStyle3;
        this.PagesGrid.DrawString = StringResolver.ResolveString(-1194230927);
        this.PagesGrid.Location = new System.Drawing.Point(3, 27);
        this.PagesGrid.MultiSelect = false;
        this.PagesGrid.Name = StringResolver.ResolveString(-1194259081);
        cellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle4.BackColor = System.Drawing.SystemColors.Control;
        cellStyle4.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        cellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
        cellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        cellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        cellStyle4.WrapMode = DataGridViewTriState.True;
        this.PagesGrid.RowHeadersDefaultCellStyle = cellStyle4;
        this.PagesGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.PagesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.PagesGrid.Size = new System.Drawing.Size(969, 546);
        this.PagesGrid.TabIndex = 48;
        this.PagesGrid.UseAlternateRowsCellsStyle = true;
        this.PagesGrid.UseBorderSelectedCell = false;
        this.PagesGrid.UseBorderSelectedRow = true;
        this.PagesGrid.UseClearSelection = false;
        this.PagesGrid.UseCustomSelection = false;
        this.PagesGrid.UsePaintBackground = false;
        this.PagesGrid.CellBeginEdit += DGV_CellBeginEdit;
        this.PagesGrid.CellClick += DGV_CellClick;
        this.PagesGrid.CellEndEdit += DGV_CellEndEdit;
        this.PagesGrid.CellPainting += DGV_CellPainting;
        this.PagesGrid.CellValidating += DGV_CellValidating;
        this.PagesGrid.SelectionChanged += DGV_SelectionChanged;
        this.PagesGrid.KeyPress += Dgv_KeyPress;
        this.PagesGrid.MouseDown += DGV_MouseDown;
        this.PagesGrid.MouseMove += DGV_MouseMove;
        // 
        // colTabName
        // 
        this.colTabName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.colTabName.DataPropertyName = StringResolver.ResolveString(-1194111550);
        this.colTabName.EnableHidden = true;
        this.colTabName.HeaderText = StringResolver.ResolveString(-1194111497);
        this.colTabName.Name = StringResolver.ResolveString(-1194111550);
        this.colTabName.Resizable = DataGridViewTriState.True;
        this.colTabName.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // colNumber
        // 
        this.colNumber.DataPropertyName = StringResolver.ResolveString(-1194111515);
        this.colNumber.EnableHidden = true;
        this.colNumber.HeaderText = StringResolver.ResolveString(-1194111605);
        this.colNumber.Name = StringResolver.ResolveString(-1194111515);
        this.colNumber.ReadOnly = true;
        this.colNumber.Resizable = DataGridViewTriState.True;
        // 
        // colCount
        // 
        this.colCount.DataPropertyName = StringResolver.ResolveString(-1194111612);
        cellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.colCount.DefaultCellStyle = cellStyle5;
        this.colCount.EnableHidden = true;
        this.colCount.HeaderText = StringResolver.ResolveString(-1194316354);
        this.colCount.Name = StringResolver.ResolveString(-1194111612);
        this.colCount.Resizable = DataGridViewTriState.True;
        this.colCount.Width = 70;
        // 
        // colTexture
        // 
        this.colTexture.DataPropertyName = StringResolver.ResolveString(-1194111561);
        this.colTexture.EnableHidden = true;
        this.colTexture.HeaderText = StringResolver.ResolveString(-1194255117);
        this.colTexture.Name = StringResolver.ResolveString(-1194111561);
        this.colTexture.ReadOnly = true;
        this.colTexture.Resizable = DataGridViewTriState.True;
        // 
        // colMaterial
        // 
        this.colMaterial.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.colMaterial.DataPropertyName = StringResolver.ResolveString(-1194202724);
        this.colMaterial.EnableHidden = true;
        this.colMaterial.HeaderText = StringResolver.ResolveString(-1194240784);
        this.colMaterial.Name = StringResolver.ResolveString(-1194202724);
        this.colMaterial.Resizable = DataGridViewTriState.True;
        this.colMaterial.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // colDescription
        // 
        this.colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.colDescription.DataPropertyName = StringResolver.ResolveString(-1194111578);
        this.colDescription.EnableHidden = true;
        this.colDescription.HeaderText = StringResolver.ResolveString(-1194239995);
        this.colDescription.Name = StringResolver.ResolveString(-1194111578);
        this.colDescription.Resizable = DataGridViewTriState.True;
        this.colDescription.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // colM1
        // 
        this.colM1.DataPropertyName = StringResolver.ResolveString(-1194111919);
        this.colM1.EnableHidden = true;
        this.colM1.HeaderText = StringResolver.ResolveString(-1194111931);
        this.colM1.Name = StringResolver.ResolveString(-1194111919);
        this.colM1.Resizable = DataGridViewTriState.True;
        // 
        // colM2
        // 
        this.colM2.DataPropertyName = StringResolver.ResolveString(-1194234918);
        this.colM2.EnableHidden = true;
        this.colM2.HeaderText = StringResolver.ResolveString(-1194236910);
        this.colM2.Name = StringResolver.ResolveString(-1194234918);
        this.colM2.Resizable = DataGridViewTriState.True;
        // 
        // colPrice
        // 
        this.colPrice.DataPropertyName = StringResolver.ResolveString(-1194111883);
        cellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
        cellStyle6.Format = StringResolver.ResolveString(-1194244767);
        this.colPrice.DefaultCellStyle = cellStyle6;
        this.colPrice.EnableHidden = true;
        this.colPrice.HeaderText = StringResolver.ResolveString(-1194111973);
        this.colPrice.Name = StringResolver.ResolveString(-1194111883);
        this.colPrice.ReadOnly = true;
        this.colPrice.Resizable = DataGridViewTriState.True;
        // 
        // colDate
        // 
        this.colDate.DataPropertyName = StringResolver.ResolveString(-1194255873);
        cellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
        cellStyle7.Format = StringResolver.ResolveString(-1194111944);
        cellStyle7.NullValue = null;
        this.colDate.DefaultCellStyle = cellStyle7;
        this.colDate.EnableHidden = true;
        this.colDate.HeaderText = StringResolver.ResolveString(-1194239181);
        this.colDate.Name = StringResolver.ResolveString(-1194255873);
        this.colDate.ReadOnly = true;
        this.colDate.Resizable = DataGridViewTriState.True;
        // 
        // colInstructions
        // 
        this.colInstructions.DataPropertyName = StringResolver.ResolveString(-1194111957);
        cellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.colInstructions.DefaultCellStyle = cellStyle8;
        this.colInstructions.EnableHidden = true;
        this.colInstructions.HeaderText = StringResolver.ResolveString(-1194111781);
        this.colInstructions.Name = StringResolver.ResolveString(-1194111957);
        this.colInstructions.ReadOnly = true;
        this.colInstructions.Resizable = DataGridViewTriState.True;
        // 
        // colOption1
        // 
        this.colOption1.DataPropertyName = StringResolver.ResolveString(-1194111750);
        this.colOption1.EnableHidden = true;
        this.colOption1.HeaderText = StringResolver.ResolveString(-1194197618);
        this.colOption1.Name = StringResolver.ResolveString(-1194111750);
        this.colOption1.ReadOnly = true;
        this.colOption1.Resizable = DataGridViewTriState.True;
        this.colOption1.Visible = false;
        // 
        // colOption2
        // 
        this.colOption2.DataPropertyName = StringResolver.ResolveString(-1194111765);
        this.colOption2.EnableHidden = true;
        this.colOption2.HeaderText = StringResolver.ResolveString(-1194323647);
        this.colOption2.Name = StringResolver.ResolveString(-1194111765);
        this.colOption2.ReadOnly = true;
        this.colOption2.Resizable = DataGridViewTriState.True;
        this.colOption2.Visible = false;
        // 
        // colOption3
        // 
        this.colOption3.DataPropertyName = StringResolver.ResolveString(-1194111772);
        this.colOption3.EnableHidden = true;
        this.colOption3.HeaderText = StringResolver.ResolveString(-1194111851);
        this.colOption3.Name = StringResolver.ResolveString(-1194111772);
        this.colOption3.ReadOnly = true;
        this.colOption3.Resizable = DataGridViewTriState.True;
        this.colOption3.Visible = false;
        // 
        // colOption4
        // 
        this.colOption4.DataPropertyName = StringResolver.ResolveString(-1194111870);
        this.colOption4.EnableHidden = true;
        this.colOption4.HeaderText = StringResolver.ResolveString(-1194111821);
        this.colOption4.Name = StringResolver.ResolveString(-1194111870);
        this.colOption4.ReadOnly = true;
        this.colOption4.Resizable = DataGridViewTriState.True;
        this.colOption4.Visible = false;
        // 
        // colImage
        // 
        this.colImage.DataPropertyName = StringResolver.ResolveString(-1194111832);
        this.colImage.HeaderText = StringResolver.ResolveString(-1194248290);
        this.colImage.Name = StringResolver.ResolveString(-1194111832);
        this.colImage.ReadOnly = true;
        this.colImage.Width = 120;
        // 
        // colTabIndex
        // 
        this.colTabIndex.DataPropertyName = StringResolver.ResolveString(-1194110118);
        this.colTabIndex.HeaderText = StringResolver.ResolveString(-1194110124);
        this.colTabIndex.Name = StringResolver.ResolveString(-1194110118);
        this.colTabIndex.Visible = false;
        // 
        // CancelBtn
        // 
        this.CancelBtn.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        this.CancelBtn.BackColor = System.Drawing.Color.Gainsboro;
        this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.CancelBtn.ImageIndex = 1;
        this.CancelBtn.ImageList = this.buttonImages;
        this.CancelBtn.Location = new System.Drawing.Point(859, 550);
        this.CancelBtn.Name = StringResolver.ResolveString(-1194243002);
        this.CancelBtn.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight));
        this.CancelBtn.Size = new System.Drawing.Size(101, 23);
        this.CancelBtn.TabIndex = 47;
        this.CancelBtn.Text = StringResolver.ResolveString(-1194231742);
        this.CancelBtn.Click += CancelBtn_Click;
        // 
        // MenuBar
        // 
        this.MenuBar.AutoSize = false;
        this.MenuBar.Items.AddRange(new ToolStripItem[] {
            this.AppMenu,
            this.PrintMenuItem,
            this.PreviewMenuItem,
            this.ExportMenuItem,
            this.ReloadMenuItem,
            this.SelectPageMenuItem,
            this.HelpMenuItem,
            this.InfoMenuItem,
            this.ConditionsMenuItem});
        this.MenuBar.Location = new System.Drawing.Point(0, 0);
        this.MenuBar.Name = StringResolver.ResolveString(-1194230848);
        this.MenuBar.Size = new System.Drawing.Size(972, 24);
        this.MenuBar.TabIndex = 90;
        this.MenuBar.Text = StringResolver.ResolveString(-1194230848);
        // 
        // AppMenu
        // 
        this.AppMenu.AutoSize = false;
        this.AppMenu.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194230793), 9F, System.Drawing.FontStyle.Bold);
        this.AppMenu.Name = StringResolver.ResolveString(-1194230816);
        this.AppMenu.Size = new System.Drawing.Size(130, 20);
        this.AppMenu.Tag = StringResolver.ResolveString(-1194230907);
        this.AppMenu.Text = StringResolver.ResolveString(-1194110142);
        // 
        // PrintMenuItem
        // 
        this.PrintMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap087();
        this.PrintMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.PrintMenuItem.Name = StringResolver.ResolveString(-1194230874);
        this.PrintMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
        this.PrintMenuItem.Size = new System.Drawing.Size(55, 20);
        this.PrintMenuItem.Text = StringResolver.ResolveString(-1194231230);
        this.PrintMenuItem.Click += PrintMenuItem_Click;
        // 
        // PreviewMenuItem
        // 
        this.PreviewMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap088();
        this.PreviewMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.PreviewMenuItem.Name = StringResolver.ResolveString(-1194231170);
        this.PreviewMenuItem.Size = new System.Drawing.Size(73, 20);
        this.PreviewMenuItem.Text = StringResolver.ResolveString(-1194231272);
        this.PreviewMenuItem.Click += delegate { PrintList(true); };
        // 
        // ExportMenuItem
        // 
        this.ExportMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.XlsxMenuItem, this.CsvMenuItem });
        this.ExportMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap027();
        this.ExportMenuItem.Name = StringResolver.ResolveString(-1194231286);
        this.ExportMenuItem.Size = new System.Drawing.Size(69, 20);
        this.ExportMenuItem.Text = StringResolver.ResolveString(-1194240765);
        // 
        // XlsxMenuItem
        // 
        this.XlsxMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap127();
        this.XlsxMenuItem.Name = StringResolver.ResolveString(-1194231062);
        this.XlsxMenuItem.Size = new System.Drawing.Size(253, 22);
        this.XlsxMenuItem.Text = StringResolver.ResolveString(-1194231160);
        this.XlsxMenuItem.Click += XlsxMenuItem_Click;
        // 
        // CsvMenuItem
        // 
        this.CsvMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap015();
        this.CsvMenuItem.Name = StringResolver.ResolveString(-1194231522);
        this.CsvMenuItem.Size = new System.Drawing.Size(253, 22);
        this.CsvMenuItem.Text = StringResolver.ResolveString(-1194231491);
        this.CsvMenuItem.Click += delegate (object sender, EventArgs e) {
            if (!ValueHelpers.HlaskaONeregModulu(moduleId))
                return;
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Tisk, moduleId, true))
                return;

            ExportToCsv E = new ExportToCsv();
            E.Nazev = Text;
            E.Exportuj(PagesGrid, Text, false, false);
        };
        // 
        // ReloadMenuItem
        // 
        this.ReloadMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap090();
        this.ReloadMenuItem.Name = StringResolver.ResolveString(-1194110105);
        this.ReloadMenuItem.Size = new System.Drawing.Size(78, 20);
        this.ReloadMenuItem.Text = StringResolver.ResolveString(-1194277166);
        this.ReloadMenuItem.Click += ReloadMenuItem_Click;
        // 
        // SelectPageMenuItem
        // 
        this.SelectPageMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap014();
        this.SelectPageMenuItem.Name = StringResolver.ResolveString(-1194110208);
        this.SelectPageMenuItem.Size = new System.Drawing.Size(177, 20);
        this.SelectPageMenuItem.Text = StringResolver.ResolveString(-1194109991);
        this.SelectPageMenuItem.Click += SelectPageMenuItem_Click;
        // 
        // HelpMenuItem
        // 
        this.HelpMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap046();
        this.HelpMenuItem.Name = StringResolver.ResolveString(-1194231393);
        this.HelpMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys.F1));
        this.HelpMenuItem.Size = new System.Drawing.Size(89, 20);
        this.HelpMenuItem.Text = StringResolver.ResolveString(-1194231361);
        // 
        // InfoMenuItem
        // 
        this.InfoMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.InfoMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.InfoMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap013();
        this.InfoMenuItem.Name = StringResolver.ResolveString(-1194231392);
        this.InfoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt))));
        this.InfoMenuItem.Size = new System.Drawing.Size(28, 20);
        this.InfoMenuItem.Text = StringResolver.ResolveString(-1194231742);
        this.InfoMenuItem.Visible = false;
        // 
        // ConditionsMenuItem
        // 
        this.ConditionsMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.ConditionsMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.ConditionsMenuItem.Image = (System.Drawing.Image)ImageResources.LoadBitmap091();
        this.ConditionsMenuItem.Name = StringResolver.ResolveString(-1194231691);
        this.ConditionsMenuItem.Size = new System.Drawing.Size(28, 20);
        this.ConditionsMenuItem.Text = StringResolver.ResolveString(-1194231798);
        this.ConditionsMenuItem.Visible = false;
        // 
        // sortImages
        // 
        this.sortImages.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194240947));
        this.sortImages.TransparentColor = System.Drawing.Color.Transparent;
        this.sortImages.Images.SetKeyName(0, StringResolver.ResolveString(-1194240925));
        this.sortImages.Images.SetKeyName(1, StringResolver.ResolveString(-1194241001));
        this.sortImages.Images.SetKeyName(2, StringResolver.ResolveString(-1194240968));
        // 
        // statusStrip
        // 
        this.statusStrip.Location = new System.Drawing.Point(0, 553);
        this.statusStrip.Name = StringResolver.ResolveString(-1194201311);
        this.statusStrip.Size = new System.Drawing.Size(972, 22);
        this.statusStrip.TabIndex = 91;
        this.statusStrip.Text = StringResolver.ResolveString(-1194201311);
        // 
        // cbStayOnTop
        // 
        this.cbStayOnTop.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.cbStayOnTop.AutoSize = true;
        this.cbStayOnTop.Location = new System.Drawing.Point(176, 556);
        this.cbStayOnTop.Name = StringResolver.ResolveString(-1194109953);
        this.cbStayOnTop.Size = new System.Drawing.Size(86, 17);
        this.cbStayOnTop.TabIndex = 92;
        this.cbStayOnTop.Text = StringResolver.ResolveString(-1194109970);
        this.cbStayOnTop.UseVisualStyleBackColor = true;
        this.cbStayOnTop.CheckedChanged += new EventHandler(this.cbStayOnTop_CheckedChanged);
        // 
        // cbFocus
        // 
        this.cbFocus.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.cbFocus.AutoSize = true;
        this.cbFocus.Location = new System.Drawing.Point(12, 556);
        this.cbFocus.Name = StringResolver.ResolveString(-1194110071);
        this.cbFocus.Size = new System.Drawing.Size(128, 17);
        this.cbFocus.TabIndex = 93;
        this.cbFocus.Text = StringResolver.ResolveString(-1194110031);
        this.cbFocus.UseVisualStyleBackColor = true;
        // 
        // PagesForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.CancelBtn;
        this.ClientSize = new System.Drawing.Size(972, 575);
        this.Controls.Add(this.cbFocus);
        this.Controls.Add(this.cbStayOnTop);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.MenuBar);
        this.Controls.Add(this.PagesGrid);
        this.Controls.Add(this.CancelBtn);
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.ResolveString(-1194230159));
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(500, 450);
        this.Name = StringResolver.ResolveString(-1194110398);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1194110142);
        this.FormClosing += delegate (object sender, FormClosingEventArgs e) {
            SaveColumnVisibility();

            tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1194111739), this.cbFocus.Checked.ToString());
            tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1194111702), this.cbStayOnTop.Checked.ToString());

            tpv.SaveSettingsToXML SSTFE;
            if (tpv.AppSettings.App_SaveFrmSize)
            {
                SSTFE = new tpv.SaveSettingsToXML(System.IO.Path.Combine(tpv.ValueHelpers.pathToFile(), StringResolver.ResolveString(-1194322675)));
                SSTFE.SaveFormSize(this, true, string.Empty);
            }
        };

        this.Load += LoadPages;
        ((System.ComponentModel.ISupportInitialize)(this.PagesGrid)).EndInit();
        this.MenuBar.ResumeLayout(false);
        this.MenuBar.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    // EVENT HANDLING
    private void RaiseRowSelected()
    {
        // Does nothing when there are no subscribers or no row is selected.
        if (rowSelected != null)
        {
            int selectedIndex = ValueHelpers.SelectedRow(PagesGrid);
            // Subscribers receive the page's own index, so they can act on the page even when the
            // grid is sorted or filtered.
            if (selectedIndex != -1)
            {
                // Parsing the hidden tab index throws if the cell is empty or not numeric. The
                // parsed value is passed on to the subscribers.
                int loadTab = int.Parse(PagesGrid[colTabIndex.Name, selectedIndex].Value.ToString());
                // The tab index stored in the row is passed as the sender, not the grid row index.
                rowSelected(loadTab, EventArgs.Empty);
            }
        }
    }

    private void RaiseReloadRequested() { if (reloadRequested != null) { ReloadPages(tabs, options); } }

    /// <summary>
    /// Swaps in the given tab control and options, then rebuilds the grid. Before rebuilding it
    /// records the selected row, saves the form size when enabled, and copies the expression,
    /// caption and active flag of each qualifying column filter. It then discards the filter
    /// manager, lets LoadPages create a fresh one, and writes the copies back by column name. For
    /// example, if two columns had filters and only one was active, both come back and only that
    /// one is active again.
    /// </summary>
    public void ReloadPages(TabControl a, ReportOptions b)
    {
        tabs = a;
        options = b;

        // Taken before the grid is rebound, because rebinding replaces the selection.
        lastSelectedRow = ValueHelpers.SelectedRow(PagesGrid);

        var pomDict = new Dictionary<string, tpv.FilteredField>();
        tpv.SaveSettingsToXML SSTFE;
        // On the first call no manager exists yet, so nothing is copied and only LoadPages runs.
        if (filterManager != null)
        {
            if (tpv.AppSettings.App_SaveFrmSize)
            {
                SSTFE = new tpv.SaveSettingsToXML(System.IO.Path.Combine(tpv.ValueHelpers.pathToFile(), StringResolver.ResolveString(-1194322675)));
                SSTFE.SaveFormSize(this, true, string.Empty);
            }
            pomDict.Clear();
            foreach (DataGridViewColumn DGCOL in PagesGrid.Columns)
            {
                // Image columns, hidden columns and filters with a blank expression are not
                // copied, so those filters are lost on reload.
                if (DGCOL.GetType() != typeof(DataGridViewImageColumn) && DGCOL.Visible && !object.ReferenceEquals(filterManager[DGCOL.Name], null) && filterManager[DGCOL.Name].FilterExpression.Trim().Length > 0)
                {
                    var _with = new tpv.FilteredField();
                    _with.FilterExpression = filterManager[DGCOL.Name].FilterExpression;
                    _with.FilterCaption = filterManager[DGCOL.Name].FilterCaption;
                    _with.IsFilterActive = filterManager[DGCOL.Name].Active;
                    pomDict.Add(DGCOL.Name, _with);
                }
            }
            // The old filter is switched off and rebuilt before the manager is dropped, so it no
            // longer limits the rows. Nulling the field makes LoadPages create a new manager for
            // the new table.
            filterManager.ActivateAllFilters(false);
            filterManager.RebuildFilter();
            filterManager = null;
        }
        // znovu naplni obsah tabulky
        LoadPages(null, null);

        // Relies on LoadPages having just created the manager. The column names match because the
        // grid's columns are not recreated.
        foreach (KeyValuePair<string, tpv.FilteredField> KVP in pomDict)
        {
            var ff = KVP.Value;
            filterManager[KVP.Key.ToString()].FilterExpression = ff.FilterExpression;
            filterManager[KVP.Key.ToString()].FilterCaption = ff.FilterCaption;
            filterManager[KVP.Key.ToString()].Active = ff.IsFilterActive;
        }

        // Applies the restored expressions to the new data source.
        filterManager.RebuildFilter();
        pomDict.Clear();
    }

    /// <summary>
    /// Runs both as the Load handler and from ReloadPages, which passes nulls, so it must not
    /// depend on its arguments.
    /// </summary>
    private void LoadPages(object sender, EventArgs e)
    {
        PagesGrid.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;
        PagesGrid.UseAlternateRowsCellsStyle = AppSettings.App_AlternateRowsStyle;

        var start = DateTime.Now;

        // Povolím volitelné sloupce
        if (options.GetEnabled())
        {
            // The option columns start hidden from the designer. This only turns them on, and
            // RestoreColumnVisibility later in this method can still hide them from saved
            // settings.
            colOption1.Visible = true;
            colOption2.Visible = true;
            colOption3.Visible = true;
            colOption4.Visible = true;

            colOption1.HeaderText = options.GetTitle();
            colOption2.HeaderText = options.GetSubtitle();
            colOption3.HeaderText = options.GetFooter();
            colOption4.HeaderText = options.GetNote();
        }
        MenuBar.Renderer = new MyToolStripRenderer(true);

        // Counts pages that have a picture; zero hides the image column further down.
        int rowsCount = 0; // pocet nactenych obrázků

        // The table gets one column per grid column, in grid order and under the grid column's
        // name. The image column and the other columns get types resolved at run time, and the
        // date column keeps the DataColumn default type, so it holds text.
        var dtbl = new DataTable();
        DataColumn clmn;
        for (int i = 0, loopTo = PagesGrid.Columns.Count - 1; i <= loopTo; i++)
        {
            clmn = new DataColumn();

            if (PagesGrid.Columns[i].Name == colImage.Name)
                clmn.DataType = System.Type.GetType(StringResolver.ResolveString(-1194110357));
            else if (PagesGrid.Columns[i].Name != colDate.Name)
                clmn.DataType = System.Type.GetType(StringResolver.ResolveString(-1194243400));
            clmn.ColumnName = PagesGrid.Columns[i].Name;
            dtbl.Columns.Add(clmn);
        }

        // nastav šířku v do popisku sloupce nadpis
        ValueHelpers.setColumnsWidth(PagesGrid, true, 30, true, false);

        // ***** načtení všech tabulek do datagridview
        var lstT_BAR = new List<int>();
        // Collects the indexes of pages whose looked-up control reports a current id other than
        // -1; their name cells are underlined later.
        var lstUlozenaT_BAR = new List<int>();
        int J;
        // Adds one row per page, including the first two, so at this point row number and tab
        // index are the same. The read-only and colouring loops below depend on that.
        for (J = 0; J <= tabs.TabPages.Count - 1; J++)
        {
            var dr = dtbl.NewRow();

            dr[colTabIndex.Name.ToString()] = J;
            dr[colTabName.Name.ToString()] = tabs.TabPages[J].Text;

            // The as-cast gives null when the control is missing or of another type, and then the
            // page is simply not collected.
            var fi = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194221858), true).FirstOrDefault() as tpv_m.Kalkulace.ucPostup;
            if (!(fi == null))
            {
                if (fi.GetCurrentId() != -1)
                {
                    lstUlozenaT_BAR.Add(J);
                }
            }

            // The first two pages get only their index and name. The edit handlers and
            // SelectPageMenuItem_Click treat indexes below 2 as pages that cannot be edited or
            // chosen.
            if (J > 1)
            {
                // toto je pouze index v poli, se skutecnym poradim se nemusi shodovat
                int idx = PagesGrid.Rows.Count;
                dr[colTabName.Name.ToString()] = tabs.TabPages[J].Text;

                {
                    // Each lookup searches the whole page recursively and takes the first match.
                    // The next line uses the result directly, so every page past index 1 must
                    // contain all of these controls.
                    var withBlock = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194110433), true).FirstOrDefault() as ComboBox;
                    dr[colNumber.Name.ToString()] = withBlock.Text;
                }

                {
                    var withBlock1 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
                    // Rounds the control value half away from zero, so 2.5 becomes 3 and 2.4
                    // becomes 2, and stores it as a double.
                    dr[colCount.Name.ToString()] = Math.Round((double)withBlock1.Value, MidpointRounding.AwayFromZero);
                }

                {
                    var withBlock2 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault() as TextBox;
                    dr[colMaterial.Name.ToString()] = withBlock2.Text;
                }

                {
                    var withBlock3 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194204179), true).FirstOrDefault() as TextBox;
                    dr[colTexture.Name.ToString()] = withBlock3.Text;
                }

                {
                    var withBlock4 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault() as TextBox;
                    dr[colDescription.Name.ToString()] = withBlock4.Text;
                    // Pages whose description box is read-only are collected, and later all their
                    // cells except the name and count are locked.
                    if (withBlock4.ReadOnly)
                    {
                        lstT_BAR.Add(J);
                    }
                }

                {
                    var withBlock5 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194110450), true).FirstOrDefault() as TextBox;
                    dr[colM1.Name.ToString()] = withBlock5.Text;
                }

                {
                    var withBlock6 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194236925), true).FirstOrDefault() as TextBox;
                    dr[colM2.Name.ToString()] = withBlock6.Text;
                }

                {
                    var withBlock7 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194110401), true).FirstOrDefault() as TextBox;
                    // Non-numeric text leaves the price cell as DBNull instead of storing the
                    // text.
                    if (tpv.ValueHelpers.IsDouble(withBlock7.Text))
                        dr[colPrice.Name.ToString()] = withBlock7.Text;
                }

                {
                    var withBlock8 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194110417), true).FirstOrDefault() as DateTimePicker;
                    // Stored as short-date text in the current culture, which fits the date
                    // column's untyped DataColumn.
                    dr[colDate.Name.ToString()] = withBlock8.Value.ToShortDateString();
                }

                // volitelné hodnoty
                if (options.GetEnabled())
                {
                    {
                        // The option boxes are read only when options are enabled, so pages need
                        // them only in that case.
                        var withBlock9 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194277815), true).FirstOrDefault() as TextBox;
                        dr[colOption1.Name.ToString()] = withBlock9.Text;
                    }

                    {
                        var withBlock10 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194277765), true).FirstOrDefault() as TextBox;
                        dr[colOption2.Name.ToString()] = withBlock10.Text;
                    }

                    {
                        var withBlock11 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194110246), true).FirstOrDefault() as TextBox;
                        dr[colOption3.Name.ToString()] = withBlock11.Text;
                    }

                    {
                        var withBlock12 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194110252), true).FirstOrDefault() as TextBox;
                        dr[colOption4.Name.ToString()] = withBlock12.Text;
                    }
                }

                {
                    var withBlock13 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;
                    // Stores how many rows the page's grid has, not what those rows contain.
                    dr[colInstructions.Name.ToString()] = withBlock13.Rows.Count;
                }

                // obrázky
                {
                    var withBlock14 = tabs.TabPages[J].Controls.Find(StringResolver.ResolveString(-1194110266), true).FirstOrDefault() as PictureBox;
                    // The picture is scaled with limits of 150 by 150 and stored as PNG bytes in
                    // the row; pages without a picture leave the cell as DBNull.
                    if (withBlock14.Image is not null)
                    {
                        System.Drawing.Image Img = withBlock14.Image;
                        Img = ValueHelpers.ScaleImage(Img, 150, 150, true);
                        var IH = new ImageHelper();
                        byte[] bytearr = IH.ImageToByte(Img, ImageFormat.Png);
                        dr[colImage.Name.ToString()] = bytearr;

                        rowsCount += 1;
                    }
                }
            }

            dtbl.Rows.Add(dr);
        }

        // sloupec obrázků
        {
            var withBlock15 = PagesGrid.Columns[colImage.Name];
            // Only the designer field is hidden or shown here; withBlock15 is the same column,
            // looked up by name.
            if (rowsCount == 0)
            {
                colImage.Visible = false;
            }
            else
            {
                // A null NullValue makes rows without a picture show an empty cell instead of the
                // image column's default placeholder.
                withBlock15.DefaultCellStyle.NullValue = null;
                ((DataGridViewImageColumn)PagesGrid.Columns[colImage.Name]).ImageLayout = DataGridViewImageCellLayout.Zoom;
                colImage.Visible = true;
            }
        }

        // Binding replaces all rows, which is why row selection and cell styles are applied only
        // after this.
        PagesGrid.DataSource = dtbl;
        // filter
        if (filterManager is null)
        {
            // Created once per data source. The date column gets a date filter in place of the
            // manager's default.
            filterManager = new DgvFilterPopup.DgvFilterManager(PagesGrid);
            filterManager[colDate.Name] = new DgvFilterPopup.DgvDateColumnFilter();
        }

        // pro vytvoření kurzorů
        if (sortArrowBounds is null || sortArrowBounds.Length == 0)
        {
            // Sized only on the first load; later loads keep the array, because the column count
            // is fixed by the designer.
            sortArrowBounds = new Rectangle[PagesGrid.Columns.Count];
        }

        // Uses the collected tab indexes as row indexes, which holds because the rows were just
        // added in tab order and no filter has been applied yet.
        for (int j = 0, loopTo1 = lstT_BAR.Count - 1; j <= loopTo1; j++)
        {
            for (int i = 0, loopTo2 = PagesGrid.Columns.Count - 1; i <= loopTo2; i++)
            {
                if (PagesGrid.Columns[i].Name != colTabName.Name && PagesGrid.Columns[i].Name != colCount.Name)
                    PagesGrid[i, lstT_BAR[j]].ReadOnly = true;
            }
        }
        {
            for (int i = 0, loopTo4 = lstUlozenaT_BAR.Count - 1; i <= loopTo4; i++)
            {
                // Underlines the name of each page whose current id is not -1, using the grid's
                // default font.
                PagesGrid[colTabName.Name, lstUlozenaT_BAR[i]].Style.Font = new System.Drawing.Font(PagesGrid.DefaultCellStyle.Font, System.Drawing.FontStyle.Underline);
            }
        }

        // obarvení dle vlastní TAGu
        string XTG;
        System.Drawing.Color C;
        {
            var loopTo6 = tabs.TabPages.Count - 1;
            // Starts at 2 to skip the first two pages. A page's AccessibleName, when set, is
            // parsed as a signed ARGB integer, so "-65536" (0xFFFF0000) paints the name cell
            // opaque red. Any non-numeric text makes int.Parse throw.
            for (int XT = 2; XT <= loopTo6; XT++)
            {
                XTG = ValueHelpers.NullSafeToString(tabs.TabPages[XT].AccessibleName);
                if (!string.IsNullOrEmpty(XTG))
                {
                    C = Color.FromArgb(int.Parse(XTG));
                    PagesGrid[colTabName.Name, XT].Style.BackColor = C;
                }
            }
        }

        // nastav šířku v do popisku sloupce nadpis
        ValueHelpers.setColumnsWidth(PagesGrid, true, 30, true, false);
        // vyber aktualni radek
        int selectedIndex = tabs.SelectedIndex;
        // The earlier row wins while it still exists; for example, lastSelectedRow 5 with only 4
        // rows falls back to the tab control's selected index.
        if (lastSelectedRow != -1 && PagesGrid.Rows.Count > lastSelectedRow)
        {
            selectedIndex = lastSelectedRow;
        }

        // Selecting the row, making its first cell current and scrolling to it keeps selection,
        // focus and view on the same page.
        PagesGrid.Rows[selectedIndex].Selected = true;
        PagesGrid.CurrentCell = PagesGrid[0, selectedIndex];
        PagesGrid.FirstDisplayedScrollingRowIndex = selectedIndex;

        PagesGrid.Select();
        PagesGrid.Focus();

        tpv.Pismo.ZmenaPisma(this);

        // On the first load, selection changes made above were ignored; from here on they can
        // switch tabs.
        suppressSelection = false;
        // Attaches a column selector to the grid and keeps no reference to it.
        // RestoreColumnVisibility runs after the option columns are shown, so saved visibility
        // takes precedence.
        _ = new DGVColumnSelector.DataGridViewColumnSelector(PagesGrid);

        // nactu viditelnost sloupců
        RestoreColumnVisibility();

        // nactu velikost formu
        tpv.SaveSettingsToXML SSTFE = new(System.IO.Path.Combine(tpv.ValueHelpers.pathToFile(), StringResolver.ResolveString(-1194322675)));
        // The saved size is applied on every load, even though it is saved only when
        // App_SaveFrmSize is set.
        SSTFE.GetFormSize(this, true, string.Empty);
        // Writes the load time in milliseconds to the debug output only.
        System.Diagnostics.Debug.WriteLine($"Načítání oken dialogU: {(DateTime.Now - start).TotalMilliseconds}");
    }

    // Zobrazeni dat pri vyberu radku
    private void DGV_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Setting the flag first stops the SelectionChanged raised by the click from also
        // switching tabs.
        suppressSelection = true;

        if (!cbFocus.Checked)
        {
            // This early return leaves suppressSelection true, so SelectionChanged is ignored
            // until a later click with the box checked clears it.
            return;
        }

        // Header clicks arrive with RowIndex -1 and switch nothing.
        int selectedIndex = e.RowIndex;
        if (selectedIndex != -1)
        {
            // Uses the hidden tab index, so the right page opens even when the rows are sorted or
            // filtered.
            int cislo_tab = int.Parse(PagesGrid[colTabIndex.Name, selectedIndex].Value.ToString());
            tabs.SelectedIndex = cislo_tab;
        }

        suppressSelection = false;
    }

    // Stisknuti schovej dialog
    private void CancelBtn_Click(object sender, EventArgs e)
    {
        // Closes the form; CancelButton is also bound to this button, so Escape triggers it.
        Close();
    }

    // Zvyraznovani radku nemusi byt zpusoben mysi
    private void DGV_SelectionChanged(object sender, EventArgs e)
    {
        // Ignores selection changes made during the first load or handled by a click.
        if (suppressSelection)
        {
            return;
        }

        // With focus switching off, moving through rows leaves the tab control unchanged.
        if (!cbFocus.Checked)
        {
            return;
        }

        int selectedIndex = ValueHelpers.SelectedRow(PagesGrid);
        if (selectedIndex != -1)
        {
            // Uses the stored tab index, not the row position, so sorting or filtering does not
            // switch to the wrong tab.
            tabs.SelectedIndex = int.Parse(PagesGrid[colTabIndex.Name, selectedIndex].Value.ToString());
        }
    }

    // Tisk
    private void PrintMenuItem_Click(object sender, EventArgs e)
    {
        // Prints directly; the preview menu item calls PrintList with true instead.
        PrintList(false);
    }


    // Export do XLSX OXML
    private void XlsxMenuItem_Click(object sender, EventArgs e)
    {
        // Export stops quietly when either check fails; the check uses the Tisk permission type.
        if (!tpv.ValueHelpers.HlaskaONeregModulu(moduleId))
            return;
        if (!tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Tisk, moduleId, true))
            return;
        try
        {
            tpv.ExporToOXML EXML = new tpv.ExporToOXML();
            EXML.Nazev = this.Text;
            var Dct = new System.Collections.Generic.Dictionary<string, string>();
            // An empty dictionary is passed, and the grid as shown, including filters and visible
            // columns, is exported.
            EXML.ExportDoXlsx(Dct, PagesGrid, true, false);
        }
        catch (Exception ex)
        {
            // Errors are logged through ErrToLog instead of being passed to the caller.
            _ = new tpv.ErrToLog(StringResolver.ResolveString(-1194110226), ex, true, StringResolver.ResolveString(-1194234587));
        }
    }

    // Tisk nebo preview seznamu polozek
    private void PrintList(bool zobrazitNahled)
    {
        // Printing checks the Zobrazeni permission type, unlike the exports, which check Tisk.
        if (!tpv.ValueHelpers.HlaskaONeregModulu(moduleId))
            return;
        if (!tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Zobrazeni, moduleId, true))
            return;

        try
        {
            var pomDV = new DataGridView();
            // Works on a copy so that removing columns does not change the grid on screen.
            pomDV = ValueHelpers.CopyDataGridView(PagesGrid);
            int j = pomDV.Rows.Count;
            int k = pomDV.Columns.Count;
            // Walks from the last column down, so a removal never shifts a column that is still to
            // be checked. With 17 columns, i runs from 17 to 1 and tests index i-1.
            for (int i = pomDV.Columns.Count; i > 0; i += -1)
            {
                if (pomDV.Columns[i - 1].GetType() == typeof(DataGridViewImageColumn))
                {
                    pomDV.Columns.RemoveAt(i - 1);
                }
            }

            var prnt = new tpv.DGVPrinter();
            prnt.PageSettings.Landscape = true;
            prnt.Title = this.Text;
            prnt.SubTitleAlignment = System.Drawing.StringAlignment.Near;
            prnt.SubTitleSpacing = 15f;
            prnt.SubTitleFont = new System.Drawing.Font(StringResolver.ResolveString(-1194233664), 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            prnt.SubTitleFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            prnt.PageNumbers = true;
            prnt.PageNumberInHeader = true;
            prnt.ShowTotalPageNumber = true;
            prnt.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            prnt.Footer = tpv.Translate.LngM(StringResolver.ResolveString(-1194233613), tpv.Translate.LngM(StringResolver.ResolveString(-1194233613), StringResolver.ResolveString(-1194233623)));
            prnt.FooterSpacing = 15f;
            prnt.FooterFont = new System.Drawing.Font(StringResolver.ResolveString(-1194233664), 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            prnt.TitleFont = new System.Drawing.Font(StringResolver.ResolveString(-1194233664), 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            prnt.PrintColumnHeaders = true;
            prnt.ColumnWidth = tpv.DGVPrinter.ColumnWidthSetting.CellWidth;
            // The same printer settings are used for both preview and print.
            if (zobrazitNahled)
            {
                prnt.PrintPreviewNoDisplay(pomDV);
            }
            else
            {
                prnt.PrintDataGridView(pomDV);
            }
        }
        catch (Exception ex)
        {
            _ = new tpv.ErrToLog(StringResolver.ResolveString(-1194110324), ex, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
    }

    // zobrazení filtru
    private void ShowFilterPopup(object sender, MouseEventArgs e)
    {
        // Acts only on a mouse press over a header cell, and only inside the sort-icon rectangle
        // recorded for that column during painting. It opens the column's filter popup and sends
        // key strokes to it, with one extra stroke when the column's filter is not the date
        // filter.
        try
        {
            var ht = PagesGrid.HitTest(e.X, e.Y);
            if (ht.ColumnIndex > -1 && ht.RowIndex < 0)
            {
                if (sortArrowBounds[ht.ColumnIndex].Contains(e.X, e.Y))
                {
                    filterManager.ShowPopup(ht.ColumnIndex);
                    SendKeys.Send(StringResolver.ResolveString(-1194200729));
                    if (!ReferenceEquals(filterManager[PagesGrid.Columns[ht.ColumnIndex].Name].GetType(), typeof(DgvFilterPopup.DgvDateColumnFilter)))
                    {
                        SendKeys.Send(StringResolver.ResolveString(-1194200729));
                    }
                    SendKeys.Send(StringResolver.ResolveString(-1194200804));
                }
            }
        }
        catch (Exception ex)
        {
            _ = new tpv.ErrToLog(StringResolver.ResolveString(-1194110296), ex, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
    }

    // změna kurzouru
    private void UpdateCursor(object sender, MouseEventArgs e)
    {
        // Shows the hand cursor over a header's sort-icon rectangle and over any image cell, and
        // the default cursor everywhere else, including the row headers, where ColumnIndex is -1.
        try
        {
            var ht = PagesGrid.HitTest(e.X, e.Y);
            if (ht.ColumnIndex != -1 && ht.RowIndex < 0)
            {
                if (sortArrowBounds[ht.ColumnIndex].Contains(e.X, e.Y))
                {
                    PagesGrid.Cursor = Cursors.Hand;
                }
                else
                {
                    PagesGrid.Cursor = Cursors.Default;
                }
            }
            else if (ht.ColumnIndex != -1 && ht.RowIndex >= 0)
            {
                if (PagesGrid.Columns[ht.ColumnIndex].GetType() == typeof(DataGridViewImageColumn))
                {
                    PagesGrid.Cursor = Cursors.Hand;
                }
                else
                {
                    PagesGrid.Cursor = Cursors.Default;
                }
            }
            else
            {
                PagesGrid.Cursor = Cursors.Default;
            }
        }
        catch (Exception ex)
        {
            _ = new tpv.ErrToLog(StringResolver.ResolveString(-1194110641), ex, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
    }


    // Predani vybraneho radku
    private void SelectPageMenuItem_Click(object sender, EventArgs e)
    {
        // Does nothing without a selected row. For the first two pages it shows a message and
        // stops, and otherwise RaiseRowSelected reads the selection again and passes the tab index
        // on.
        int selectedIndex = tpv.ValueHelpers.SelectedRow(PagesGrid);
        if (selectedIndex != -1)
        {
            int loadTab = int.Parse(PagesGrid[colTabIndex.Name, selectedIndex].Value.ToString());
            if (loadTab <= 1)
            {
                _ = MessageBox.Show(StringResolver.ResolveString(-1194110610), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            RaiseRowSelected();
        }
    }

    // Znovunacteni zalozek
    private void ReloadMenuItem_Click(object sender, EventArgs e)
    {
        // Rebuilds the grid from the same tab control and options, keeping filters and selection
        // through ReloadPages.
        ReloadPages(tabs, options);
    }

    // úprava textu v TABECH hlavního formu
    private void DGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // Writes an edited cell back into the page it came from. Rows whose tab index is below 2
        // get their original text back, and unchanged text is ignored. Each editable column is
        // sent to the same named control that LoadPages read it from.
        int cislo_tab = ValueHelpers.IsInteger2(PagesGrid[colTabIndex.Name, e.RowIndex].Value, -1, true);
        // nenajel, nedelej nic
        if (cislo_tab < 2)
        {
            // a nastav puvodni hodnotu
            PagesGrid[e.ColumnIndex, e.RowIndex].Value = originalCellValue;
            return;
        }

        // Compares formatted text, so an edit that only retypes the same text does not touch the
        // page.
        var newText = PagesGrid[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
        // validate nezměnil buňku, tuto funkci není třeba provádět
        if (newText == originalCellValue)
        {
            isEditing = false;
            return;
        }

        // Columns not listed here keep the new text in the grid only.
        if (e.ColumnIndex == PagesGrid.Columns[colDescription.Name].Index)
        {
            var withBlock = tabs.TabPages[cislo_tab].Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault() as TextBox;
            withBlock.Text = newText;

        }
        else if (e.ColumnIndex == PagesGrid.Columns[colMaterial.Name].Index)
        {
            var withBlock1 = tabs.TabPages[cislo_tab].Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault() as TextBox;
            withBlock1.Text = newText;

        }
        else if (e.ColumnIndex == PagesGrid.Columns[colCount.Name].Index)
        {
            // Validation has already allowed only an integer or empty text here. A value outside
            // the control's Minimum and Maximum makes the Value setter throw.
            var withBlock2 = tabs.TabPages[cislo_tab].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
            // Validation allows an empty count, which restores the original cell value.
            if (newText == string.Empty)
                PagesGrid[e.ColumnIndex, e.RowIndex].Value = originalCellValue;
            else
                withBlock2.Value = int.Parse(newText);

        }

        else if (e.ColumnIndex == PagesGrid.Columns[colTabName.Name].Index)
        {
            // Renames the tab page itself; validation has already rejected names used by another
            // page.
            tabs.TabPages[cislo_tab].Text = newText;
        }

        // M1
        else if (e.ColumnIndex == PagesGrid.Columns[colM1.Name].Index)
        {
            var withBlock3 = tabs.TabPages[cislo_tab].Controls.Find(StringResolver.ResolveString(-1194110450), true).FirstOrDefault() as TextBox;
            withBlock3.Text = newText;
        }
        // M2
        else if (e.ColumnIndex == PagesGrid.Columns[colM2.Name].Index)
        {
            var withBlock4 = tabs.TabPages[cislo_tab].Controls.Find(StringResolver.ResolveString(-1194236925), true).FirstOrDefault() as TextBox;
            withBlock4.Text = newText;
        }

        isEditing = false;
    }

    // kontrola textu pred upravou v TABECH hlavního formu
    private void DGV_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        // CellValidating also fires when focus just leaves a cell, so it checks only during an
        // edit that DGV_CellBeginEdit started.
        if (!isEditing)
            return;
        int cislo_tab = ValueHelpers.IsInteger2(PagesGrid[colTabIndex.Name, e.RowIndex].Value, -1, true);
        // The first two pages are not checked, because DGV_CellEndEdit reverts any edit on them
        // anyway.
        if (cislo_tab > 1)
        {
            // kontrola poctu
            if (e.ColumnIndex == PagesGrid.Columns[colCount.Name].Index)
            {
                string no = tpv.ValueHelpers.NullSafeToString(e.FormattedValue.ToString());
                // Empty text passes, and DGV_CellEndEdit then restores the original count.
                if (!tpv.ValueHelpers.IsInteger(no) && no != string.Empty)
                {
                    _ = MessageBox.Show(tpv.Translate.LngF(StringResolver.ResolveString(-1194242612)));
                    // Cancelling keeps the editor open, so the user must fix or undo the entry.
                    e.Cancel = true;
                    return;
                }
            }
            // kontrola duplicity nazvu
            else if (e.ColumnIndex == PagesGrid.Columns[colTabName.Name].Index)
            {
                string p = tpv.ValueHelpers.NullSafeToString(e.FormattedValue.ToString());
                // A caption already used by another page is refused while the editor stays open.
                if (TabCaptionExists(tabs, p, cislo_tab))
                {
                    _ = MessageBox.Show(string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194221986), StringResolver.ResolveString(-1194222005)), p), tpv.Translate.LngM(StringResolver.ResolveString(-1194110708), StringResolver.ResolveString(-1194110663)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
            }
        }
    }

    // kontrola duplicity zalozky
    private bool TabCaptionExists(TabControl tabControl, string caption, int inIndex)
    {
        // Compares upper-cased captions, skips the first two pages and the page being edited, and
        // stops at the first match. Renaming page 3 to "abc" while page 4 is "ABC" returns true,
        // but keeping page 3's own name returns false.
        string up = caption.ToUpper();
        bool ex = false;
        for (int i = 2, loopTo = tabControl.TabCount - 1; i <= loopTo; i++)
        {
            if (i != inIndex && tabControl.TabPages[i].Text.ToUpper() == up)
            {
                ex = true;
                break;
            }
        }

        return ex;
    }


    // nacteni nastaveni
    // Nactena viditelnost sloupcu v datagridview
    private void RestoreColumnVisibility()
    {
        // Only columns of exactly type MyDataGridViewTextBoxColumn with EnableHidden are restored,
        // so the image and tab-index columns never are. A missing or non-boolean stored value
        // leaves the column as it is.
        foreach (DataGridViewColumn CLL in PagesGrid.Columns)
        {
            if (CLL.GetType() == typeof(MyDataGridViewTextBoxColumn))
            {
                if (((MyDataGridViewTextBoxColumn)CLL).EnableHidden)
                {
                    string vis = AppSettings.GetValue(StringResolver.ResolveString(-1194110686) + CLL.Name);
                    if (ValueHelpers.IsBoolean(vis))
                    {
                        CLL.Visible = bool.Parse(vis);
                    }
                }
            }
        }
    }

    // ulozeni nastaveni
    // Ulozeni viditelnosti sloupcu
    private void SaveColumnVisibility()
    {
        // Uses the same key prefix and column set as RestoreColumnVisibility; FormClosing calls
        // it.
        foreach (DataGridViewColumn CLL in PagesGrid.Columns)
        {
            if (CLL.GetType() == typeof(MyDataGridViewTextBoxColumn))
            {
                if (((MyDataGridViewTextBoxColumn)CLL).EnableHidden)
                {
                    tpv.AppSettings.WriteValue(StringResolver.ResolveString(-1194110686) + CLL.Name, CLL.Visible.ToString());
                }
            }
        }
    }

    // StayOnTop
    private void cbStayOnTop_CheckedChanged(object sender, EventArgs e)
    {
        // Applies the checkbox at once; FormClosing stores it for the next open.
        TopMost = cbStayOnTop.Checked;
    }

    /// <summary>
    /// Paints header cells itself: the background without the focus frame, then the header text,
    /// then a sort icon. Text is blue when the column has an active filter with a non-blank
    /// expression, and black otherwise, including for hidden and image columns. Data cells are left
    /// to the grid.
    /// </summary>
    private void DGV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (PagesGrid.Columns.Count == 0)
            return;

        if (e.ColumnIndex > -1 && e.RowIndex < 0)
        {
            e.Paint(e.CellBounds, e.PaintParts & ~DataGridViewPaintParts.Focus);

            System.Drawing.Brush hbb = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            if (PagesGrid.Columns[e.ColumnIndex].Visible && PagesGrid.Columns[e.ColumnIndex].GetType() != typeof(DataGridViewImageColumn))
            {
                string nazevSloupce = PagesGrid.Columns[e.ColumnIndex].Name;
                try
                {
                    // Any exception from the filter lookup is ignored, and the text stays black.
                    if (!object.ReferenceEquals(filterManager, null) && !object.ReferenceEquals(filterManager[nazevSloupce], null) && filterManager[nazevSloupce].FilterExpression.Trim().Length > 0 && filterManager[nazevSloupce].Active)
                    {
                        hbb = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                    }
                    else
                    {
                        hbb = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    }
                }
                catch (Exception)
                {
                }
            }
            // Converts the header's content alignment into horizontal and vertical string
            // alignment. NotSet matches no case and keeps StringFormat's Near defaults.
            var strf = new System.Drawing.StringFormat();
            switch (e.CellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    {
                        strf.Alignment = System.Drawing.StringAlignment.Near;
                        break;
                    }

                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    {
                        strf.Alignment = System.Drawing.StringAlignment.Center;
                        break;
                    }

                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    {
                        strf.Alignment = System.Drawing.StringAlignment.Far;
                        break;
                    }
            }

            switch (e.CellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.TopRight:
                    {
                        strf.LineAlignment = System.Drawing.StringAlignment.Near;
                        break;
                    }

                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.MiddleRight:
                    {
                        strf.LineAlignment = System.Drawing.StringAlignment.Center;
                        break;
                    }

                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.BottomRight:
                    {
                        strf.LineAlignment = System.Drawing.StringAlignment.Far;
                        break;
                    }
            }

            // e.Value is the header text, and it throws if that text is null.
            e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, hbb, e.CellBounds, strf);

            // Malování šipek
            if (!string.IsNullOrEmpty(e.Value.ToString()))
            {
                System.Drawing.Bitmap BMP;
                // Image 0 is shown for unsorted columns, image 1 for the column sorted ascending,
                // and image 2 for any other order of the sorted column.
                var sortedColumn = PagesGrid.SortedColumn;
                if (sortedColumn is null)
                {
                    BMP = new System.Drawing.Bitmap(sortImages.Images[0]);
                }
                else if (sortedColumn.Index != e.ColumnIndex)
                {
                    BMP = new System.Drawing.Bitmap(sortImages.Images[0]);
                }
                else if (PagesGrid.SortOrder == SortOrder.Ascending)
                {
                    BMP = new System.Drawing.Bitmap(sortImages.Images[1]);
                }
                else
                {
                    BMP = new System.Drawing.Bitmap(sortImages.Images[2]);
                }

                // Before LoadPages sizes the array it is empty, so no icon is drawn or recorded.
                // The icon is 14 by 14, 16 pixels left of the cell's right edge and 2 below its
                // top; a header ending at x=300 with top 0 gets (284, 2, 14, 14).
                if (sortArrowBounds is not null && e.ColumnIndex + 1 <= sortArrowBounds.Length)
                {
                    Rectangle R = e.CellBounds;
                    System.Drawing.Rectangle R2 = new System.Drawing.Rectangle(R.Right - 16, e.CellBounds.Top + 2, 14, 14);
                    sortArrowBounds[e.ColumnIndex] = R2;

                    e.Graphics.DrawImage(BMP, R2);
                }
            }

            // Marks the header as painted so that the grid does not draw its own text over it.
            e.Handled = true;
        }
    }

    /// <summary>
    /// Runs before each cell edit. It records the starting text and turns validation on.
    /// </summary>
    private void DGV_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        _ = ValueHelpers.IsInteger2(PagesGrid[colTabIndex.Name, e.RowIndex].Value, -1, true); // hodnota X poradoveho cisla

        originalCellValue = PagesGrid[e.ColumnIndex, e.RowIndex].FormattedValue.ToString(); // ulozi puvodni hodnotu
        isEditing = true; // aby pri kazde zmene hodnoty v bunce se neprovadely validace, pouze pokud bylo CellBeginEdit stisknuto
    }

    /// <summary>
    /// Enter closes the form when a current cell exists.
    /// </summary>
    private void Dgv_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            if (PagesGrid.CurrentCell == null)
            {
                return;
            }

            int R = PagesGrid.CurrentCell.RowIndex;
            if (R != -1)
            {
                Close();
            }
        }
    }

    /// <summary>
    /// Only forwards the press; ShowFilterPopup ignores everything except sort-icon hits.
    /// </summary>
    private void DGV_MouseDown(object sender, MouseEventArgs e)
    {
        ShowFilterPopup(sender, e);
    }

    /// <summary>
    /// Forwards every move so that the cursor follows the sort icons and image cells.
    /// </summary>
    private void DGV_MouseMove(object sender, MouseEventArgs e)
    {
        UpdateCursor(sender, e);
    }
}
