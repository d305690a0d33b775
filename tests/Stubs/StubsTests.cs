using System.Data;
using System.Linq;
using System.Windows.Forms;
using AdvancedDataGridView;
using DgvFilterPopup;
using PresentationControls;
using Xunit;

namespace tpv.Tests
{
    public class StubsTests
    {
        private static DataGridView BoundGrid(params string[] names)
        {
            var table = new DataTable();
            table.Columns.Add("Nazev", typeof(string));
            foreach (string n in names) table.Rows.Add(n);
            // A BindingContext lets the DataSource create rows on a grid that is never shown.
            // Turning off AllowUserToAddRows keeps the new-row placeholder out of the counts.
            var grid = new DataGridView { AllowUserToAddRows = false, BindingContext = new BindingContext() };
            grid.DataSource = table;
            return grid;
        }

        [Fact]
        public void FilterManager_HidesRowsThatDontMatch()
        {
            DataGridView grid = BoundGrid("plech", "profil", "trubka", "plechovka");
            var fm = new DgvFilterManager(grid);
            var filter = (DgvTextBoxColumnFilter)fm["Nazev"];

            // Setting the text filters at once, with no RebuildFilter call. "plechovka" stays
            // visible, so the match is not on the exact value.
            filter.TextBoxValue.Text = "plech";

            Assert.Equal(new[] { "plech", "plechovka" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
            Assert.True(filter.Active);

            fm.ActivateAllFilters(false);
            // After all filters are deactivated, RebuildFilter shows all four rows again.
            fm.RebuildFilter();
            Assert.Equal(4, grid.Rows.Count);
        }

        [Fact]
        public void FilterManager_ComboFilterAppliesOnlyWhenActivated()
        {
            DataGridView grid = BoundGrid("A", "B", "A");
            var fm = new DgvFilterManager(grid);
            var filter = new DgvComboBoxColumnFilter();
            fm["Nazev"] = filter;

            filter.ComboBoxValue.Text = "A";
            fm.RebuildFilter();
            // A combo filter that has a value but is not active leaves all three rows visible.
            Assert.Equal(3, grid.Rows.Count);

            filter.Active = true;
            fm.RebuildFilter();
            // Once the filter is active, only the two "A" rows remain.
            Assert.Equal(2, grid.Rows.Count);
        }

        [Fact]
        public void CheckBoxComboBox_ReportsCheckedItems()
        {
            var combo = new CheckBoxComboBox();
            combo.Items.AddRange(new object[] { "10", "20", "30" });

            combo.CheckBoxItems[0].Checked = true;
            combo.CheckBoxItems[2].Checked = true;

            Assert.Equal(new[] { "10", "30" }, combo.CheckedItems.Select(i => i.Text).ToArray());
            // Text lists the checked items in item order, joined by ", ".
            Assert.Equal("10, 30", combo.Text);

            combo.CheckBoxItems[0].Checked = false;
            Assert.Equal("30", combo.Text);
        }

        [Fact]
        public void TreeGridNode_ExpandsAndCollapses()
        {
            var tree = new TreeGridView();
            tree.Columns.Add(new TreeGridColumn { Name = "Klic" });
            tree.Columns.Add("Nazev", "Nazev");
            TreeGridNode parent = tree.Nodes.Add("1", "rodic");
            parent.Nodes.Add("1.1", "dite");
            parent.Nodes.Add("1.2", "dite");
            tree.Nodes.Add("2", "dalsi");

            // Children stay hidden until their parent is expanded, leaving only the two top-level
            // rows.
            Assert.Equal(2, tree.Rows.Count);
            parent.Expand();
            // After expanding, the children appear right after their parent.
            Assert.Equal(new[] { "1", "1.1", "1.2", "2" }, tree.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
            // Top-level nodes are level 1, so a child is level 2.
            Assert.Equal(2, parent.Nodes[0].Level);
            parent.Collapse();
            Assert.Equal(2, tree.Rows.Count);
            // Collapsing removes the child rows, and each node is itself the grid row.
            Assert.Same(tree.Nodes[1], tree.Rows[1]);
        }
    }
}
