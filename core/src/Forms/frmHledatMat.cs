using System;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    // frmHledatMat: the search window for materials, purchases and operations. Its own code (and
    // so its query) is not in the first commit: it shows an empty list; a chosen row's id is
    // returned in Id (-1 when none), a double click raises RowClicked.
    public class frmHledatMat : Form
    {
        public TpvControls.MyDataGridView myDataGridView1 = new TpvControls.MyDataGridView { Name = "myDataGridView1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        public ComboBox cboTypV = new ComboBox { Name = "cboTypV", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false };
        public Button btnVybrat = new Button { Name = "btnVybrat", Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        public CheckBox chkExtraItems = new CheckBox { Name = "chkExtraItems", Dock = DockStyle.Top };
        public double Id = -1;
        public event EventHandler RowClicked;

        public frmHledatMat(string typ, string hodnota, bool rozsirene)
        {
            Name = "frmHledatMat";
            Text = Name;
            ClientSize = new Size(500, 400);
            Controls.AddRange(new Control[] { myDataGridView1, cboTypV, btnVybrat });
            myDataGridView1.CellDoubleClick += delegate { if (RowClicked != null) RowClicked(this, EventArgs.Empty); };
            btnVybrat.Click += delegate
            {
                int row = ValueHelpers.SelectedRow(myDataGridView1);
                Id = row == -1 || myDataGridView1.Columns.Count == 0 ? -1 : ValueHelpers.IsDouble2(myDataGridView1[0, row].Value);
            };
        }
    }
}
