/*
 * Shows a tree of nodes that mirrors the tab pages of a supplied TabControl from index 2 onward,
 * linking each node to a tab by matching Tag strings. Nodes are rearranged by buttons, context
 * menu items or drag-and-drop. During a drag, DragOver encodes the target position as a
 * pipe-separated index path in fromNode, and DragDrop follows that path to insert a clone and
 * remove the original. The layout is kept as text in treeData: LoadTree reads it, or builds the
 * tree from the tabs when it is blank, and SaveTree writes it back when the handle is destroyed.
 * SyncNodes reconciles nodes and tabs; it and addButton_Click read tabControl directly, so they
 * need it set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TpvControls;

/// <summary>
/// Editor control whose nodes stand for tab pages; selecting a node can switch the TabControl to
/// the matching tab while syncCheckBox is checked.
/// </summary>
public sealed class TreeEditorControl : UserControl {

    /// <summary> 
    /// Obligatorisk designervariabel.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private SplitContainer splitContainer1;

    private ImageList imageList1;
    private MyButton expandAllButton;
    private MyButton collapseAllButton;
    internal TreeView nodeTree;
    private CheckBox showNavigationTree;
    internal MyButton removeButton;
    internal MyButton resetButton;
    internal MyButton addButton;
    internal MyButton moveDownButton;
    internal MyButton outdentButton;
    internal CheckBox syncCheckBox;
    internal MyButton indentButton;
    internal MyButton moveUpButton;
    private ContextMenuStrip contextTreeView;
    private ToolStripMenuItem upNodeToolStripMenuItem;
    private ToolStripMenuItem downNodeToolStripMenuItem;
    private ToolStripMenuItem showAllToolStripMenuItem;
    private ToolStripMenuItem clearToolStripMenuItem;
    private ToolStripMenuItem leftNodeToolStripMenuItem;
    private ToolStripMenuItem rightNodeToolStripMenuItem;
    private ToolStripMenuItem reloadToolStripMenuItem;
    private ToolStripMenuItem syncToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem expandAllToolStripMenuItem;
    private ToolStripMenuItem collapseAllToolStripMenuItem;
    private ToolStripMenuItem printToolStripMenuItem;
    private ToolStripMenuItem printPreviewToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator4;
    private int _IdLena;
    private int _IdWater;
    /// <summary>
    /// Index path of the current drop target, such as "0|2|1", built during DragOver; an empty
    /// string marks a target inside the dragged node's own subtree, which DragDrop ignores, and
    /// null means no path has been computed yet.
    /// </summary>
    private string fromNode;
    public TabControl tabControl;
    /// <summary>
    /// Scratch buffer in which UpdateNode builds a candidate path before NodeChanged compares it
    /// with fromNode.
    /// </summary>
    System.Text.StringBuilder nodeSB = new System.Text.StringBuilder(128);
    /// <summary>
    /// Serialized tree layout: LoadTree reads it and SaveTree overwrites it.
    /// </summary>
    public string treeData = string.Empty;
    /// <summary>
    /// Filled by BuildCheckedText as "text; " entries.
    /// </summary>
    public string checkedText = string.Empty;
    /// <summary>
    /// Flat node list; SyncNodes replaces it before CollectNodes fills it, while CollectCheckedText
    /// only appends to it.
    /// </summary>
    List<TreeNode> traverseList = new List<TreeNode>();
    /// <summary>
    /// Leaves tabControl null, so OpenBoards adds nothing and the AfterSelect handler returns early
    /// until the field is assigned.
    /// </summary>
    public TreeEditorControl() {
        InitializeComponent();
        _IdLena = 0;
        _IdWater = 0;
        nodeTree.ImageList = imageList1;
        nodeTree.HideSelection = false;
        // Adds 3 pixels to row height and indentation, giving the drop indicators room between
        // rows.
        nodeTree.ItemHeight = nodeTree.ItemHeight + 3;
        nodeTree.Indent = nodeTree.Indent + 3;
    }

    /// <summary>
    /// Initiates a new TreeEditorControl
    /// </summary>
    public TreeEditorControl(TabControl TabC) {
        // Same setup as the parameterless constructor, but stores the TabControl whose pages from
        // index 2 onward become nodes.
        InitializeComponent();
        tabControl = TabC;
        _IdLena = 0;
        _IdWater = 0;
        nodeTree.ImageList = imageList1;
        nodeTree.HideSelection = false;
        nodeTree.ItemHeight = nodeTree.ItemHeight + 3;
        nodeTree.Indent = nodeTree.Indent + 3;
    }

    /// <summary> 
    /// Rensa alla använda resurser.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Komponent Designer genererad kod

    /// <summary> 
    /// Metod som krävs för Designer-stöd - ändra inte
    /// innehållet i den här metoden med kodredigeraren.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeEditorControl));
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.nodeTree = new System.Windows.Forms.TreeView();
        this.contextTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.upNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.downNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.leftNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rightNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.showAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.syncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.syncCheckBox = new System.Windows.Forms.CheckBox();
        this.showNavigationTree = new System.Windows.Forms.CheckBox();
        this.removeButton = new TpvControls.MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.addButton = new TpvControls.MyButton();
        this.resetButton = new TpvControls.MyButton();
        this.collapseAllButton = new TpvControls.MyButton();
        this.expandAllButton = new TpvControls.MyButton();
        this.indentButton = new TpvControls.MyButton();
        this.outdentButton = new TpvControls.MyButton();
        this.moveDownButton = new TpvControls.MyButton();
        this.moveUpButton = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.contextTreeView.SuspendLayout();
        this.SuspendLayout();
        // 
        // splitContainer1
        // 
        this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
        this.splitContainer1.IsSplitterFixed = true;
        this.splitContainer1.Location = new System.Drawing.Point(0, 0);
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.nodeTree);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.Controls.Add(this.syncCheckBox);
        this.splitContainer1.Panel2.Controls.Add(this.showNavigationTree);
        this.splitContainer1.Panel2.Controls.Add(this.removeButton);
        this.splitContainer1.Panel2.Controls.Add(this.addButton);
        this.splitContainer1.Panel2.Controls.Add(this.resetButton);
        this.splitContainer1.Panel2.Controls.Add(this.collapseAllButton);
        this.splitContainer1.Panel2.Controls.Add(this.expandAllButton);
        this.splitContainer1.Panel2.Controls.Add(this.indentButton);
        this.splitContainer1.Panel2.Controls.Add(this.outdentButton);
        this.splitContainer1.Panel2.Controls.Add(this.moveDownButton);
        this.splitContainer1.Panel2.Controls.Add(this.moveUpButton);
        this.splitContainer1.Size = new System.Drawing.Size(382, 354);
        this.splitContainer1.SplitterDistance = 277;
        this.splitContainer1.TabIndex = 0;
        // 
        // nodeTree
        // 
        this.nodeTree.AllowDrop = true;
        this.nodeTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.nodeTree.ContextMenuStrip = this.contextTreeView;
        this.nodeTree.Dock = System.Windows.Forms.DockStyle.Fill;
        this.nodeTree.FullRowSelect = true;
        this.nodeTree.HotTracking = true;
        this.nodeTree.Location = new System.Drawing.Point(0, 0);
        this.nodeTree.Name = "treeView1";
        this.nodeTree.Size = new System.Drawing.Size(277, 354);
        this.nodeTree.TabIndex = 2;
        this.nodeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler((a, e) => {
if (!syncCheckBox.Checked) return;
if (this.tabControl == null) return;
for (int i = 2; i < this.tabControl.TabPages.Count; i++)
if (tpv.ValueHelpers.NullSafeToString(this.tabControl.TabPages[i].Tag) == tpv.ValueHelpers.NullSafeToString(e.Node.Tag)) {
this.tabControl.SelectedIndex = i;
return;
}});
        // 
        // contextTreeView
        // 
        this.contextTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.upNodeToolStripMenuItem,
        this.downNodeToolStripMenuItem,
        this.leftNodeToolStripMenuItem,
        this.rightNodeToolStripMenuItem,
        this.toolStripSeparator1,
        this.expandAllToolStripMenuItem,
        this.collapseAllToolStripMenuItem,
        this.toolStripSeparator2,
        this.showAllToolStripMenuItem,
        this.clearToolStripMenuItem,
        this.toolStripSeparator3,
        this.printToolStripMenuItem,
        this.printPreviewToolStripMenuItem,
        this.toolStripSeparator4,
        this.reloadToolStripMenuItem,
        this.syncToolStripMenuItem});
        this.contextTreeView.Name = "contextMenuStrip1";
        this.contextTreeView.Size = new System.Drawing.Size(153, 292);
        // 
        // upNodeToolStripMenuItem
        // 
        this.upNodeToolStripMenuItem.Image = ImageResources.LoadBitmap059();
        this.upNodeToolStripMenuItem.Name = "upNodeToolStripMenuItem";
        this.upNodeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.upNodeToolStripMenuItem.Text = "Up";
        this.upNodeToolStripMenuItem.Click += new System.EventHandler((a, e) => moveUpButton_Click(null, null));
        // 
        // downNodeToolStripMenuItem
        // 
        this.downNodeToolStripMenuItem.Image = ImageResources.LoadBitmap017();
        this.downNodeToolStripMenuItem.Name = "downNodeToolStripMenuItem";
        this.downNodeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.downNodeToolStripMenuItem.Text = "Down";
        this.downNodeToolStripMenuItem.Click += new System.EventHandler(this.downNodeToolStripMenuItem_Click);
        // 
        // leftNodeToolStripMenuItem
        // 
        this.leftNodeToolStripMenuItem.Image = ImageResources.LoadBitmap042();
        this.leftNodeToolStripMenuItem.Name = "leftNodeToolStripMenuItem";
        this.leftNodeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.leftNodeToolStripMenuItem.Text = "Left";
        this.leftNodeToolStripMenuItem.Click += new System.EventHandler((a, e) => outdentButton_Click(null, null));
        // 
        // rightNodeToolStripMenuItem
        // 
        this.rightNodeToolStripMenuItem.Image = ImageResources.LoadBitmap043();
        this.rightNodeToolStripMenuItem.Name = "rightNodeToolStripMenuItem";
        this.rightNodeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.rightNodeToolStripMenuItem.Text = "Right";
        this.rightNodeToolStripMenuItem.Click += new System.EventHandler((a, e) => indentButton_Click(null, null));
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
        // 
        // expandAllToolStripMenuItem
        // 
        this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
        this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.expandAllToolStripMenuItem.Text = "Expand all";
        this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
        // 
        // collapseAllToolStripMenuItem
        // 
        this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
        this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.collapseAllToolStripMenuItem.Text = "Collapse all";
        this.collapseAllToolStripMenuItem.Click += new System.EventHandler((a, e) => collapseAllButton_Click(null, null));
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
        // 
        // showAllToolStripMenuItem
        // 
        this.showAllToolStripMenuItem.Image = ImageResources.LoadBitmap014();
        this.showAllToolStripMenuItem.Name = "showAllToolStripMenuItem";
        this.showAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.showAllToolStripMenuItem.Text = "Show all";
        this.showAllToolStripMenuItem.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
        // 
        // clearToolStripMenuItem
        // 
        this.clearToolStripMenuItem.Image = ImageResources.LoadBitmap016();
        this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
        this.clearToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.clearToolStripMenuItem.Text = "Clear";
        this.clearToolStripMenuItem.Click += new System.EventHandler((a, e) => removeButton_Click(null, null));
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
        // 
        // printToolStripMenuItem
        // 
        this.printToolStripMenuItem.Image = ImageResources.LoadBitmap087();
        this.printToolStripMenuItem.Name = "printToolStripMenuItem";
        this.printToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.printToolStripMenuItem.Text = "Print";
        this.printToolStripMenuItem.Click += new System.EventHandler((a, e) => {
TreePrinter printer = new TreePrinter();
printer.PrintTree(nodeTree, tpv.Translate.LngM("Navigation tree", "Navigation tree"));
});
        // 
        // printPreviewToolStripMenuItem
        // 
        this.printPreviewToolStripMenuItem.Image = ImageResources.LoadBitmap088();
        this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
        this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.printPreviewToolStripMenuItem.Text = "Print preview";
        this.printPreviewToolStripMenuItem.Click += new System.EventHandler((a, e) => {
TreePrinter printer = new TreePrinter();
printer.ShowPrintPreview(nodeTree, tpv.Translate.LngM("Navigation tree", "Navigation tree"));
});
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
        // 
        // reloadToolStripMenuItem
        // 
        this.reloadToolStripMenuItem.Image = ImageResources.LoadBitmap063();
        this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
        this.reloadToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.reloadToolStripMenuItem.Text = "Reload";
        this.reloadToolStripMenuItem.Click += new System.EventHandler((a, e) => resetButton_Click(null, null));
        // 
        // syncToolStripMenuItem
        // 
        this.syncToolStripMenuItem.Image = ImageResources.LoadBitmap090();
        this.syncToolStripMenuItem.Name = "syncToolStripMenuItem";
        this.syncToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.syncToolStripMenuItem.Text = "Synchronize";
        this.syncToolStripMenuItem.Click += new System.EventHandler((a, e) => SyncNodes(true, false));
        // 
        // syncCheckBox
        // 
        this.syncCheckBox.Location = new System.Drawing.Point(2, 310);
        this.syncCheckBox.Name = "muroIncludeCompName";
        this.syncCheckBox.Size = new System.Drawing.Size(94, 42);
        this.syncCheckBox.TabIndex = 2;
        this.syncCheckBox.Text = "Show BC if Navigation Selected";
        this.syncCheckBox.UseVisualStyleBackColor = true;
        this.syncCheckBox.CheckedChanged += new System.EventHandler((a, e) => {_ = syncCheckBox.Checked;});
        // 
        // showNavigationTree
        // 
        this.showNavigationTree.AutoSize = true;
        this.showNavigationTree.Location = new System.Drawing.Point(3, 368);
        this.showNavigationTree.Name = "showNavigationTree";
        this.showNavigationTree.Size = new System.Drawing.Size(94, 17);
        this.showNavigationTree.TabIndex = 1;
        this.showNavigationTree.Text = "Allow Navigation";
        this.showNavigationTree.UseVisualStyleBackColor = true;
        this.showNavigationTree.Visible = false;
        this.showNavigationTree.CheckedChanged += new System.EventHandler(this.showNavigationTree_CheckedChanged);
        // 
        // removeButton
        // 
        this.removeButton.BackColor = System.Drawing.Color.Gainsboro;
        this.removeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.removeButton.ImageIndex = 6;
        this.removeButton.ImageList = this.imageList1;
        this.removeButton.Location = new System.Drawing.Point(3, 252);
        this.removeButton.Name = "btnAddSer";
        this.removeButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.removeButton.Size = new System.Drawing.Size(95, 23);
        this.removeButton.TabIndex = 0;
        this.removeButton.Text = "Clear";
        this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "folder.png");
        this.imageList1.Images.SetKeyName(1, "document_chart.png");
        this.imageList1.Images.SetKeyName(2, "document_exchange.png");
        this.imageList1.Images.SetKeyName(3, "document_folder.png");
        this.imageList1.Images.SetKeyName(4, "document_keyboard.png");
        this.imageList1.Images.SetKeyName(5, "document_success.png");
        this.imageList1.Images.SetKeyName(6, "folder_open_document_music.png");
        this.imageList1.Images.SetKeyName(7, "rect.png");
        // 
        // addButton
        // 
        this.addButton.BackColor = System.Drawing.Color.Gainsboro;
        this.addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.addButton.ImageIndex = 5;
        this.addButton.ImageList = this.imageList1;
        this.addButton.Location = new System.Drawing.Point(3, 223);
        this.addButton.Name = "btnClear";
        this.addButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.addButton.Size = new System.Drawing.Size(95, 23);
        this.addButton.TabIndex = 0;
        this.addButton.Text = "Add";
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        // 
        // resetButton
        // 
        this.resetButton.BackColor = System.Drawing.Color.Gainsboro;
        this.resetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.resetButton.Location = new System.Drawing.Point(3, 281);
        this.resetButton.Name = "btnUp";
        this.resetButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.resetButton.Size = new System.Drawing.Size(95, 23);
        this.resetButton.TabIndex = 0;
        this.resetButton.Text = "Reload";
        this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
        // 
        // collapseAllButton
        // 
        this.collapseAllButton.BackColor = System.Drawing.Color.Gainsboro;
        this.collapseAllButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.collapseAllButton.Location = new System.Drawing.Point(3, 194);
        this.collapseAllButton.Name = "btnShowAll";
        this.collapseAllButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.collapseAllButton.Size = new System.Drawing.Size(95, 23);
        this.collapseAllButton.TabIndex = 0;
        this.collapseAllButton.Text = "Collapse all";
        this.collapseAllButton.Click += new System.EventHandler(this.collapseAllButton_Click);
        // 
        // expandAllButton
        // 
        this.expandAllButton.BackColor = System.Drawing.Color.Gainsboro;
        this.expandAllButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.expandAllButton.Location = new System.Drawing.Point(3, 165);
        this.expandAllButton.Name = "expandAllButton";
        this.expandAllButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.expandAllButton.Size = new System.Drawing.Size(95, 23);
        this.expandAllButton.TabIndex = 0;
        this.expandAllButton.Text = "Expand all";
        this.expandAllButton.Click += new System.EventHandler(this.expandAllButton_Click);
        // 
        // indentButton
        // 
        this.indentButton.BackColor = System.Drawing.Color.Gainsboro;
        this.indentButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.indentButton.ImageIndex = 4;
        this.indentButton.ImageList = this.imageList1;
        this.indentButton.Location = new System.Drawing.Point(3, 125);
        this.indentButton.Name = "btnRightNode";
        this.indentButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.indentButton.Size = new System.Drawing.Size(95, 23);
        this.indentButton.TabIndex = 0;
        this.indentButton.Text = "Right";
        this.indentButton.Click += new System.EventHandler(this.indentButton_Click);
        // 
        // outdentButton
        // 
        this.outdentButton.BackColor = System.Drawing.Color.Gainsboro;
        this.outdentButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.outdentButton.ImageIndex = 3;
        this.outdentButton.ImageList = this.imageList1;
        this.outdentButton.Location = new System.Drawing.Point(3, 96);
        this.outdentButton.Name = "btnLeftNode";
        this.outdentButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.outdentButton.Size = new System.Drawing.Size(95, 23);
        this.outdentButton.TabIndex = 0;
        this.outdentButton.Text = "Left";
        this.outdentButton.Click += new System.EventHandler(this.outdentButton_Click);
        // 
        // moveDownButton
        // 
        this.moveDownButton.BackColor = System.Drawing.Color.Gainsboro;
        this.moveDownButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.moveDownButton.ImageIndex = 2;
        this.moveDownButton.ImageList = this.imageList1;
        this.moveDownButton.Location = new System.Drawing.Point(3, 67);
        this.moveDownButton.Name = "btnDownNode";
        this.moveDownButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.moveDownButton.Size = new System.Drawing.Size(95, 23);
        this.moveDownButton.TabIndex = 0;
        this.moveDownButton.Text = "Down";
        this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
        // 
        // moveUpButton
        // 
        this.moveUpButton.BackColor = System.Drawing.Color.Gainsboro;
        this.moveUpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.moveUpButton.ImageIndex = 1;
        this.moveUpButton.ImageList = this.imageList1;
        this.moveUpButton.Location = new System.Drawing.Point(3, 38);
        this.moveUpButton.Name = "btnUpNode";
        this.moveUpButton.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
        this.moveUpButton.Size = new System.Drawing.Size(95, 23);
        this.moveUpButton.TabIndex = 0;
        this.moveUpButton.Text = "Up";
        this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
        // 
        // TreeEditorControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.splitContainer1);
        this.Name = "TreeTabControl";
        this.Size = new System.Drawing.Size(382, 354);
        this.Load += new System.EventHandler(this.treeBoard1_Load);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
        this.splitContainer1.ResumeLayout(false);
        this.contextTreeView.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Runs once on Load: it wires the mouse and drag handlers, then fills the tree.
    /// </summary>
    private void treeBoard1_Load(object sender, EventArgs e) {
        // Selects the node under the cursor on any button press, so context menu commands act on
        // the clicked row; pressing on empty space selects nothing.
        nodeTree.MouseDown += new MouseEventHandler((a, b) => {nodeTree.SelectedNode = nodeTree.GetNodeAt(b.X, b.Y);});
        nodeTree.DragOver += new DragEventHandler(nodeTree_DragOver);
        nodeTree.DragEnter += new DragEventHandler((a, b) => {b.Effect = DragDropEffects.Move;});
        nodeTree.ItemDrag += new ItemDragEventHandler(nodeTree_ItemDrag);
        // Walks the path in fromNode: every segment except the last indexes into child
        // collections, and the last is the insert position. For "2|0|1", it descends into
        // Nodes[2].Nodes[0].Nodes and inserts at index 1.
        nodeTree.DragDrop += new DragEventHandler((a, b) => {
if (b.Data.GetDataPresent(typeof(TreeNode))
&& fromNode != string.Empty) {
TreeNode node = (TreeNode)b.Data.GetData(typeof(TreeNode));
// A null fromNode means DragOver never produced a target path.
if (fromNode == null) return;
TreeNodeCollection nodeCollection = nodeTree.Nodes;
string[] nodeIndexes = fromNode.Split('|');
for (int i = 0;
i < nodeIndexes.Length - 1;
i++) nodeCollection = nodeCollection[int.Parse(nodeIndexes[i])].Nodes;
if (nodeCollection != null) {
// A clone of the dragged node, subtree included, is inserted and selected first; only then is the
// original removed.
nodeCollection.Insert(int.Parse(nodeIndexes[nodeIndexes.Length - 1]), (TreeNode)node.Clone());
nodeTree.SelectedNode = nodeCollection[int.Parse(nodeIndexes[nodeIndexes.Length - 1])];
node.Remove();
}
}});
        LoadTree();
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    }

    /// <summary>
    /// A saved layout is deserialized, expanded and reconciled with SyncNodes(true, true), which
    /// may ask before adding tabs that have no node. A blank layout is instead built from the tabs.
    /// </summary>
    public void LoadTree() {
        if (!string.IsNullOrWhiteSpace(this.treeData)) {
            nodeTree.Nodes.Clear();
            TreeSerializer NT = new TreeSerializer();
            NT.readFromString(nodeTree, this.treeData);
            nodeTree.ExpandAll();
            SyncNodes(true, true);
        } else OpenBoards();
    }

    /// <summary>
    /// Saving here leaves the latest arrangement in treeData after the control's window is gone.
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs e) {
        base.OnHandleDestroyed(e);
        SaveTree();
    }

    protected string SaveTree() {
        TreeSerializer NT = new TreeSerializer();
        this.treeData = NT.writeToString(nodeTree);
        return this.treeData;
    }
    /// <summary>
    /// Open boards from tabControl and add boards to NavigationTree
    /// </summary>
    void OpenBoards() {
        if (tabControl == null) return;
        for (int i = 2; i < tabControl.TabPages.Count; i++) {
            nodeTree.Nodes.Add(new TreeNode(TabHeader(tabControl.TabPages[i]), 0, 0));
            if (string.IsNullOrEmpty(tpv.ValueHelpers.NullSafeToString(tabControl.TabPages[i].Tag)))
                tabControl.TabPages[i].Tag = Guid.NewGuid().ToString();
            nodeTree.Nodes[nodeTree.Nodes.Count - 1].Tag = tabControl.TabPages[i].Tag;

        }
        nodeTree.ExpandAll();
    }
    /// <summary>
    /// Removes nodes without a matching tab; if ask is set, updates node texts and adds missing tabs,
    /// asking for confirmation first when forAll is set.
    /// </summary>
    public void SyncNodes(bool ask, bool forAll) {
        // Flattens the whole tree first, so removing nodes does not change a collection that is
        // being enumerated.
        traverseList = new List<TreeNode>();
        foreach (TreeNode tn in nodeTree.Nodes)
            CollectNodes(tn);
        for (int j = 0; j < traverseList.Count; j++) {
            TreeNode tn = traverseList[j];
            bool ok = false;
            for (int i = 2; i < tabControl.TabPages.Count; i++) {
                if (tpv.ValueHelpers.NullSafeToString(tabControl.TabPages[i].Tag) == tpv.ValueHelpers.NullSafeToString(tn.Tag)) {
                    ok = true;
                    break;
                }
            }
            if (!ok) {
                // Removing a node also detaches its subtree.
                tn.Remove();
            }
        }
        int allAdded = 0;
        if (ask) {
            for (int i = 2; i < tabControl.TabPages.Count; i++) {
                string bc_tag = tpv.ValueHelpers.NullSafeToString(tabControl.TabPages[i].Tag);
                TreeNode fnd = FindNode(bc_tag);
                if (fnd != null) {
                    fnd.Text = TabHeader(tabControl.TabPages[i]);
                } else {
                    // no Node
                    if (forAll && allAdded == 0) {
                        DialogResult result = MessageBox.Show("Add missing BCs?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No) return;
                    }
                    nodeTree.Nodes.Add(new TreeNode(TabHeader(tabControl.TabPages[i]), 0, 0));
                    if (string.IsNullOrEmpty(tpv.ValueHelpers.NullSafeToString(tabControl.TabPages[i].Tag)))
                        tabControl.TabPages[i].Tag = Guid.NewGuid().ToString();
                    nodeTree.Nodes[nodeTree.Nodes.Count - 1].Tag = tabControl.TabPages[i].Tag;
                    // Counting additions ensures the confirmation appears only once per call.
                    allAdded++;
                }
            }
        }
    }


    /// <summary>
    /// Adds the node, then its descendants depth-first in pre-order.
    /// </summary>
    public void CollectNodes(TreeNode node) {
        traverseList.Add(node);
        foreach (TreeNode tn in node.Nodes)
            CollectNodes(tn);
    }



    /// <summary>
    /// Searches only the descendants of node, not node itself, depth-first, and returns the first
    /// whose Tag.Equals the given tag, or null. A string tag is matched by value against a string
    /// argument.
    /// </summary>
    public TreeNode FindNodeRecursive(object tag, TreeNode node) {
        TreeNode fnd = null;
        foreach (TreeNode tn in node.Nodes) {
            if (tn.Tag.Equals(tag)) return tn;
            fnd = FindNodeRecursive(tag, tn);
            if (fnd != null) return fnd;
        }
        return null;
    }
    /// <summary>
    /// Checks each top-level node, then its descendants, before moving to the next top-level node.
    /// </summary>
    public TreeNode FindNode(object tag) {
        TreeNode fnd = null;
        foreach (TreeNode tn in nodeTree.Nodes) {
            if (tn.Tag.Equals(tag)) return tn;
            fnd = FindNodeRecursive(tag, tn);
            if (fnd != null) break;
        }
        return fnd;
    }

    /// <summary>
    /// Builds the node text from controls found anywhere inside the page, so the page must contain
    /// them. For example, NumericSN 3.5 rounds away from zero to 4; tab text "Main", TBoxFornr "12"
    /// and an empty TBoxTilnr give "4 - Main (fornr 12".
    /// </summary>
    string TabHeader(TabPage tp) {
        NumericUpDown num = tp.Controls.Find("NumericSN", true).FirstOrDefault() as NumericUpDown;
        int sn = (int)Math.Round(num.Value, MidpointRounding.AwayFromZero);
        TextBox tf = tp.Controls.Find("TBoxFornr", true).FirstOrDefault() as TextBox;
        TextBox tt = tp.Controls.Find("TBoxTilnr", true).FirstOrDefault() as TextBox;
        string tfVal = string.Empty;
        string ttVal = string.Empty;
        if (!string.IsNullOrWhiteSpace(tf.Text)) tfVal = " (fornr " + tf.Text;
        if (!string.IsNullOrWhiteSpace(tt.Text)) ttVal = " (tilnr " + tt.Text;
        return sn.ToString() + " - " + tp.Text + tfVal + ttVal;
    }
    /// <summary>
    /// Swaps the selected node with its previous sibling by removing it and reinserting it one
    /// position earlier; a first child or first root node stays put. It is reselected afterward,
    /// because removing it clears the selection.
    /// </summary>
    private void moveUpButton_Click(object sender, EventArgs e) {
        TreeNode node1 = nodeTree.SelectedNode;
        if (node1 == null) return;
        TreeNode parent = node1.Parent;
        TreeView treeView = node1.TreeView;
        if (parent != null) {
            int ind = parent.Nodes.IndexOf(node1);
            if (ind > 0) {
                parent.Nodes.RemoveAt(ind);
                parent.Nodes.Insert(ind - 1, node1);
                nodeTree.SelectedNode = node1;
            }
        } else if (node1.TreeView.Nodes.Contains(node1)) {
            int ind = treeView.Nodes.IndexOf(node1);
            if (ind > 0) {
                treeView.Nodes.RemoveAt(ind);
                treeView.Nodes.Insert(ind - 1, node1);
                nodeTree.SelectedNode = treeView.Nodes[ind - 1];
            }
        }
    }
    /// <summary>
    /// Mirror of moveUpButton_Click: the node is reinserted one position later unless it is already
    /// last among its siblings.
    /// </summary>
    private void moveDownButton_Click(object sender, EventArgs e) {
        TreeNode node1 = nodeTree.SelectedNode;
        if (node1 == null) return;
        TreeNode parent = node1.Parent;
        TreeView treeView = node1.TreeView;
        if (parent != null) {
            int ind = parent.Nodes.IndexOf(node1);
            if (ind < parent.Nodes.Count - 1) {
                parent.Nodes.RemoveAt(ind);
                parent.Nodes.Insert(ind + 1, node1);
                nodeTree.SelectedNode = node1;
            }
        } else if (treeView != null && treeView.Nodes.Contains(node1)) {
            int ind = treeView.Nodes.IndexOf(node1);
            if (ind < treeView.Nodes.Count - 1) {
                treeView.Nodes.RemoveAt(ind);
                treeView.Nodes.Insert(ind + 1, node1);
                nodeTree.SelectedNode = node1;
            }
        }
    }
    /// <summary>
    /// Makes the selected node the last child of its previous sibling and expands that sibling.
    /// With no selection, the null access throws and the empty catch turns the click into a no-op.
    /// </summary>
    private void indentButton_Click(object sender, EventArgs e) {
        try {
            TreeNode node1 = nodeTree.SelectedNode;
            TreeNode prevNode = node1.PrevNode;
            if (prevNode == null) return;
            node1.Remove();
            prevNode.Nodes.Add(node1);
            prevNode.Expand();
            nodeTree.SelectedNode = node1;
        } catch (Exception) {
        }

    }

    /// <summary>
    /// Moves the node up one level. A child of a root node is reinserted at the root just after its
    /// former parent; a deeper node becomes the last child of its grandparent. For example, A &gt;
    /// B &gt; C outdented puts C after B's last remaining child in A.
    /// </summary>
    private void outdentButton_Click(object sender, EventArgs e) {
        try {
            TreeNode node1 = nodeTree.SelectedNode;
            TreeNode parentNode = node1.Parent;
            if (parentNode == null) return;
            TreeNode grandParentNode = parentNode.Parent;
            if (grandParentNode == null) {
                node1.Remove();
                // parentNode.Index is read after node1 is removed; the parent's own position is
                // unchanged by that removal.
                nodeTree.Nodes.Insert(parentNode.Index + 1, node1);
            } else {
                node1.Remove();
                grandParentNode.Nodes.Add(node1);
            }
            nodeTree.SelectedNode = node1;
        } catch (Exception) {
        }
    }

    private void expandAllButton_Click(object sender, EventArgs e) {
        nodeTree.ExpandAll();
    }

    private void collapseAllButton_Click(object sender, EventArgs e) {
        nodeTree.CollapseAll();
    }

    /// <summary>
    /// After confirmation, discards the current arrangement and rebuilds a flat list from the tabs.
    /// </summary>
    private void resetButton_Click(object sender, EventArgs e) {
        DialogResult result = MessageBox.Show(tpv.Translate.LngM("Reloading - are you sure you want to this?", "Are you sure you want to delete this settings"), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.No) return;
        nodeTree.Nodes.Clear();
        OpenBoards();
    }

    /// <summary>
    /// Puts the TreeNode itself in the drag data, which DragOver and DragDrop read back through
    /// typeof(TreeNode).
    /// </summary>
    private void nodeTree_ItemDrag(object sender, ItemDragEventArgs e) {
        DoDragDrop(e.Item, DragDropEffects.Move);
    }

    /// <summary>
    /// Computes the drop target under the cursor and draws an indicator. Nodes with image 1 have
    /// two zones: the upper half means before the node, and the lower half means after it. Other
    /// nodes have an upper third meaning before, a lower band on first children meaning after, and
    /// the rest meaning first child. Any target inside the dragged node's subtree clears fromNode.
    /// </summary>
    private void nodeTree_DragOver(object sender, DragEventArgs e) {
        var node = nodeTree.GetNodeAt(nodeTree.PointToClient(Cursor.Position));
        var draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
        if (node != null) {
            if (!ReferenceEquals(node, draggedNode) || (node.Parent != null && node.Index == node.Parent.Nodes.Count - 1)) {
                var Y = nodeTree.PointToClient(Cursor.Position).Y - node.Bounds.Top;
                // Nodes without an image get no target, since the indicator geometry needs an
                // image width.
                if (node.ImageIndex == -1) return;
                var Bounds = this.nodeTree.ImageList.Images[node.ImageIndex].Size;
                var img_Width = Bounds.Width;
                nodeTree.CreateGraphics();
                if (node.ImageIndex == 1) {
                    if (Y < (node.Bounds.Height / 2)) {
                        // Climbs the ancestors of the hovered node; meeting the dragged node means
                        // the drop would land inside itself.
                        for (var tmpTreeNode = node; tmpTreeNode.Parent != null; tmpTreeNode = tmpTreeNode.Parent)
                            if ((ReferenceEquals(tmpTreeNode.Parent, draggedNode))) { fromNode = string.Empty; return; }
                        UpdateNode(node, false);
                        if (NodeChanged()) return;
                        Refresh();
                        DrawFolderDropUpEffect(node);
                    } else {
                        for (var tmpTreeNode = node; tmpTreeNode.Parent != null; tmpTreeNode = tmpTreeNode.Parent)
                            if ((ReferenceEquals(tmpTreeNode.Parent, draggedNode))) { fromNode = string.Empty; return; }
                        TreeNode par = null;
                        // On the last child of a parent, moving the cursor left of the node's text
                        // targets the position after its parent instead. Moving further left than
                        // the parent's image targets the position after the grandparent, if the
                        // parent has a parent.
                        if (node.Parent != null && node.Index == node.Parent.Nodes.Count - 1) {
                            int x = nodeTree.PointToClient(Cursor.Position).X;
                            if (x < node.Bounds.Left) {
                                par = node.Parent;
                                if (x < (par.Bounds.Left - nodeTree.ImageList.Images[par.ImageIndex].Size.Width) && par.Parent != null) {
                                    par = par.Parent;
                                }
                            }
                        }

                        UpdateNode(par != null ? par : node, true);
                        if (NodeChanged()) return;
                        Refresh();
                        DrawFolderDropLinesEffect(node, par);
                    }
                } else {
                    if (Y < (node.Bounds.Height / 3)) {
                        for (var tmpTreeNode = node; tmpTreeNode.Parent != null; tmpTreeNode = tmpTreeNode.Parent)
                            if ((ReferenceEquals(tmpTreeNode.Parent, draggedNode))) { fromNode = string.Empty; return; }
                        UpdateNode(node, false);
                        if (NodeChanged()) return;
                        Refresh();
                        DrawFileDropUpEffect(node);
                    } else {
                        // The lower third of a first child targets the slot just after it, reusing
                        // the "after" path form.
                        if (node.Parent != null)
                            if (node.Index == 0)
                                if (Y > (node.Bounds.Height - (node.Bounds.Height / 3))) {
                                    for (var tmpTreeNode = node; tmpTreeNode.Parent != null; tmpTreeNode = tmpTreeNode.Parent)
                                        if ((ReferenceEquals(tmpTreeNode.Parent, draggedNode))) { fromNode = string.Empty; return; }
                                    UpdateNode(node, true);
                                    if (NodeChanged()) return;
                                    Refresh();
                                    DrawFileDropUpEffect(node);
                                    return;
                                }
                        // Hovering over a node with children only expands it and keeps the
                        // previous fromNode.
                        if (node.Nodes.Count > 0) {
                            node.Expand();
                            return;
                        }
                        if ((ReferenceEquals(draggedNode, node)))
                            return;
                        for (var tmpTreeNode = node; tmpTreeNode.Parent != null; tmpTreeNode = tmpTreeNode.Parent)
                            if ((ReferenceEquals(tmpTreeNode.Parent, draggedNode))) { fromNode = string.Empty; return; }
                        UpdateNode(node, false);
                        // The trailing "|0" marks a drop as first child of this node and makes the
                        // path differ from a plain "above" drop on the same node.
                        nodeSB.Insert(nodeSB.Length, "|0");
                        if (NodeChanged()) return;
                        Refresh();
                        DrawFileDropChildEffect(node);
                    }
                }

            }
        }
    }

    /// <summary>
    /// Draws a 2-pixel line across the node's top edge, from 8 pixels left of its image to 4 pixels
    /// short of the tree's right edge, with a small filled arrow at each end. It draws straight
    /// onto the tree, so the Refresh in DragOver has to clear the old indicator first.
    /// </summary>
    void DrawFolderDropUpEffect(TreeNode node) {
        Graphics G = nodeTree.CreateGraphics();
        var Bounds = this.nodeTree.ImageList.Images[node.ImageIndex].Size;
        var img_Width = Bounds.Width + 8;
        var Left2 = node.Bounds.Left;
        var Left = Left2 - img_Width;
        var Right = this.nodeTree.Width - 4;
        Point[] Arrow_Left = {
new Point(Left, node.Bounds.Top - 4),
 new Point(Left, node.Bounds.Top + 4),
 new Point(Left + 4, node.Bounds.Y),
 new Point(Left + 4, node.Bounds.Top - 1),
 new Point(Left, node.Bounds.Top - 5)
    };
        Point[] Arrow_Right = {
new Point(Right, node.Bounds.Top - 4),
 new Point(Right, node.Bounds.Top + 4),
 new Point(Right - 4, node.Bounds.Y),
 new Point(Right - 4, node.Bounds.Top - 1),
 new Point(Right, node.Bounds.Top - 5)
    };
        G.FillPolygon(System.Drawing.Brushes.Black, Arrow_Left);
        G.FillPolygon(System.Drawing.Brushes.Black, Arrow_Right);
        G.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2), new Point(Left, node.Bounds.Top), new Point(Right, node.Bounds.Top));
    }

    /// <summary>
    /// Same geometry as DrawFolderDropUpEffect, used for non-folder nodes.
    /// </summary>
    void DrawFileDropUpEffect(TreeNode node) {
        Graphics G = nodeTree.CreateGraphics();
        var Bounds = this.nodeTree.ImageList.Images[node.ImageIndex].Size;
        var img_Width = Bounds.Width + 8;
        var Left = node.Bounds.Left - img_Width;
        var Right = nodeTree.Width - 4;
        Point[] Arrow_Left = {
new Point(Left, node.Bounds.Top - 4),
 new Point(Left, node.Bounds.Top + 4),
 new Point(Left + 4, node.Bounds.Y),
 new Point(Left + 4, node.Bounds.Top - 1),
 new Point(Left, node.Bounds.Top - 5)
    };
        Point[] Arrow_Right = {
new Point(Right, node.Bounds.Top - 4),
 new Point(Right, node.Bounds.Top + 4),
 new Point(Right - 4, node.Bounds.Y),
 new Point(Right - 4, node.Bounds.Top - 1),
 new Point(Right, node.Bounds.Top - 5)
    };
        G.FillPolygon(System.Drawing.Brushes.Black, Arrow_Left);
        G.FillPolygon(System.Drawing.Brushes.Black, Arrow_Right);
        G.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2), new Point(Left, node.Bounds.Top), new Point(Right, node.Bounds.Top));
    }

    /// <summary>
    /// Draws the line along the node's bottom edge instead. When an ancestor was chosen as target,
    /// the line starts at that ancestor's image, so its indent shows the level the drop goes to.
    /// </summary>
    void DrawFolderDropLinesEffect(TreeNode node, TreeNode par) {
        Graphics G = nodeTree.CreateGraphics();
        var Bounds = this.nodeTree.ImageList.Images[node.ImageIndex].Size;
        var img_Width = Bounds.Width + 8;
        int Left;
        if (par != null) {
            var parBounds = par.Bounds;
            var left = parBounds.Left;
            Left = left - (nodeTree.ImageList.Images[par.ImageIndex].Size.Width + 8);
        } else
            Left = node.Bounds.Left - img_Width;
        var Right = nodeTree.Width - 4;
        Point[] Arrow_Left = {
new Point(Left, node.Bounds.Bottom - 4),
 new Point(Left, node.Bounds.Bottom + 4),
 new Point(Left + 4, node.Bounds.Bottom),
 new Point(Left + 4, node.Bounds.Bottom - 1),
 new Point(Left, node.Bounds.Bottom - 5)
    };
        Point[] Arrow_Right = {
new Point(Right, node.Bounds.Bottom - 4),
 new Point(Right, node.Bounds.Bottom + 4),
 new Point(Right - 4, node.Bounds.Bottom),
 new Point(Right - 4, node.Bounds.Bottom - 1),
 new Point(Right, node.Bounds.Bottom - 5)
    };

        G.FillPolygon(System.Drawing.Brushes.Black, Arrow_Left);
        G.FillPolygon(System.Drawing.Brushes.Black, Arrow_Right);
        G.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 2), new Point(Left, node.Bounds.Bottom), new Point(Right, node.Bounds.Bottom));
    }

    /// <summary>
    /// Draws a small arrow just right of the node's text at mid-height, marking a child drop. It
    /// refreshes here itself before filling.
    /// </summary>
    void DrawFileDropChildEffect(TreeNode node) {
        Graphics G = nodeTree.CreateGraphics();
        var right = node.Bounds.Right + 6;
        Point[] Arrow_Right = {
new Point(right, node.Bounds.Y + (node.Bounds.Height / 2) + 4),
   new Point(right, node.Bounds.Y + (node.Bounds.Height / 2) + 4),
new Point(right - 4, node.Bounds.Y + (node.Bounds.Height / 2)),
 new Point(right - 4, node.Bounds.Y + (node.Bounds.Height / 2) - 1),
 new Point(right, node.Bounds.Y + (node.Bounds.Height / 2) - 5)
    };
        Refresh();
        G.FillPolygon(System.Drawing.Brushes.Black, Arrow_Right);
    }

    /// <summary>
    /// Builds the index path from the node up to the root by prepending. If the node sits at index
    /// 2 under a parent at index 1, which sits under root node 0, the result is "0|1|2", or "0|1|3"
    /// when parentNode is true, meaning the slot after the node.
    /// </summary>
    void UpdateNode(TreeNode node, bool parentNode) {
        nodeSB.Length = 0;
        if (parentNode)
            nodeSB.Insert(0, (node.Index + 1));
        else
            nodeSB.Insert(0, (node.Index));
        var tmpNode = node;
        while (tmpNode.Parent != null) {
            tmpNode = tmpNode.Parent;
            if (nodeSB.Length == 0 && parentNode != false) {
                nodeSB.Insert(0, (tmpNode.Index + 1) + "|");
            } else {
                nodeSB.Insert(0, tmpNode.Index + "|");
            }
        }
    }

    /// <summary>
    /// Returns true when the new path equals the last one, so DragOver skips redrawing. Otherwise
    /// it stores the path as the drop target and returns false.
    /// </summary>
    bool NodeChanged() {
        if ((nodeSB.ToString() == fromNode)) return true;
        fromNode = nodeSB.ToString(); return false;
    }

    /// <summary>
    /// For each top-level node, joins the texts of its descendants whose tag equals that node's
    /// tag. A root tagged "A" with a child tagged "A" and text "x" yields "x; ".
    /// </summary>
    public void BuildCheckedText() {
        checkedText = string.Empty;
        foreach (TreeNode node in nodeTree.Nodes) {
            CollectCheckedText(node, tpv.ValueHelpers.NullSafeToString(node.Tag));
        }
    }
    public void CollectCheckedText(TreeNode node, string nodeTag) {
        TreeNodeCollection nodes = node.Nodes;
        traverseList.Add(node);
        foreach (TreeNode subNode in nodes) {
            if (tpv.ValueHelpers.NullSafeToString(subNode.Tag) == nodeTag)
                checkedText = checkedText + subNode.Text + "; ";
            CollectCheckedText(subNode, nodeTag);
        }
    }

    /// <summary>
    /// Toggles tree checkboxes; the checkbox that drives this is created hidden.
    /// </summary>
    private void showNavigationTree_CheckedChanged(object sender, EventArgs e) {
        nodeTree.CheckBoxes = showNavigationTree.Checked;
    }

    /// <summary>
    /// Appends a top-level duplicate of the selected node, with the same tag and text rebuilt from
    /// its tab; nothing happens when nothing is selected or no tab matches. The context menu's Show
    /// all item calls this.
    /// </summary>
    private void addButton_Click(object sender, EventArgs e) {
        TreeNode tn = nodeTree.SelectedNode;
        if (tn != null) {
            for (int i = 2; i < tabControl.TabPages.Count; i++) {
                if (tpv.ValueHelpers.NullSafeToString(tabControl.TabPages[i].Tag) == tpv.ValueHelpers.NullSafeToString(tn.Tag)) {
                    TreeNode tnn = new TreeNode(TabHeader(tabControl.TabPages[i]), 0, 0);
                    tnn.Tag = tn.Tag;
                    nodeTree.Nodes.Add(tnn);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Removes the selected node through the tree's root collection; the context menu's Clear item
    /// calls this.
    /// </summary>
    private void removeButton_Click(object sender, EventArgs e) {
        TreeNode tn = nodeTree.SelectedNode;
        if (tn != null) {
            nodeTree.Nodes.Remove(tn);
        }
    }

    /// <summary>
    /// Context menu Down forwards to the Down button logic.
    /// </summary>
    private void downNodeToolStripMenuItem_Click(object sender, System.EventArgs e) {
        moveDownButton_Click(null, null);
    }

    /// <summary>
    /// Context menu Expand all forwards to the button handler.
    /// </summary>
    private void expandAllToolStripMenuItem_Click(object sender, EventArgs e) {
        expandAllButton_Click(null, null);
    }

    /// <summary>
    /// Context menu Show all only adds a duplicate of the selected node.
    /// </summary>
    private void showAllToolStripMenuItem_Click(object sender, EventArgs e) {
        addButton_Click(null, null);
    }


}
