/*
 * Shows the tab pages of a TabControl as nodes of a TreeView, which the user can arrange into a
 * hierarchy with side buttons or by drag and drop. Nodes are built from the pages from index 2 on.
 * Each node is tied to its page by a shared Tag string, a new GUID if the page had none, and
 * labeled from controls found on that page. On Load the tree is rebuilt from SavedState when it
 * holds text, otherwise as a flat list, and on closing the tree is serialized back into
 * SavedState. During a drag, DragOver encodes the intended drop position as an index path in drag
 * and dropPath, and DragDrop replays that path to move the node.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using tpv;

public sealed class TabTreeForm : Form
{
    /// <summary>
    /// Buffer for the drop position path built by vytvoritCestu, for example "1|3" meaning index 3
    /// in the child collection of root node 1; it is cleared and rebuilt on each path build.
    /// </summary>
    StringBuilder drag = new StringBuilder(128);
    private IContainer components;
    private TreeView treeView;
    private ImageList imageList;
    private SplitContainer splitContainer1;
    private Button loadButton;
    private Button nodeInfoButton;
    private Button button1;
    private Button button2;
    private Button button4;
    private Button button5;
    private TreeEditorControl vlastnost1;
    /// <summary>
    /// Last path accepted in DragOver and used by DragDrop: null means no path has been computed
    /// yet, and string.Empty means the last target lay inside the dragged node's own subtree, so
    /// the drop is refused.
    /// </summary>
    private string dropPath;
    /// <summary>
    /// Only set by the constructor that takes it; ulozitPrvky, napisyKZalozkamAUzlum and vlastnost1
    /// read its TabPages.
    /// </summary>
    private TabControl mTabC;

    /// <summary>
    /// Serialized tree text: read in the Load handler to restore the hierarchy and handed to
    /// vlastnost1, then overwritten in FormClosing, so after closing it reflects the tree as the
    /// user left it.
    /// </summary>
    public string SavedState = string.Empty;

    public TabTreeForm()
    {
        InitializeComponent();
        treeView.ImageList = imageList;

        // Keeps the selected node highlighted while focus is on a side button, and those buttons
        // act on SelectedNode.
        treeView.HideSelection = false;
        // Enlarges rows and indent by 3 pixels each, which also widens the DragOver zones that are
        // computed as halves and thirds of a row's height.
        treeView.ItemHeight = treeView.ItemHeight + 3;
        treeView.Indent = treeView.Indent + 3;
    }
    public TabTreeForm(TabControl mTabC)
    {
        InitializeComponent();
        // Set before Load runs, because the Load handler and ulozitPrvky read mTabC.
        this.mTabC = mTabC;
        treeView.ImageList = imageList;

        treeView.HideSelection = false;
        treeView.ItemHeight = treeView.ItemHeight + 3;
        treeView.Indent = treeView.Indent + 3;
    }
    protected override void Dispose(bool disposing)
    {
        // components owns the ImageList, so disposing it also releases the images.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and places the controls and wires the events. The load button clears the tree and
    /// calls ulozitPrvky, which replaces any hierarchy with a flat list of the current pages. The
    /// Load handler attaches the mouse and drag handlers and then restores the tree from SavedState
    /// or builds it fresh. Only after that does it pass SavedState, as it was at load time,
    /// together with mTabC to vlastnost1 before LoadTree. MouseDown selects the node under the
    /// pointer, or null over empty space, so the buttons and the drag act on the clicked node.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabTreeForm));
        this.treeView = new System.Windows.Forms.TreeView();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.loadButton = new System.Windows.Forms.Button();
        this.nodeInfoButton = new System.Windows.Forms.Button();
        this.button1 = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.button4 = new System.Windows.Forms.Button();
        this.button5 = new System.Windows.Forms.Button();
        this.vlastnost1 = new TreeEditorControl();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.SuspendLayout();
        // 
        // treeView1
        // 
        this.treeView.AllowDrop = true;
        this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeView.FullRowSelect = true;
        this.treeView.Location = new System.Drawing.Point(0, 0);
        this.treeView.Name = "treeView1";
        this.treeView.Size = new System.Drawing.Size(273, 583);
        this.treeView.TabIndex = 1;
        // 
        // imageList1
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "Computer.gif");
        // 
        // splitContainer1
        // 
        this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.splitContainer1.Location = new System.Drawing.Point(32, 21);
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.treeView);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.Controls.Add(this.loadButton);
        this.splitContainer1.Panel2.Controls.Add(this.nodeInfoButton);
        this.splitContainer1.Panel2.Controls.Add(this.button1);
        this.splitContainer1.Panel2.Controls.Add(this.button2);
        this.splitContainer1.Panel2.Controls.Add(this.button4);
        this.splitContainer1.Panel2.Controls.Add(this.button5);
        this.splitContainer1.Size = new System.Drawing.Size(373, 583);
        this.splitContainer1.SplitterDistance = 273;
        this.splitContainer1.TabIndex = 2;
        // 
        // button1
        // 
        this.loadButton.Location = new System.Drawing.Point(11, 557);
        this.loadButton.Name = "button1";
        this.loadButton.Size = new System.Drawing.Size(75, 23);
        this.loadButton.TabIndex = 2;
        this.loadButton.Text = "Načtení";
        this.loadButton.UseVisualStyleBackColor = true;
        this.loadButton.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            treeView.Nodes.Clear();
            ulozitPrvky();
        });
        // 
        // button4
        // 
        this.nodeInfoButton.Location = new System.Drawing.Point(11, 152);
        this.nodeInfoButton.Name = "button4";
        this.nodeInfoButton.Size = new System.Drawing.Size(75, 23);
        this.nodeInfoButton.TabIndex = 1;
        this.nodeInfoButton.Text = "button4";
        this.nodeInfoButton.UseVisualStyleBackColor = true;
        this.nodeInfoButton.Click += new System.EventHandler(this.button4_Click);
        // 
        // button5
        // 
        this.button1.Location = new System.Drawing.Point(11, 105);
        this.button1.Name = "button5";
        this.button1.Size = new System.Drawing.Size(56, 23);
        this.button1.TabIndex = 0;
        this.button1.Text = "Kopie";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // button7
        // 
        this.button2.Location = new System.Drawing.Point(11, 76);
        this.button2.Name = "button7";
        this.button2.Size = new System.Drawing.Size(56, 23);
        this.button2.TabIndex = 0;
        this.button2.Text = "Doleva";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.button6_Click);
        // 
        // button6
        // 
        this.button4.Location = new System.Drawing.Point(11, 47);
        this.button4.Name = "button6";
        this.button4.Size = new System.Drawing.Size(56, 23);
        this.button4.TabIndex = 0;
        this.button4.Text = "Doprava";
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new System.EventHandler(this.button7_Click);
        // 
        // button3
        // 
        this.button5.Location = new System.Drawing.Point(11, 18);
        this.button5.Name = "button3";
        this.button5.Size = new System.Drawing.Size(56, 23);
        this.button5.TabIndex = 0;
        this.button5.Text = "Nahoru";
        this.button5.UseVisualStyleBackColor = true;
        this.button5.Click += new System.EventHandler(this.button5_Click);
        // 
        // vlastnost1
        // 
        this.vlastnost1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.vlastnost1.Location = new System.Drawing.Point(411, 21);
        this.vlastnost1.Name = "vlastnost1";
        this.vlastnost1.Size = new System.Drawing.Size(431, 583);
        this.vlastnost1.TabIndex = 3;
        // 
        // TabTreeForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(854, 614);
        this.Controls.Add(this.vlastnost1);
        this.Controls.Add(this.splitContainer1);
        this.MinimumSize = new System.Drawing.Size(200, 200);
        this.Name = "TabTreeForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "TreeView";
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TabTreeForm_FormClosing);
        Load += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            treeView.MouseDown += new System.Windows.Forms.MouseEventHandler((object vi, MouseEventArgs ev) =>
            {
                treeView.SelectedNode = treeView.GetNodeAt(ev.X, ev.Y);
            });
            treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            treeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            if (!string.IsNullOrWhiteSpace(SavedState))
            {
                treeView.Nodes.Clear();
                TreeSerializer nacitani = new TreeSerializer();
                nacitani.stromNacteniZRetezce(treeView, SavedState);
                treeView.ExpandAll();
                napisyKZalozkamAUzlum();
            }
            else
            {
                ulozitPrvky();
            }
            Pismo.ZmenaPisma(this);
            vlastnost1.treeData = SavedState;
            vlastnost1.tabControl = mTabC;
            vlastnost1.LoadTree();
        });
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
        this.splitContainer1.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    /// <summary>
    /// Appends one root node per tab page from index 2 onward, so with five pages the tree gets
    /// nodes for pages 2, 3 and 4 and the first two pages never appear. A page whose Tag is null or
    /// converts to an empty string first gets a new GUID string. The node then shares that same
    /// Tag, which is how FindNodeInTree later matches nodes back to pages.
    /// </summary>
    private void ulozitPrvky()
    {
        for (int i = 2; i < mTabC.TabPages.Count; i++)
        {
            treeView.Nodes.Add(new System.Windows.Forms.TreeNode(napisyKZalozce(mTabC.TabPages[i]), 0, 0));
            if (string.IsNullOrEmpty(ValueHelpers.NullSafeToString(mTabC.TabPages[i].Tag)))
            {
                mTabC.TabPages[i].Tag = Guid.NewGuid().ToString();
            }
            // Nodes.Count - 1 is the node just added, because Add appends at the end.
            treeView.Nodes[treeView.Nodes.Count - 1].Tag = mTabC.TabPages[i].Tag;
        }
        treeView.ExpandAll();
    }
    /// <summary>
    /// After a restore from SavedState, rewrites the label of each node whose Tag matches a current
    /// page, so numbers and texts edited on the pages since the save show up. Pages without a
    /// matching node are skipped and are not added to the tree here.
    /// </summary>
    private void napisyKZalozkamAUzlum()
    {
        for (int i = 2; i < mTabC.TabPages.Count; i++)
        {
            string tag = ValueHelpers.NullSafeToString(mTabC.TabPages[i].Tag);
            TreeNode node = FindNodeInTree(tag);
            if (node != null)
            {
                node.Text = napisyKZalozce(mTabC.TabPages[i]);
            }
        }
    }

    /// <summary>
    /// Pre-order depth-first search below parentNode: each child is compared before its own
    /// subtree, and the first match is returned, or null when the subtree has none. Equals is
    /// called on every visited node's Tag, so each visited node needs a non-null Tag.
    /// </summary>
    public TreeNode FindNodeByTagIn(object tag, TreeNode parentNode)
    {
        TreeNode nalezeny;

        foreach (TreeNode treeNode in parentNode.Nodes)
        {

            if (treeNode.Tag.Equals(tag))
            {
                return treeNode;

            }

            nalezeny = FindNodeByTagIn(tag, treeNode);

            if(nalezeny != null)
            {
                return nalezeny;
            }

        }

        return null;

    }

    /// <summary>
    /// Same search starting from the TreeView's root collection, which is not a TreeNode and so
    /// needs its own loop: it checks each root, then that root's subtree through FindNodeByTagIn,
    /// and stops at the first hit; with no hit it returns null.
    /// </summary>
    public TreeNode FindNodeInTree(object tag)
    {

        TreeNode nalezeny = null;


        foreach (TreeNode treeNode in treeView.Nodes)
        {

            if (treeNode.Tag.Equals(tag))
            {
                return treeNode;

            }

            nalezeny = FindNodeByTagIn(tag, treeNode);
           
            if(nalezeny != null)
            {
                break;
            }

        }

        return nalezeny;
        
    }

    /// <summary>
    /// Builds a node label from three controls found anywhere inside the page. The label is the
    /// numeric value rounded half away from zero, then the page text, then ": " plus the first box
    /// and "/" plus the second box, each only when that box is not blank. For example value 2.5,
    /// page text "A", first box "x" and a blank second box give "3 --&gt; A: x". The page must
    /// contain all three controls under these names.
    /// </summary>
    private string napisyKZalozce(TabPage page)
    {
        NumericUpDown numeric = page.Controls.Find("numericUpDown7", true).FirstOrDefault() as NumericUpDown;
        // AwayFromZero turns 2.5 into 3, where the default banker's rounding of Math.Round would
        // give 2.
        double number = Math.Round((double)numeric.Value, MidpointRounding.AwayFromZero);
        TextBox firstBox = page.Controls.Find("textBox2", true).FirstOrDefault() as TextBox;
        TextBox secondBox = page.Controls.Find("textBox3", true).FirstOrDefault() as TextBox;
        string firstPart = string.Empty;
        string secondPart = string.Empty;
        if (!string.IsNullOrWhiteSpace(firstBox.Text))
        {
            firstPart = ": " + firstBox.Text;
        }
        if (!string.IsNullOrWhiteSpace(secondBox.Text))
        {
            secondPart = "/" + secondBox.Text;
        }

        return number.ToString() + " --> " + page.Text + firstPart + secondPart;
    }
    /// <summary>
    /// Starts a drag with the node itself as data; DragOver and DragDrop read it back by type
    /// TreeNode.
    /// </summary>
    void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
    {
        this.DoDragDrop(e.Item, DragDropEffects.Move);

    }

    /// <summary>
    /// Always offers Move when the drag enters the tree; DragOver then decides where the node would
    /// go.
    /// </summary>
    void treeView1_DragEnter(object sender, DragEventArgs e)
    {
        e.Effect = DragDropEffects.Move;
    }

    /// <summary>
    /// Replays dropPath: every segment but the last selects a child collection by index, and the
    /// last segment is the insertion index, so for "1|3" the clone goes to index 3 among the
    /// children of root node 1. The clone is inserted while the original is still in the tree, so
    /// the indices computed in DragOver, which counted the original, stay valid; only then is the
    /// original removed. The path used is the last one accepted in DragOver, not one recomputed at
    /// the release point.
    /// </summary>
    void treeView1_DragDrop(object sender, DragEventArgs e)
    {

        // null passes this test, which is why dropPath is checked for null again below; an empty
        // path blocks the drop.
        if (e.Data.GetDataPresent(typeof(TreeNode)) && (dropPath != string.Empty))
        {
            TreeNode NewNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

            if (dropPath == null) return;

            string[] foldersArray = dropPath.Split('|');

            TreeNodeCollection treeNodeCollection = treeView.Nodes;

            for (int i = 0; i < foldersArray.Length - 1; i++)
                treeNodeCollection = treeNodeCollection[int.Parse(foldersArray[i])].Nodes;

            if (treeNodeCollection != null)
            {
                // Clone copies the node together with its child nodes and Tag, so the whole
                // subtree moves.
                treeNodeCollection.Insert(int.Parse(foldersArray[foldersArray.Length - 1]), (TreeNode)NewNode.Clone());
                treeView.SelectedNode = treeNodeCollection[int.Parse(foldersArray[foldersArray.Length - 1])];
                NewNode.Remove();

            }

        }
    }

    /// <summary>
    /// Runs repeatedly while the pointer moves over the tree. It picks a drop position from the
    /// node under the pointer and the pointer's vertical offset inside that row, builds the path
    /// with vytvoritCestu, and repaints and draws an indicator only when the path changed. Nodes
    /// with ImageIndex 1 split their row into halves for before and after. Other nodes use thirds:
    /// the top third inserts before, the bottom third of a first child inserts after, and otherwise
    /// a node with children is expanded while a leaf takes the dragged node as its first child.
    /// </summary>
    void treeView1_DragOver(object sender, DragEventArgs e)
    {
        TreeNode TargetNode = treeView.GetNodeAt(treeView.PointToClient(Cursor.Position));
        TreeNode DropNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

        if (TargetNode != null)
        {
            // The dragged node itself is skipped as a target unless it is the last child of a
            // parent.
            if (TargetNode != DropNode || (TargetNode.Parent != null && TargetNode.Index == TargetNode.Parent.Nodes.Count - 1))
            {
                Point cp = treeView.PointToClient(Cursor.Position);
                int relativeY = cp.Y - TargetNode.Bounds.Top;
                // A node without an image returns early, leaving dropPath at its previous value.
                if (TargetNode.ImageIndex == -1) return;
                Size imageSize = treeView.ImageList.Images[TargetNode.ImageIndex].Size;
                int imageWidth = imageSize.Width;
                Graphics g = treeView.CreateGraphics();

                if (TargetNode.ImageIndex == 1)
                {

                    if (relativeY < TargetNode.Bounds.Height / 2)
                    {
                        // Walks every ancestor of the target. If the dragged node is among them,
                        // the target lies inside its own subtree, so dropPath is cleared and
                        // DragDrop will refuse the drop; the same check recurs in each branch
                        // below.
                        for (TreeNode parentTop = TargetNode; parentTop.Parent != null; parentTop = parentTop.Parent)
                        {
                            if (parentTop.Parent == DropNode)
                            {
                                dropPath = string.Empty;
                                return;
                            }
                        }
                        // false builds a path to the target's own index, so the node is inserted
                        // in front of it.
                        vytvoritCestu(TargetNode, false);
                        // A true result means the same path as on the last event, so the indicator
                        // already drawn is kept without a repaint.
                        if (prerovnaniNeni()) return;
                        // Refresh repaints the form to erase the previous indicator, because what
                        // is drawn through CreateGraphics is lost on the next paint anyway.
                        this.Refresh();
                        DrawFolderDropUpEffect(TargetNode);
                    }
                    else
                    {

                        for (TreeNode parentBottom = TargetNode; parentBottom.Parent != null; parentBottom = parentBottom.Parent)
                        {
                            if (parentBottom.Parent == DropNode)
                            {
                                dropPath = string.Empty;
                                return;
                            }
                        }
                        TreeNode lastnodeinparent = null;
                        // Only on the last child of a parent can the horizontal pointer position
                        // lift the drop out a level. Left of the target's text it goes after the
                        // parent, and further left than the parent's image it goes after the
                        // grandparent, provided the parent is not a root.
                        if (TargetNode.Parent != null && TargetNode.Index == TargetNode.Parent.Nodes.Count - 1)
                        {
                            int colXpos = treeView.PointToClient(Cursor.Position).X;
                            if (colXpos < TargetNode.Bounds.Left)
                            {
                                lastnodeinparent = TargetNode.Parent;

                                if (colXpos < lastnodeinparent.Bounds.Left - treeView.ImageList.Images[lastnodeinparent.ImageIndex].Size.Width && lastnodeinparent.Parent != null)
                                {
                                    lastnodeinparent = lastnodeinparent.Parent;
                                }
                            }
                        }
                        // true builds a path one past the anchor's index, placing the node
                        // directly after the anchor within its collection.
                        vytvoritCestu(lastnodeinparent == null ? TargetNode : lastnodeinparent, true);
                        if (prerovnaniNeni()) return;
                        this.Refresh();
                        // A non-null lastnodeinparent moves the line's left end out to the level
                        // the node will land on.
                        DrawFolderDropLinesEffect(TargetNode, lastnodeinparent);
                    }
                }
                else
                {
                    // Thirds use integer division: with a row height of 19, relativeY below 6
                    // means before the target, and above 13 (19 - 6) is the bottom zone.
                    if (relativeY < TargetNode.Bounds.Height / 3)
                    {
                        for (TreeNode parentTop = TargetNode; parentTop.Parent != null; parentTop = parentTop.Parent)
                        {
                            if (parentTop.Parent == DropNode)
                            {
                                dropPath = string.Empty;
                                return;
                            }
                        }
                        vytvoritCestu(TargetNode, false);
                        if (prerovnaniNeni()) return;
                        this.Refresh();
                        DrawFileDropUpEffect(TargetNode);
                    }
                    else if (TargetNode.Parent != null && TargetNode.Index == 0 && relativeY > TargetNode.Bounds.Height - TargetNode.Bounds.Height / 3)
                    {
                        for (TreeNode parentTop = TargetNode; parentTop.Parent != null; parentTop = parentTop.Parent)
                        {
                            if (parentTop.Parent == DropNode)
                            {
                                dropPath = string.Empty;
                                return;
                            }
                        }
                        // For the first child of a parent, the bottom third places the dragged
                        // node directly after the target.
                        vytvoritCestu(TargetNode, true);
                        if (prerovnaniNeni()) return;
                        this.Refresh();
                        DrawFileDropUpEffect(TargetNode);
                    }
                    else if (TargetNode.Nodes.Count > 0)
                    {
                        // Hovering over a node with children expands it so its children can become
                        // targets; dropPath is left unchanged.
                        TargetNode.Expand();
                    }
                    else
                    {
                        // In the middle zone of a leaf the dragged node would become the target's
                        // child, which cannot apply to the node itself.
                        if (DropNode == TargetNode) return;
                        for (TreeNode parentTop = TargetNode; parentTop.Parent != null; parentTop = parentTop.Parent)
                        {
                            if (parentTop.Parent == DropNode)
                            {

                                dropPath = string.Empty;
                                return;
                            }
                        }
                        vytvoritCestu(TargetNode, false);
                        // The appended index 0 makes DragDrop step into the target's own child
                        // collection, so the drop becomes a child of a leaf target.
                        drag = drag.Insert(drag.Length, "|0");
                        if (prerovnaniNeni()) return;
                        this.Refresh();
                        DrawFileDropChildEffect(TargetNode);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Draws the "insert before" marker: a 2-pixel black line along the node's top edge, with a
    /// small filled arrow at each end. The line runs from the node's Bounds.Left minus its image
    /// width minus 8 to 4 pixels short of the tree's right edge.
    /// </summary>
    private void DrawFolderDropUpEffect(TreeNode treeNode)
    {
        Graphics g = treeView.CreateGraphics();
        int imageWidth = treeView.ImageList.Images[treeNode.ImageIndex].Size.Width + 8;
        int leftPos = treeNode.Bounds.Left - imageWidth;
        int rightPos = treeView.Width - 4;

        Point[] leftArrow = new[]
        {
        new Point(leftPos, treeNode.Bounds.Top - 4),
        new Point(leftPos, treeNode.Bounds.Top + 4),
        new Point(leftPos + 4, treeNode.Bounds.Y),
        new Point(leftPos + 4, treeNode.Bounds.Top - 1),
        new Point(leftPos, treeNode.Bounds.Top - 5)
    };

        Point[] rightArrow = new[]
        {
        new Point(rightPos, treeNode.Bounds.Top - 4),
        new Point(rightPos, treeNode.Bounds.Top + 4),
        new Point(rightPos - 4, treeNode.Bounds.Y),
        new Point(rightPos - 4, treeNode.Bounds.Top - 1),
        new Point(rightPos, treeNode.Bounds.Top - 5)
    };
        g.FillPolygon(System.Drawing.Brushes.Black, leftArrow);

        g.FillPolygon(System.Drawing.Brushes.Black, rightArrow);

        g.DrawLine(new Pen(Color.Black, 2), new Point(leftPos, treeNode.Bounds.Top), new Point(rightPos, treeNode.Bounds.Top));

    }

    /// <summary>
    /// Same marker on the node's bottom edge for "insert after"; when lastnodeinparent is given,
    /// the line starts left of that ancestor's image instead.
    /// </summary>
    private void DrawFolderDropLinesEffect(TreeNode targetNode, TreeNode lastnodeinparent)
    {
        Graphics g = treeView.CreateGraphics();

        int imageWidth = treeView.ImageList.Images[targetNode.ImageIndex].Size.Width + 8;

        int leftPos;
        if (lastnodeinparent != null)
        {
            leftPos = lastnodeinparent.Bounds.Left - (treeView.ImageList.Images[lastnodeinparent.ImageIndex].Size.Width + 8);
        }
        else
        {
            leftPos = targetNode.Bounds.Left - imageWidth;
        }
      
        int rightPos = treeView.Width - 4;

        Point[] leftArrow = new[]
        {
        new Point(leftPos, targetNode.Bounds.Bottom - 4),
        new Point(leftPos, targetNode.Bounds.Bottom + 4),
        new Point(leftPos + 4, targetNode.Bounds.Bottom),
        new Point(leftPos + 4, targetNode.Bounds.Bottom - 1),
        new Point(leftPos, targetNode.Bounds.Bottom - 5)
    };

        Point[] rightArrow = new[]
        {
        new Point(rightPos, targetNode.Bounds.Bottom - 4),
        new Point(rightPos, targetNode.Bounds.Bottom + 4),
        new Point(rightPos - 4, targetNode.Bounds.Bottom),
        new Point(rightPos - 4, targetNode.Bounds.Bottom - 1),
        new Point(rightPos, targetNode.Bounds.Bottom - 5)
    };

        g.FillPolygon(System.Drawing.Brushes.Black, leftArrow);

        g.FillPolygon(System.Drawing.Brushes.Black, rightArrow);

        g.DrawLine(new Pen(Color.Black, 2), new Point(leftPos, targetNode.Bounds.Bottom), new Point(rightPos, targetNode.Bounds.Bottom));
    }

    /// <summary>
    /// Same drawing as DrawFolderDropUpEffect, used for nodes whose ImageIndex is not 1.
    /// </summary>
    private void DrawFileDropUpEffect(TreeNode treeNode)
    {
        Graphics g = treeView.CreateGraphics();
        int imageWidth = treeView.ImageList.Images[treeNode.ImageIndex].Size.Width + 8;
        int leftPos = treeNode.Bounds.Left - imageWidth;
        int rightPos = treeView.Width - 4;

        Point[] leftArrow = new[]
                    {
        new Point(leftPos, treeNode.Bounds.Top - 4),
        new Point(leftPos, treeNode.Bounds.Top + 4),
        new Point(leftPos + 4, treeNode.Bounds.Y),
        new Point(leftPos + 4, treeNode.Bounds.Top - 1),
        new Point(leftPos, treeNode.Bounds.Top - 5)
    };
                 
        Point[] rightArrow = new[]
        {
         new Point(rightPos, treeNode.Bounds.Top - 4),
        new Point(rightPos, treeNode.Bounds.Top + 4),
        new Point(rightPos - 4, treeNode.Bounds.Y),
        new Point(rightPos - 4, treeNode.Bounds.Top - 1),
        new Point(rightPos, treeNode.Bounds.Top - 5)
    };
        g.FillPolygon(Brushes.Black, leftArrow);

        g.FillPolygon(Brushes.Black, rightArrow);

        g.DrawLine(new Pen(Color.Black, 2), new Point(leftPos, treeNode.Bounds.Top), new Point(rightPos, treeNode.Bounds.Top));

    }

    /// <summary>
    /// Marks a drop as a child with a small arrow just right of the node's text, at its vertical
    /// middle.
    /// </summary>
    private void DrawFileDropChildEffect(TreeNode treeNode)
    {
        Graphics g = treeView.CreateGraphics();

        int horizonZacatek = treeNode.Bounds.Right + 6;

        Point[] rightArrow = new[]
        {
        new Point(horizonZacatek, treeNode.Bounds.Y + treeNode.Bounds.Height/2+4),
        new Point(horizonZacatek, treeNode.Bounds.Y +  treeNode.Bounds.Height/2+4),
        new Point(horizonZacatek-4 , treeNode.Bounds.Y +  treeNode.Bounds.Height/2),
        new Point(horizonZacatek-4, treeNode.Bounds.Y +  treeNode.Bounds.Height/2-1),
        new Point(horizonZacatek, treeNode.Bounds.Y +  treeNode.Bounds.Height/2-5)
    };
        // The form is repainted before the arrow is filled, so any earlier indicator is gone when
        // the arrow appears.
        this.Refresh();

        g.FillPolygon(Brushes.Black, rightArrow);

    }

    /// <summary>
    /// Rebuilds drag as an index path from the root down to targetNode. The target's index, plus 1
    /// when afterNode is true, is written first, and each ancestor's index followed by "|" is then
    /// prepended. A target at index 2 under root node 1 gives "1|2", or "1|3" with afterNode.
    /// </summary>
    void vytvoritCestu(TreeNode targetNode, bool afterNode)
    {
        // Setting Length to 0 empties the reused buffer.
        drag.Length = 0;
        if (afterNode)
        {
            drag.Insert(0, targetNode.Index + 1);
        }
        else
        {
            drag.Insert(0, targetNode.Index);
        }

        TreeNode nodeParent = targetNode;

        while (nodeParent.Parent != null)
        {
            nodeParent = nodeParent.Parent;
            if (drag.Length == 0 && afterNode != false)
            {
                drag.Insert(0, (nodeParent.Index + 1) + "|");
            }
            else
            {
                drag.Insert(0, nodeParent.Index + "|");
            }
        }
    }

    /// <summary>
    /// Returns true when the freshly built path equals dropPath; otherwise it stores the new path
    /// in dropPath and returns false, so callers repaint only on a change.
    /// </summary>
    bool prerovnaniNeni()
    {
        if (drag.ToString() == dropPath)
        {
            return true;
        }

        dropPath = drag.ToString();

        return false;
    }

    void subElement(object sender, EventArgs e)
    {
        subelement(treeView);
    }

    void subelement(TreeNode tNode)
    {
        foreach (TreeNode sNode in tNode.Nodes)
        {
            subelement(sNode);
        }
    }

    private void subelement(TreeView treeview)
    {
        TreeNodeCollection nodes = treeview.Nodes;
        foreach (TreeNode n in nodes)
        {

            subelement(n);
        }
    }

    /// <summary>
    /// Writes the tree to zalozky.xml in the application's base directory.
    /// </summary>
    private void ulozitStromDoSouboru()
    {

        TreeSerializer nacitani = new TreeSerializer();
        nacitani.ulozitStrom(treeView, System.AppDomain.CurrentDomain.BaseDirectory + "zalozky.xml");
    }
    /// <summary>
    /// Clears first so the nodes from the file replace the current ones instead of being appended,
    /// then expands all of them.
    /// </summary>
    private void nacistStromZeSouboru()
    {

        treeView.Nodes.Clear();
        TreeSerializer nacitani = new TreeSerializer();
        nacitani.stromNacteni(treeView, System.AppDomain.CurrentDomain.BaseDirectory + "zalozky.xml");
        treeView.ExpandAll();
    }

    /// <summary>
    /// Serializes the tree into SavedState on every close, whatever the close reason, so the next
    /// Load restores this arrangement.
    /// </summary>
    private void TabTreeForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        TreeSerializer nacitani = new TreeSerializer();
        SavedState = nacitani.stromDoRetezce(treeView);
    }

    /// <summary>
    /// Moves the selected node one place later among its siblings, root nodes included. Removing it
    /// first shortens the list, so inserting at nodeIndex + 1 lands it after its old next sibling:
    /// [A, B, C] with A selected becomes [B, A, C]. The last sibling stays put.
    /// </summary>
    private void button7_Click(object sender, EventArgs e)
    {
        TreeNode selected = treeView.SelectedNode;
        if (selected == null)
        {
            return;
        }
        TreeNode parent = selected.Parent;
        TreeView ownerTree = selected.TreeView;

        if (parent != null)
        {
            int nodeIndex = parent.Nodes.IndexOf(selected);
            if (nodeIndex < parent.Nodes.Count - 1)
            {
                parent.Nodes.RemoveAt(nodeIndex);
                parent.Nodes.Insert(nodeIndex + 1, selected);
                // Reselects the moved node so it stays the target of further clicks.
                treeView.SelectedNode = selected;
            }
        }
        else if (ownerTree != null && ownerTree.Nodes.Contains(selected))
        {
            int nodeIndex = ownerTree.Nodes.IndexOf(selected);
            if (nodeIndex < ownerTree.Nodes.Count - 1)
            {
                ownerTree.Nodes.RemoveAt(nodeIndex);
                ownerTree.Nodes.Insert(nodeIndex + 1, selected);
                treeView.SelectedNode = selected;
            }
        }
    }

    /// <summary>
    /// Moves the selected node one level out. A child of a root node goes into the root collection
    /// directly after that parent, and a deeper node is appended as the last child of its
    /// grandparent. A root node stays put; with nothing selected the NullReferenceException ends in
    /// the empty catch and the click does nothing.
    /// </summary>
    private void button6_Click(object sender, EventArgs e)
    {
        try
        {
            TreeNode selected = treeView.SelectedNode;
            TreeNode parent = selected.Parent;
            if(parent == null)
            {
                return;
            }
            TreeNode grandParent = parent.Parent;
            if (grandParent == null)
            {
                selected.Remove();
                // parent.Index is read after the removal, but removing a child does not change its
                // parent's own index.
                treeView.Nodes.Insert(parent.Index + 1, selected);
            }

            else
            {

                selected.Remove();
                grandParent.Nodes.Add(selected);
                                    
            }
            treeView.SelectedNode = selected;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Indents the selected node: it becomes the last child of its previous sibling, which is
    /// expanded so the node stays visible. A first sibling has no previous sibling and stays put,
    /// and no selection ends in the empty catch.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        try
        {
            TreeNode selected = treeView.SelectedNode;
            TreeNode previous = selected.PrevNode;
            if (previous == null)
            {
                return;
            }
            selected.Remove();
            previous.Nodes.Add(selected);
            previous.Expand();
            treeView.SelectedNode = selected;
        }
        catch (Exception)
        {
        }
    }

    private void button4_Click(object sender, EventArgs e)
    {

        TreeNode selected = treeView.SelectedNode;
        if (selected == null)
        {
            return;
        }
        TreeNode previous = selected.PrevNode;
        TreeNode next = selected.NextNode;
        TreeNode parent = selected.Parent;
        int index = selected.Index;
        if (previous != null)
        {
            int upNodeIndex = previous.Index;
        }
        if (next != null)
        {
            int downNodeIndex = next.Index;
        }

        if (parent != null)
        {
            int parentIndex = parent.Index;
        }
    }

    /// <summary>
    /// Moves the selected node one place earlier among its siblings, root nodes included: [A, B, C]
    /// with C selected gives [A, C, B]. The first sibling stays put.
    /// </summary>
    private void button5_Click(object sender, EventArgs e)
    {
        TreeNode selected = treeView.SelectedNode;
        if (selected == null)
        {
            return;
        }
        TreeNode parent = selected.Parent;

        if (parent != null)
        {
            int nodeIndex = parent.Nodes.IndexOf(selected);
            if (nodeIndex > 0)
            {
                parent.Nodes.RemoveAt(nodeIndex);
                parent.Nodes.Insert(nodeIndex - 1, selected);
                treeView.SelectedNode = selected;
            }
        }
        else if (selected.TreeView.Nodes.Contains(selected))
        {
            int rootIndex = treeView.Nodes.IndexOf(selected);
            if (rootIndex > 0)
            {
                treeView.Nodes.RemoveAt(rootIndex);
                treeView.Nodes.Insert(rootIndex - 1, selected);
                // The node at rootIndex - 1 is the one just inserted, which is the moved node.
                treeView.SelectedNode = treeView.Nodes[rootIndex - 1];
            }
        }
        
    }
}
