// Replaces the third-party DgvFilterPopup library (DgvFilterManager, Dgv*ColumnFilter): the manager joins the
// active column filters into the RowFilter of the grid's bound DataView, so rows that don't match are hidden.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DgvFilterPopup
{
    /// <summary>The drop-down that shows one column's filter.</summary>
    public class DgvFilterHost
    {
        public ToolStripDropDown Popup { get; } = new ToolStripDropDown { Padding = Padding.Empty };
        public DgvBaseColumnFilter CurrentColumnFilter { get; internal set; }
    }

    public class DgvFilterManager
    {
        private readonly Dictionary<string, DgvBaseColumnFilter> filters = new Dictionary<string, DgvBaseColumnFilter>();

        public event EventHandler PopupClosed;

        public DgvFilterManager(DataGridView grid)
        {
            FilterHost.Popup.Closed += (s, e) => PopupClosed?.Invoke(this, EventArgs.Empty);
            DataGridView = grid;
            BaseFilter = BoundView?.RowFilter ?? string.Empty;
        }

        public DataGridView DataGridView { get; }
        public DgvFilterHost FilterHost { get; } = new DgvFilterHost();
        /// <summary>The bound view's filter when the manager was made; kept under the column filters.</summary>
        public string BaseFilter { get; set; } = string.Empty;

        /// <summary>The filter of the named column; a column without one gets the default for its type.</summary>
        public DgvBaseColumnFilter this[string columnName]
        {
            get
            {
                if (filters.TryGetValue(columnName, out DgvBaseColumnFilter f)) return f;
                DataGridViewColumn column = DataGridView?.Columns[columnName];
                if (column == null) return null;
                f = column.ValueType == typeof(DateTime) ? new DgvDateColumnFilter() : (DgvBaseColumnFilter)new DgvTextBoxColumnFilter();
                this[columnName] = f;
                return f;
            }
            set
            {
                filters[columnName] = value;
                value?.Attach(this, DataGridView?.Columns[columnName]);
            }
        }

        public DgvBaseColumnFilter this[int columnIndex] => this[DataGridView.Columns[columnIndex].Name];

        /// <summary>The DataView the grid shows (DataTable, DataView, DataSet + DataMember or a BindingSource over them).</summary>
        public DataView BoundView
        {
            get
            {
                object source = DataGridView?.DataSource;
                string member = DataGridView?.DataMember;
                if (source is BindingSource bs) { member = bs.DataMember; source = bs.List is DataView bv ? bv : bs.DataSource; }
                if (source is DataSet ds && !string.IsNullOrEmpty(member)) source = ds.Tables[member];
                if (source is DataTable t) return t.DefaultView;
                return source as DataView;
            }
        }

        public void ShowPopup(int columnIndex)
        {
            DgvBaseColumnFilter filter = this[columnIndex];
            if (filter == null) return;
            FilterHost.CurrentColumnFilter = filter;
            filter.Refill();
            FilterHost.Popup.Items.Clear();
            FilterHost.Popup.Items.Add(new ToolStripControlHost(filter) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = filter.Size });
            Rectangle r = DataGridView.GetCellDisplayRectangle(columnIndex, -1, false);
            FilterHost.Popup.Show(DataGridView, new Point(r.Left, r.Bottom));
        }

        /// <summary>Turns the filter shown in the popup on or off and filters the grid again.</summary>
        public void ActivateFilter(bool active)
        {
            if (FilterHost.CurrentColumnFilter == null) return;
            FilterHost.CurrentColumnFilter.Active = active;
            RebuildFilter();
        }

        public void ActivateAllFilters(bool active)
        {
            foreach (DgvBaseColumnFilter f in filters.Values) f.Active = active;
        }

        /// <summary>Sets the bound view's RowFilter to the base filter AND every active, non-empty column filter.</summary>
        public void RebuildFilter()
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(BaseFilter)) parts.Add("(" + BaseFilter + ")");
            foreach (DgvBaseColumnFilter f in filters.Values)
                if (f.Active && !string.IsNullOrEmpty(f.FilterExpression?.Trim())) parts.Add("(" + f.FilterExpression + ")");
            string rowFilter = string.Join(" AND ", parts);
            if (DataGridView?.DataSource is BindingSource bs && bs.SupportsFiltering) bs.Filter = rowFilter;
            else if (BoundView != null) BoundView.RowFilter = rowFilter;
            DataGridView?.Invalidate();
        }
    }

    /// <summary>Base of the column filters: a small panel with a value editor, "Filtrovat" and "Zrušit".</summary>
    public class DgvBaseColumnFilter : UserControl
    {
        private readonly Label caption = new Label { Location = new Point(4, 4), AutoSize = true };
        protected readonly Button okButton = new Button { Text = "Filtrovat", Size = new Size(80, 23) };
        protected readonly Button removeButton = new Button { Text = "Zrušit", Size = new Size(80, 23) };

        public DgvBaseColumnFilter()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Size = new Size(190, 84);
            okButton.Location = new Point(4, 54);
            removeButton.Location = new Point(100, 54);
            Controls.Add(caption);
            Controls.Add(okButton);
            Controls.Add(removeButton);
            okButton.Click += (s, e) => Apply(true);
            removeButton.Click += (s, e) => Apply(false);
        }

        public DgvFilterManager FilterManager { get; private set; }
        public DataGridViewColumn DataGridViewColumn { get; private set; }
        public DataGridView DataGridView => FilterManager?.DataGridView;
        public string FilterExpression { get; set; } = string.Empty;
        public string FilterCaption { get; set; } = string.Empty;
        public bool Active { get; set; }

        /// <summary>Editors go at (4, 24), 180 wide.</summary>
        protected void AddEditor(Control editor)
        {
            editor.Location = new Point(4, 24);
            editor.Width = 180;
            Controls.Add(editor);
        }

        internal void Attach(DgvFilterManager manager, DataGridViewColumn column)
        {
            FilterManager = manager;
            DataGridViewColumn = column;
            caption.Text = column?.HeaderText ?? string.Empty;
        }

        /// <summary>Called before the popup shows (a value list reloads here).</summary>
        protected internal virtual void Refill() { }

        protected void Apply(bool active)
        {
            FilterManager?.ActivateFilter(active);
            FilterManager?.FilterHost.Popup.Close();
        }

        /// <summary>The column in filter syntax, its name escaped.</summary>
        protected string ColumnRef
        {
            get
            {
                string name = string.IsNullOrEmpty(DataGridViewColumn?.DataPropertyName) ? DataGridViewColumn?.Name : DataGridViewColumn.DataPropertyName;
                return "[" + (name ?? string.Empty).Replace("\\", "\\\\").Replace("]", "\\]") + "]";
            }
        }

        protected static string Quote(string s) => "'" + s.Replace("'", "''") + "'";
    }

    /// <summary>Keeps the rows whose value, as text, contains what is typed; filters as one types.</summary>
    public class DgvTextBoxColumnFilter : DgvBaseColumnFilter
    {
        public DgvTextBoxColumnFilter()
        {
            AddEditor(TextBoxValue);
            TextBoxValue.TextChanged += (s, e) =>
            {
                string v = TextBoxValue.Text;
                var like = new System.Text.StringBuilder();
                foreach (char c in v)
                    like.Append(c == '*' || c == '%' || c == '[' || c == ']' ? "[" + c + "]" : c.ToString());
                FilterExpression = v.Length == 0 ? string.Empty : "Convert(" + ColumnRef + ", 'System.String') LIKE " + Quote("%" + like + "%");
                FilterCaption = DataGridViewColumn?.HeaderText + ": " + v;
                Active = v.Length > 0;
                FilterManager?.RebuildFilter();
            };
        }

        public TextBox TextBoxValue { get; } = new TextBox();
    }

    /// <summary>Keeps the rows whose value, as text, equals the value chosen from the column's values.</summary>
    public class DgvComboBoxColumnFilter : DgvBaseColumnFilter
    {
        public DgvComboBoxColumnFilter()
        {
            AddEditor(ComboBoxValue);
            ComboBoxValue.TextChanged += (s, e) =>
            {
                string v = ComboBoxValue.Text;
                FilterExpression = "Convert(" + ColumnRef + ", 'System.String') = " + Quote(v);
                FilterCaption = DataGridViewColumn?.HeaderText + " = " + v;
            };
        }

        public ComboBox ComboBoxValue { get; } = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };

        protected internal override void Refill()
        {
            DataView view = FilterManager?.BoundView;
            string column = string.IsNullOrEmpty(DataGridViewColumn?.DataPropertyName) ? DataGridViewColumn?.Name : DataGridViewColumn.DataPropertyName;
            if (view == null || column == null || !view.Table.Columns.Contains(column)) return;
            string text = ComboBoxValue.Text;
            var values = new SortedSet<string>(StringComparer.CurrentCulture);
            foreach (DataRow row in view.Table.Rows)
                if (row.RowState != DataRowState.Deleted) values.Add(Convert.ToString(row[column]));
            ComboBoxValue.Items.Clear();
            foreach (string v in values) ComboBoxValue.Items.Add(v);
            ComboBoxValue.Text = text;
        }
    }

    /// <summary>Keeps the rows whose date falls on the chosen day.</summary>
    public class DgvDateColumnFilter : DgvBaseColumnFilter
    {
        public DgvDateColumnFilter()
        {
            AddEditor(DateTimePickerValue);
            DateTimePickerValue.ValueChanged += (s, e) => SetDay(DateTimePickerValue.Value.Date);
            SetDay(DateTimePickerValue.Value.Date);
        }

        public DateTimePicker DateTimePickerValue { get; } = new DateTimePicker { Format = DateTimePickerFormat.Short };

        protected internal override void Refill() => SetDay(DateTimePickerValue.Value.Date);

        private void SetDay(DateTime day)
        {
            string from = day.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            string to = day.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            FilterExpression = ColumnRef + " >= #" + from + "# AND " + ColumnRef + " < #" + to + "#";
            FilterCaption = DataGridViewColumn?.HeaderText + " = " + day.ToShortDateString();
        }
    }
}
