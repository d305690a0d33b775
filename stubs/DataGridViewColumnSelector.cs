// Replaces the third-party DGVColumnSelector.DataGridViewColumnSelector: a right click on the grid's
// column headers opens a checked list of the columns; unchecking one hides it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DGVColumnSelector
{
    public class DataGridViewColumnSelector
    {
        private readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        private readonly ToolStripDropDown popup = new ToolStripDropDown { Padding = Padding.Empty };
        private DataGridView grid;

        public DataGridViewColumnSelector()
        {
            popup.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, AutoSize = false });
            list.ItemCheck += (s, e) => grid.Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
        }

        public DataGridViewColumnSelector(DataGridView grid) : this() { DataGridView = grid; }


        public DataGridView DataGridView
        {
            get => grid;
            set
            {
                if (grid != null) grid.CellMouseClick -= OnCellMouseClick;
                grid = value;
                if (grid != null) grid.CellMouseClick += OnCellMouseClick;
            }
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex != -1) return;
            list.Items.Clear();
            foreach (DataGridViewColumn c in grid.Columns)
                list.Items.Add(c.HeaderText, c.Visible);
            int height = Math.Min(300, list.Items.Count * list.ItemHeight + 8);
            list.Size = new Size(200, height);
            popup.Items[0].Size = list.Size;
            popup.Show(Control.MousePosition);
            list.Location = Point.Empty; // Mono's host may offset the list
        }
    }
}
