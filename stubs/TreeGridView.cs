// Replaces the third-party AdvancedDataGridView library (TreeGridView, TreeGridColumn, TreeGridNode, TreeGridNodeCollection):
// a DataGridView whose rows are tree nodes; a node's children show as rows under it while it is expanded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    public class TreeGridNodeCollection : IEnumerable<TreeGridNode>
    {
        private readonly List<TreeGridNode> list = new List<TreeGridNode>();
        private readonly TreeGridNode owner;

        internal TreeGridNodeCollection(TreeGridNode owner) { this.owner = owner; }

        public int Count => list.Count;
        public TreeGridNode this[int index] => list[index];

        /// <summary>Adds a node with these cell values (in column order).</summary>
        public TreeGridNode Add(params object[] values)
        {
            var node = new TreeGridNode { Values = values };
            return Add(node);
        }

        public TreeGridNode Add(TreeGridNode node)
        {
            node.ParentNode?.Nodes.list.Remove(node);
            node.ParentNode = owner;
            list.Add(node);
            owner.Grid?.SyncRows();
            return node;
        }

        public bool Remove(TreeGridNode node)
        {
            if (!list.Remove(node)) return false;
            node.ParentNode = null;
            owner.Grid?.SyncRows();
            return true;
        }

        public void RemoveAt(int index) => Remove(list[index]);

        public void Clear()
        {
            foreach (TreeGridNode n in list) n.ParentNode = null;
            list.Clear();
            owner.Grid?.SyncRows();
        }

        public IEnumerator<TreeGridNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class TreeGridNode : DataGridViewRow
    {
        private TreeGridView ownGrid;   // set on the hidden root only
        private bool expanded;
        internal object[] Values;
        internal TreeGridNode ParentNode;

        public TreeGridNode() { Nodes = new TreeGridNodeCollection(this); }

        internal TreeGridNode(TreeGridView grid) : this() { ownGrid = grid; expanded = true; }

        public TreeGridNodeCollection Nodes { get; }
        public TreeGridNode Parent => ParentNode;
        public bool IsExpanded => expanded;
        public bool HasChildren => Nodes.Count > 0;
        /// <summary>1 for the top nodes, 2 for their children…</summary>
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public int RowIndex => Index;

        internal TreeGridView Grid => ownGrid ?? ParentNode?.Grid;

        /// <summary>Shows the child nodes as rows under this one.</summary>
        public bool Expand()
        {
            expanded = true;
            Grid?.SyncRows();
            return true;
        }

        /// <summary>Hides the rows of the child nodes (and theirs).</summary>
        public bool Collapse()
        {
            expanded = false;
            Grid?.SyncRows();
            return true;
        }

    }

    /// <summary>The tree column's cell: indent by level and a +/- box for nodes with children.</summary>
    public class TreeGridCell : DataGridViewTextBoxCell
    {
        private const int Indent = 16;

        private TreeGridNode Node => OwningRow as TreeGridNode;
        private int Offset => Node == null ? 0 : Node.Level * Indent + 4;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            TreeGridNode node = Node;
            var style = new DataGridViewCellStyle(cellStyle);
            style.Padding = new Padding(cellStyle.Padding.Left + Offset, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, style, advancedBorderStyle, paintParts);
            if (node == null || !node.HasChildren) return;
            Rectangle box = GlyphBounds(cellBounds);
            graphics.FillRectangle(Brushes.White, box);
            graphics.DrawRectangle(Pens.Gray, box);
            int midY = box.Top + box.Height / 2, midX = box.Left + box.Width / 2;
            graphics.DrawLine(Pens.Black, box.Left + 2, midY, box.Right - 2, midY);
            if (!node.IsExpanded) graphics.DrawLine(Pens.Black, midX, box.Top + 2, midX, box.Bottom - 2);
        }

        private Rectangle GlyphBounds(Rectangle cellBounds) =>
            new Rectangle(cellBounds.Left + Offset - 13, cellBounds.Top + (cellBounds.Height - 9) / 2, 8, 8);

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseDown(e);
            TreeGridNode node = Node;
            if (node == null || !node.HasChildren || e.X > Offset || e.X < Offset - 16) return;
            if (node.IsExpanded) node.Collapse(); else node.Expand();
        }
    }

    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public TreeGridColumn() { CellTemplate = new TreeGridCell(); }

        /// <summary>
        /// The library's tree cells draw this picture beside each node; this stub stores it and
        /// never draws it.
        /// </summary>
        public Image DefaultNodeImage { get; set; }

        public override object Clone()
        {
            var c = (TreeGridColumn)base.Clone();
            c.DefaultNodeImage = DefaultNodeImage;
            return c;
        }
    }

    public class TreeGridView : DataGridView
    {
        private readonly TreeGridNode root;
        private bool syncing;

        public TreeGridView()
        {
            root = new TreeGridNode(this);
            AllowUserToAddRows = false;
        }

        /// <summary>The top nodes.</summary>
        public TreeGridNodeCollection Nodes => root.Nodes;
        /// <summary>
        /// The library draws node pictures from this list; this stub keeps it but never reads it.
        /// </summary>
        public ImageList ImageList { get; set; }

        /// <summary>Makes the grid's rows the shown nodes, in tree order.</summary>
        internal void SyncRows()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var shown = new List<TreeGridNode>();
                Collect(root, shown);
                Rows.Clear();
                foreach (TreeGridNode n in shown)
                {
                    if (n.Cells.Count == 0) n.CreateCells(this, n.Values ?? new object[0]);
                    Rows.Add(n);
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private static void Collect(TreeGridNode node, List<TreeGridNode> shown)
        {
            if (!node.IsExpanded) return;
            foreach (TreeGridNode child in node.Nodes)
            {
                shown.Add(child);
                Collect(child, shown);
            }
        }
    }
}
