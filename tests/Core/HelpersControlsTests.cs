using System.Data;
using System.Windows.Forms;
using PresentationControls;
using Xunit;

namespace tpv.Tests
{
    public class HelpersControlsTests
    {
        [Fact]
        public void NactiZXML_FillsControlsByName()
        {
            // Controls are found by element name inside the tab pages. An element with no control
            // ("Neni") is ignored, and 25 above Maximum 10 ends as 10.
            using (TabControl tab = new TabControl())
            {
                TabPage p = new TabPage();
                tab.TabPages.Add(p);
                TextBox t = new TextBox { Name = "InputBox142" };
                CheckBox c = new CheckBox { Name = "EdDoEpsilon" };
                NumericUpDown n = new NumericUpDown { Name = "nudKs", Maximum = 10 };
                p.Controls.AddRange(new Control[] { t, c, n });
                ValueHelpers.NactiZXML("<?xml version=\"1.0\" encoding=\"utf-8\"?><tpv_sada><pvo><InputBox142>12,5</InputBox142><EdDoEpsilon>true</EdDoEpsilon><nudKs>25</nudKs><Neni>1</Neni></pvo></tpv_sada>", tab);
                Assert.Equal("12,5", t.Text);
                Assert.True(c.Checked);
                Assert.Equal(10m, n.Value);
            }
        }

        [Fact]
        public void TreeSerializer_RoundTrip()
        {
            using (TreeView a = new TreeView())
            using (TreeView b = new TreeView())
            {
                TreeNode k = a.Nodes.Add("Kalkulace");
                k.Tag = "guid-1";
                k.Nodes.Add("Záložka 1").Nodes.Add("Uzel");
                // Text, a string Tag and three levels of nesting must survive the string round
                // trip.
                new TreeSerializer().stromNacteniZRetezce(b, new TreeSerializer().stromDoRetezce(a));
                Assert.Equal("Kalkulace", b.Nodes[0].Text);
                Assert.Equal("guid-1", b.Nodes[0].Tag);
                Assert.Equal("Uzel", b.Nodes[0].Nodes[0].Nodes[0].Text);
            }
        }

        [Fact]
        public void CheckBoxCbo_CheckedIdsRoundTrip()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("oznaceni", typeof(string));
            dt.Rows.Add(1, "K1");
            dt.Rows.Add(3, "K3");
            dt.Rows.Add(7, "K7");
            // The combo needs a form and a created control before checking items by id works.
            using (Form f = new Form())
            {
                CheckBoxComboBox cbo = new CheckBoxComboBox();
                f.Controls.Add(cbo);
                cbo.ValueMember = "id";
                cbo.DisplayMember = "oznaceni";
                cbo.DataSource = dt;
                f.CreateControl();
                CheckBoxCbo.CheckItemsCheckBoxComboBox(cbo, "3,7");
                // Ids are the ValueMember values joined by "," without spaces, while ReturnText
                // joins DisplayMember values with ", ".
                Assert.Equal("3,7", CheckBoxCbo.ReturnIdFromCheckBoxComboBox(cbo));
                Assert.Equal("K3, K7", CheckBoxCbo.ReturnText(cbo));
            }
        }
    }
}
