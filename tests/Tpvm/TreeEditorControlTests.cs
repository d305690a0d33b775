/*
 * Tests for TreeEditorControl that build nodes directly in its tree and drive its handlers,
 * buttons and tree check. The TpvEditDb helpers are given the control together with a member name.
 * Each test then checks where the nodes end up or what text the check produces.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Strom záložek (TreeEditorControl): uzel puštěný doprostřed listu se vloží jako jeho první
    /// potomek.
    /// </summary>
    public class TreeEditorControlTests
    {
        [Fact]
        public void PusteniDoprostredListu_VlozitJakoPotomka()
        {
            using (Form f = new Form())
            {
                TreeEditorControl c = new TreeEditorControl();
                f.Controls.Add(c);
                // The form is shown and events are pumped so the tree has a handle and node Bounds
                // hold real coordinates for the cursor position.
                f.Show();
                TreeView t = TpvEditDb.Pole<TreeView>(c, "nodeTree");
                TreeNode a = t.Nodes.Add("a");
                a.ImageIndex = 0;
                TreeNode b = t.Nodes.Add("b");
                b.ImageIndex = 0;
                Application.DoEvents();
                // The point sits just inside the left edge of a and halfway down its row, which is
                // the middle of a leaf.
                Cursor.Position = t.PointToScreen(new Point(a.Bounds.Left + 2, a.Bounds.Top + a.Bounds.Height / 2));
                DragEventArgs e = new DragEventArgs(new DataObject(b), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);

                TpvEditDb.Volej(c, "nodeTree_DragOver", t, e);
                // DragOver runs before the drop, as in a real drag, and OnDragDrop is protected,
                // so reflection raises the tree's DragDrop event.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t, new object[] { e });

                Assert.Equal("b", a.Nodes[0].Text);
            }
        }

        // Tlačítko "Left" posune vybraný uzel o úroveň výš (doleva), za jeho rodiče.
        [Fact]
        public void TlacitkoLeft_PosuneUzelOUrovenVys()
        {
            TreeEditorControl c = new TreeEditorControl();
            TreeView t = TpvEditDb.Pole<TreeView>(c, "nodeTree");
            TreeNode a = t.Nodes.Add("a");
            TreeNode b = a.Nodes.Add("b");
            // The outdent button acts on the selected node.
            t.SelectedNode = b;
            Control left = TpvEditDb.Pole<Control>(c, "outdentButton");
            Assert.Equal("Left", left.Text);

            TpvEditDb.Klik(left);

            Assert.Null(b.Parent);
            // Once it leaves a, b becomes a root node right after a, so its index is 1.
            Assert.Equal(1, b.Index);
        }

        // Kontrola stromu před OK: každý potomek se stejným Tagem jako kořen se vypíše jednou.
        [Fact]
        public void KontrolaStromu_KazdyPotomekJednou()
        {
            TreeEditorControl c = new TreeEditorControl();
            TreeView t = TpvEditDb.Pole<TreeView>(c, "nodeTree");
            TreeNode a = t.Nodes.Add("a");
            a.Tag = "x";
            TreeNode b = a.Nodes.Add("b");
            b.Tag = "x";
            b.Nodes.Add("c").Tag = "x";

            c.BuildCheckedText();

            // The root a is not listed, and every entry is followed by "; ".
            Assert.Equal("b; c; ", c.checkedText);
        }
    }
}
