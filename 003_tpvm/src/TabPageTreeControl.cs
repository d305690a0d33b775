/*
 * Lists the pages of a target TabControl as rows of a tree grid, lets the user indent rows, and
 * can switch the TabControl to the page that matches a selected tree node. When the control loads,
 * LoadData runs; with a blank TabKey, LoadFromTabPages reads each page from index 2 on and adds
 * one row per page. Each row holds the page's tag, its text, a rounded number and two texts, in
 * that column order. The reload button asks Yes/No, then clears the grid and reads the pages
 * again. BuildNodePath fills a shared buffer that IsSamePath then compares with the path it last
 * stored, so BuildNodePath must run first.
 */
using AdvancedDataGridView;
using tpv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TpvControls;

public sealed class TabPageTreeControl : UserControl
{
    /// <summary>
    /// Reused buffer that BuildNodePath clears and refills; IsSamePath reads whatever it currently
    /// holds.
    /// </summary>
    private StringBuilder pathBuilder = new StringBuilder(128);

    /// <summary>
    /// Path that IsSamePath last stored; it starts null, so the first comparison is always false.
    /// </summary>
    private string lastPath;

    /// <summary>
    /// May stay null when the parameterless constructor is used; both LoadFromTabPages and
    /// TreeAfterSelect check for null and then do nothing.
    /// </summary>
    public TabControl TargetTabControl;

    /// <summary>
    /// A non-blank value makes LoadData take the LoadFromKey path instead of reading tab pages.
    /// </summary>
    public string TabKey = string.Empty;

    private IContainer components;

    private SplitContainer splitContainer;

    internal CheckBox syncCheckBox;

    private CheckBox optionCheckBox;

    internal MyButton reloadButton;

    private MyButton saveButton;

    private MyButton importButton;

    internal MyButton expandButton;

    private ImageList imageList;

    internal MyButton indentButton;

    internal MyButton outdentButton;

    internal MyButton moveDownButton;

    private TreeGridView treeGridView;

    /// <summary>
    /// CollectNodes appends to this list without clearing it, so calling it twice on the same tree
    /// adds each node again.
    /// </summary>
    private List<TreeNode> nodeList = new List<TreeNode>();

    private TreeGridColumn keyColumn;

    private DataGridViewTextBoxColumn nameColumn;

    private DataGridViewTextBoxColumn amountColumn;

    private DataGridViewTextBoxColumn firstTextColumn;

    private DataGridViewTextBoxColumn secondTextColumn;

    public TabPageTreeControl()
    {
        this.InitializeComponent();
    }

    public TabPageTreeControl(TabControl tabControl)
    {
        this.InitializeComponent();
        this.TargetTabControl = tabControl;
    }

    public void LoadData()
    {
        if (!string.IsNullOrWhiteSpace(this.TabKey))
        {
            this.LoadFromKey();
        }
        else
        {
            this.LoadFromTabPages();
        }
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
        base.OnHandleDestroyed(e);
        this.GetTabKey();
    }

    protected string GetTabKey()
    {
        new TreeSerializer();
        return this.TabKey;
    }

    private void LoadFromTabPages()
    {
        if (this.TargetTabControl != null)
        {
            // Starts at index 2, so the first two pages never get a row and are never matched.
            for (int i = 2; i < this.TargetTabControl.TabPages.Count; i++)
            {
                // A page without a tag gets a new GUID string that stays on the page, so later
                // reloads and TreeAfterSelect see the same key.
                if (string.IsNullOrEmpty(ValueHelpers.NullSafeToString(this.TargetTabControl.TabPages[i].Tag)))
                {
                    this.TargetTabControl.TabPages[i].Tag = Guid.NewGuid().ToString();
                }

                // Searches all nested controls by name; each page must hold a NumericUpDown and
                // two TextBoxes under these names, or the as-cast gives null and reading it
                // throws.
                NumericUpDown numericUpDown = this.TargetTabControl.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault<Control>() as NumericUpDown;
                // AwayFromZero rounds 2.5 to 3 and -2.5 to -3, where the default rounding would
                // give 2.
                double value = Math.Round((double)numericUpDown.Value, MidpointRounding.AwayFromZero);
                TextBox textBox = this.TargetTabControl.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault<Control>() as TextBox;
                TextBox textBox2 = this.TargetTabControl.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault<Control>() as TextBox;
                TreeGridNodeCollection nodes = this.treeGridView.Nodes;
                object[] values = new object[]
                {
                    ValueHelpers.NullSafeToString(this.TargetTabControl.TabPages[i].Tag),
                    this.TargetTabControl.TabPages[i].Text,
                    value,
                    textBox.Text,
                    textBox2.Text
                };
                nodes.Add(values);
            }
        }
    }

    private void LoadFromKey()
    {
    }

    /// <summary>
    /// Adds the node before its children, so the list ends up in depth-first pre-order.
    /// </summary>
    public void CollectNodes(TreeNode node)
    {
        this.nodeList.Add(node);
        foreach (TreeNode child in node.Nodes)
        {
            this.CollectNodes(child);
        }
    }

    /// <summary>
    /// Depth-first search that returns the first match in pre-order and never compares parent
    /// itself; a child with a null Tag makes Equals throw.
    /// </summary>
    public TreeNode FindNodeByTag(object tag, TreeNode parent)
    {
        foreach (TreeNode treeNode in parent.Nodes)
        {
            if (treeNode.Tag.Equals(tag))
            {
                return treeNode;
            }

            TreeNode treeNode2 = this.FindNodeByTag(tag, treeNode);
            if (treeNode2 != null)
            {
                return treeNode2;
            }
        }

        return null;
    }

    public TreeNode FindNodeByKey(object key)
    {
        return null;
    }

    /// <summary>
    /// Builds "value + separator + page text", then adds each non-blank text with its own prefix;
    /// for value 3.0, text "A", a blank first text and a second text "x", the result is "3" +
    /// separator + "A" + second prefix + "x".
    /// </summary>
    private string DescribeTabPage(TabPage tabPage)
    {
        NumericUpDown numericUpDown = tabPage.Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault<Control>() as NumericUpDown;
        double value = Math.Round((double)numericUpDown.Value, MidpointRounding.AwayFromZero);
        TextBox textBox = tabPage.Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault<Control>() as TextBox;
        TextBox textBox2 = tabPage.Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault<Control>() as TextBox;
        string text = string.Empty;
        string text2 = string.Empty;
        if (!string.IsNullOrWhiteSpace(textBox.Text))
        {
            text = StringResolver.ResolveString(-1194234886) + textBox.Text;
        }

        if (!string.IsNullOrWhiteSpace(textBox2.Text))
        {
            text2 = StringResolver.ResolveString(-1194323538) + textBox2.Text;
        }

        return string.Concat(new string[]
        {
            value.ToString(),
            StringResolver.ResolveString(-1193955420),
            tabPage.Text,
            text,
            text2
        });
    }

    private void MoveDownButtonClick(object sender, EventArgs e)
    {
    }

    private void OutdentButtonClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Moves each selected row under the row just above it in the top-level collection, copying
    /// only the five cell values into a new child row.
    /// </summary>
    private void IndentButtonClick(object sender, EventArgs e)
    {
        // Any exception, such as the top row having no row above it (index -1), ends the loop
        // silently, and rows moved before it stay moved.
        try
        {
            DataGridViewSelectedRowCollection selectedRows = this.treeGridView.SelectedRows;
            foreach (TreeGridNode treeGridNode in selectedRows)
            {
                int rowIndex = treeGridNode.Index;
                TreeGridNode treeGridNode2 = this.treeGridView.Nodes[rowIndex - 1];
                this.treeGridView.Nodes.Remove(treeGridNode);
                TreeGridNodeCollection nodes = treeGridNode2.Nodes;
                object[] values = new object[]
                {
                    treeGridNode.Cells[0].Value,
                    treeGridNode.Cells[1].Value,
                    treeGridNode.Cells[2].Value,
                    treeGridNode.Cells[3].Value,
                    treeGridNode.Cells[4].Value
                };
                nodes.Add(values);
                // Expands the new parent so the moved row stays visible.
                treeGridNode2.Expand();
            }
        }
        catch (Exception)
        {
        }
    }

    private void SaveButtonClick(object sender, EventArgs e)
    {
    }

    private void TreeMouseDown(object sender, MouseEventArgs e)
    {
    }

    private void TreeItemDrag(object sender, ItemDragEventArgs e)
    {
        this.DoDragDrop(e.Item, DragDropEffects.Move);
    }

    private void TreeDragEnter(object sender, DragEventArgs e)
    {
        e.Effect = DragDropEffects.Move;
    }

    private void TreeDragOver(object sender, DragEventArgs e)
    {
    }

    private void TreeDragDrop(object sender, DragEventArgs e)
    {
    }

    private void MoveNodeUp(TreeNode node)
    {
    }

    private void MoveNode(TreeNode node, TreeNode target)
    {
    }

    private void IndentNode(TreeNode node)
    {
    }

    private void OutdentNode(TreeNode node)
    {
    }

    /// <summary>
    /// Writes zero-based indexes from the root down to node, joined by a resolved separator; with
    /// nextIndex only the node's own index is raised by one.
    /// </summary>
    private void BuildNodePath(TreeNode node, bool nextIndex)
    {
        this.pathBuilder.Length = 0;
        if (nextIndex)
        {
            this.pathBuilder.Insert(0, node.Index + 1);
        }
        else
        {
            this.pathBuilder.Insert(0, node.Index);
        }

        TreeNode treeNode = node;
        while (treeNode.Parent != null)
        {
            treeNode = treeNode.Parent;
            // The buffer already holds the node's index at this point, so ancestors always take
            // the plain-index branch; for a node at index 2 under a root node at index 1 with
            // nextIndex set, the result is "1" + separator + "3".
            if (this.pathBuilder.Length == 0 && nextIndex)
            {
                this.pathBuilder.Insert(0, treeNode.Index + 1 + StringResolver.ResolveString(-1194242738));
            }
            else
            {
                this.pathBuilder.Insert(0, treeNode.Index + StringResolver.ResolveString(-1194242738));
            }
        }
    }

    /// <summary>
    /// Returns true only when the buffer equals the stored path; otherwise it stores the new path
    /// and returns false, so the same path asked about twice gives false and then true.
    /// </summary>
    private bool IsSamePath()
    {
        bool result;
        if (this.pathBuilder.ToString() == this.lastPath)
        {
            result = true;
        }
        else
        {
            this.lastPath = this.pathBuilder.ToString();
            result = false;
        }

        return result;
    }

    private void TreeClick(object sender, EventArgs e)
    {
    }

    private void VisitNode(TreeNode node)
    {
        foreach (TreeNode child in node.Nodes)
        {
            this.VisitNode(child);
        }
    }

    private void VisitTree(TreeView treeView)
    {
        TreeNodeCollection nodes = treeView.Nodes;
        foreach (TreeNode node in nodes)
        {
            this.VisitNode(node);
        }
    }

    private void TreeChanged(object sender, EventArgs e)
    {
    }

    private void ExpandAll()
    {
    }

    private void CollapseAll()
    {
    }

    /// <summary>
    /// Only acts while the sync box is checked; it compares tags as strings and selects the first
    /// matching page at index 2 or later.
    /// </summary>
    private void TreeAfterSelect(object sender, TreeViewEventArgs e)
    {
        if (this.syncCheckBox.Checked)
        {
            if (this.TargetTabControl != null)
            {
                for (int i = 2; i < this.TargetTabControl.TabPages.Count; i++)
                {
                    if (ValueHelpers.NullSafeToString(this.TargetTabControl.TabPages[i].Tag) == ValueHelpers.NullSafeToString(e.Node.Tag))
                    {
                        this.TargetTabControl.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
    }

    private void SyncCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (this.syncCheckBox.Checked)
        {
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the split layout, with the grid on the left and a fixed-width button panel on the
    /// right. The Load handler calls LoadData before it sets the font.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TabPageTreeControl));
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        this.splitContainer = new SplitContainer();
        this.syncCheckBox = new CheckBox();
        this.optionCheckBox = new CheckBox();
        this.reloadButton = new MyButton();
        this.saveButton = new MyButton();
        this.importButton = new MyButton();
        this.expandButton = new MyButton();
        this.imageList = new ImageList(this.components);
        this.indentButton = new MyButton();
        this.outdentButton = new MyButton();
        this.moveDownButton = new MyButton();
        this.treeGridView = new TreeGridView();
        this.keyColumn = new TreeGridColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.amountColumn = new DataGridViewTextBoxColumn();
        this.firstTextColumn = new DataGridViewTextBoxColumn();
        this.secondTextColumn = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)this.splitContainer).BeginInit();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        ((ISupportInitialize)this.treeGridView).BeginInit();
        base.SuspendLayout();
        this.splitContainer.Dock = DockStyle.Fill;
        this.splitContainer.FixedPanel = FixedPanel.Panel2;
        this.splitContainer.IsSplitterFixed = true;
        this.splitContainer.Location = new Point(0, 0);
        this.splitContainer.Name = StringResolver.ResolveString(-1194301783);
        this.splitContainer.Panel1.Controls.Add(this.treeGridView);
        this.splitContainer.Panel2.Controls.Add(this.syncCheckBox);
        this.splitContainer.Panel2.Controls.Add(this.optionCheckBox);
        this.splitContainer.Panel2.Controls.Add(this.reloadButton);
        this.splitContainer.Panel2.Controls.Add(this.saveButton);
        this.splitContainer.Panel2.Controls.Add(this.importButton);
        this.splitContainer.Panel2.Controls.Add(this.expandButton);
        this.splitContainer.Panel2.Controls.Add(this.indentButton);
        this.splitContainer.Panel2.Controls.Add(this.outdentButton);
        this.splitContainer.Panel2.Controls.Add(this.moveDownButton);
        this.splitContainer.Size = new Size(382, 441);
        this.splitContainer.SplitterDistance = 277;
        this.splitContainer.TabIndex = 0;
        this.syncCheckBox.Location = new Point(3, 265);
        this.syncCheckBox.Name = StringResolver.ResolveString(-1194061781);
        this.syncCheckBox.Size = new Size(94, 42);
        this.syncCheckBox.TabIndex = 2;
        this.syncCheckBox.Text = StringResolver.ResolveString(-1194060086);
        this.syncCheckBox.UseVisualStyleBackColor = true;
        this.syncCheckBox.CheckedChanged += new EventHandler(this.SyncCheckBoxCheckedChanged);
        this.optionCheckBox.AutoSize = true;
        this.optionCheckBox.Location = new Point(4, 346);
        this.optionCheckBox.Name = StringResolver.ResolveString(-1194061601);
        this.optionCheckBox.Size = new Size(94, 17);
        this.optionCheckBox.TabIndex = 1;
        this.optionCheckBox.Text = StringResolver.ResolveString(-1193951741);
        this.optionCheckBox.UseVisualStyleBackColor = true;
        this.optionCheckBox.Visible = false;
        this.optionCheckBox.CheckedChanged += new EventHandler(delegate(object sender, EventArgs e)
        {
        });
        this.reloadButton.BackColor = Color.Gainsboro;
        this.reloadButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.reloadButton.Location = new Point(3, 236);
        this.reloadButton.Name = StringResolver.ResolveString(-1194061572);
        this.reloadButton.RoundCorners = Corners.All;
        this.reloadButton.Size = new Size(95, 23);
        this.reloadButton.TabIndex = 0;
        this.reloadButton.Text = StringResolver.ResolveString(-1194061698);
        this.reloadButton.Click += new EventHandler(delegate(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194059852), StringResolver.ResolveString(-1194059872)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.No)
            {
                this.treeGridView.Nodes.Clear();
                this.LoadFromTabPages();
            }
        });
        this.saveButton.BackColor = Color.Gainsboro;
        this.saveButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.saveButton.Location = new Point(3, 194);
        this.saveButton.Name = StringResolver.ResolveString(-1194061594);
        this.saveButton.RoundCorners = Corners.All;
        this.saveButton.Size = new Size(95, 23);
        this.saveButton.TabIndex = 0;
        this.saveButton.Text = StringResolver.ResolveString(-1194061512);
        this.saveButton.Click += new EventHandler(this.SaveButtonClick);
        this.importButton.BackColor = Color.Gainsboro;
        this.importButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.importButton.Location = new Point(3, 165);
        this.importButton.Name = StringResolver.ResolveString(-1194061685);
        this.importButton.RoundCorners = Corners.All;
        this.importButton.Size = new Size(95, 23);
        this.importButton.TabIndex = 0;
        this.importButton.Text = StringResolver.ResolveString(-1194061448);
        this.importButton.Click += new EventHandler(delegate(object sender, EventArgs e)
        {
        });
        this.expandButton.BackColor = Color.Gainsboro;
        this.expandButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.expandButton.ImageIndex = 4;
        this.expandButton.ImageList = this.imageList;
        this.expandButton.Location = new Point(3, 125);
        this.expandButton.Name = StringResolver.ResolveString(-1193955549);
        this.expandButton.RoundCorners = Corners.All;
        this.expandButton.Size = new Size(95, 23);
        this.expandButton.TabIndex = 0;
        this.expandButton.Text = StringResolver.ResolveString(-1193955373);
        this.expandButton.Click += new EventHandler(delegate(object sender, EventArgs e)
        {
        });
        this.imageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringResolver.ResolveString(-1194232438));
        this.imageList.TransparentColor = Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1193976894));
        this.imageList.Images.SetKeyName(1, string.Empty);
        this.imageList.Images.SetKeyName(2, string.Empty);
        this.imageList.Images.SetKeyName(3, string.Empty);
        this.imageList.Images.SetKeyName(4, string.Empty);
        this.indentButton.BackColor = Color.Gainsboro;
        this.indentButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.indentButton.ImageIndex = 3;
        this.indentButton.ImageList = this.imageList;
        this.indentButton.Location = new Point(3, 96);
        this.indentButton.Name = StringResolver.ResolveString(-1193955524);
        this.indentButton.RoundCorners = Corners.All;
        this.indentButton.Size = new Size(95, 23);
        this.indentButton.TabIndex = 0;
        this.indentButton.Text = StringResolver.ResolveString(-1194199266);
        this.indentButton.Click += new EventHandler(this.IndentButtonClick);
        this.outdentButton.BackColor = Color.Gainsboro;
        this.outdentButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.outdentButton.ImageIndex = 2;
        this.outdentButton.ImageList = this.imageList;
        this.outdentButton.Location = new Point(3, 67);
        this.outdentButton.Name = StringResolver.ResolveString(-1193955378);
        this.outdentButton.RoundCorners = Corners.All;
        this.outdentButton.Size = new Size(95, 23);
        this.outdentButton.TabIndex = 0;
        this.outdentButton.Text = StringResolver.ResolveString(-1193955336);
        this.outdentButton.Click += new EventHandler(this.OutdentButtonClick);
        this.moveDownButton.BackColor = Color.Gainsboro;
        this.moveDownButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.moveDownButton.ImageIndex = 1;
        this.moveDownButton.ImageList = this.imageList;
        this.moveDownButton.Location = new Point(3, 38);
        this.moveDownButton.Name = StringResolver.ResolveString(-1193955351);
        this.moveDownButton.RoundCorners = Corners.All;
        this.moveDownButton.Size = new Size(95, 23);
        this.moveDownButton.TabIndex = 0;
        this.moveDownButton.Text = StringResolver.ResolveString(-1193955431);
        this.moveDownButton.Click += new EventHandler(this.MoveDownButtonClick);
        this.treeGridView.AllowUserToAddRows = false;
        this.treeGridView.AllowUserToDeleteRows = false;
        this.treeGridView.Columns.AddRange(new DataGridViewColumn[]
        {
            this.keyColumn,
            this.nameColumn,
            this.amountColumn,
            this.firstTextColumn,
            this.secondTextColumn
        });
        this.treeGridView.Dock = DockStyle.Fill;
        this.treeGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
        this.treeGridView.ImageList = null;
        this.treeGridView.Location = new Point(0, 0);
        this.treeGridView.Name = StringResolver.ResolveString(-1194060041);
        this.treeGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.treeGridView.Size = new Size(277, 441);
        this.treeGridView.TabIndex = 0;
        this.keyColumn.DefaultNodeImage = null;
        this.keyColumn.HeaderText = StringResolver.ResolveString(-1194060133);
        this.keyColumn.Name = StringResolver.ResolveString(-1194060144);
        this.keyColumn.ReadOnly = true;
        this.keyColumn.Resizable = DataGridViewTriState.True;
        this.keyColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.nameColumn.HeaderText = StringResolver.ResolveString(-1194111497);
        this.nameColumn.Name = StringResolver.ResolveString(-1194111550);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.amountColumn.DefaultCellStyle = dataGridViewCellStyle;
        this.amountColumn.HeaderText = StringResolver.ResolveString(-1194060159);
        this.amountColumn.Name = StringResolver.ResolveString(-1194182656);
        this.amountColumn.ReadOnly = true;
        this.amountColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.firstTextColumn.HeaderText = StringResolver.ResolveString(-1193985502);
        this.firstTextColumn.Name = StringResolver.ResolveString(-1193945189);
        this.firstTextColumn.ReadOnly = true;
        this.firstTextColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.secondTextColumn.HeaderText = StringResolver.ResolveString(-1194239995);
        this.secondTextColumn.Name = StringResolver.ResolveString(-1194060114);
        this.secondTextColumn.ReadOnly = true;
        this.secondTextColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.splitContainer);
        base.Name = StringResolver.ResolveString(-1194060455);
        base.Size = new Size(382, 441);
        base.Load += new EventHandler(delegate(object sender, EventArgs e)
        {
            this.LoadData();
            this.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Regular);
        });
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel2.ResumeLayout(false);
        this.splitContainer.Panel2.PerformLayout();
        ((ISupportInitialize)this.splitContainer).EndInit();
        this.splitContainer.ResumeLayout(false);
        ((ISupportInitialize)this.treeGridView).EndInit();
        base.ResumeLayout(false);
    }
}
