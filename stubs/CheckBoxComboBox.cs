// Replaces the third-party PresentationControls.CheckBoxComboBox (with CheckBoxProperties): a combo box whose
// drop-down is a list of check boxes; its text and CheckedItems report the checked items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PresentationControls
{
    /// <summary>Look of the check boxes in the drop-down.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CheckBoxProperties
    {
        public Color ForeColor { get; set; } = SystemColors.ControlText;
    }

    /// <summary>One line of the drop-down: an item of the combo box and whether it is checked.</summary>
    public class CheckBoxComboBoxItem
    {
        private readonly CheckBoxComboBox owner;
        private bool isChecked;

        internal CheckBoxComboBoxItem(CheckBoxComboBox owner, object item)
        {
            this.owner = owner;
            ComboBoxItem = item;
        }

        public object ComboBoxItem { get; }
        public string Text => owner.GetItemText(ComboBoxItem);

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                owner.OnCheckBoxCheckedChanged(this);
            }
        }

        public override string ToString() => Text;
    }

    public class CheckBoxComboBox : ComboBox
    {
        private readonly List<CheckBoxComboBoxItem> checkItems = new List<CheckBoxComboBoxItem>();
        private readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
        private readonly ToolStripDropDown popup = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
        private bool filling;

        public CheckBoxComboBox()
        {
            IntegralHeight = false;
            DropDownHeight = 1;
            popup.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false });
            list.ItemCheck += (s, e) => { if (!filling) CheckBoxItems[e.Index].Checked = e.NewValue == CheckState.Checked; };
        }

        public event EventHandler CheckBoxCheckedChanged;

        public CheckBoxProperties CheckBoxProperties { get; set; } = new CheckBoxProperties();
        /// <summary>Member of the item shown in the text (empty: the item's display text).</summary>
        public string DisplayMemberSingleItem { get; set; } = string.Empty;
        public bool CrossDisabled { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public ButtonBorderStyle BorderStyle { get; set; } = ButtonBorderStyle.Solid;
        private const string TextSeparator = ", ";

        /// <summary>One entry per item of the combo box (Items or DataSource), in the same order.</summary>
        public IList<CheckBoxComboBoxItem> CheckBoxItems
        {
            get
            {
                Synchronize();
                return checkItems.AsReadOnly();
            }
        }

        /// <summary>The checked entries, in list order.</summary>
        public List<CheckBoxComboBoxItem> CheckedItems
        {
            get
            {
                Synchronize();
                return checkItems.FindAll(i => i.Checked);
            }
        }

        /// <summary>Keeps one entry per combo item; entries of items that stay keep their check.</summary>
        private void Synchronize()
        {
            bool same = checkItems.Count == Items.Count;
            for (int n = 0; same && n < Items.Count; n++)
                same = ReferenceEquals(checkItems[n].ComboBoxItem, Items[n]) || Equals(checkItems[n].ComboBoxItem, Items[n]);
            if (same) return;
            var old = new List<CheckBoxComboBoxItem>(checkItems);
            checkItems.Clear();
            foreach (object item in Items)
            {
                CheckBoxComboBoxItem kept = old.Find(o => Equals(o.ComboBoxItem, item));
                old.Remove(kept);
                checkItems.Add(kept ?? new CheckBoxComboBoxItem(this, item));
            }
        }

        internal void OnCheckBoxCheckedChanged(CheckBoxComboBoxItem item)
        {
            UpdateText();
            CheckBoxCheckedChanged?.Invoke(item, EventArgs.Empty);
        }

        private void UpdateText()
        {
            var parts = new List<string>();
            foreach (CheckBoxComboBoxItem i in CheckBoxItems)
                if (i.Checked) parts.Add(SingleText(i));
            string text = string.Join(TextSeparator, parts);
            if (DropDownStyle == ComboBoxStyle.DropDownList) DropDownStyle = ComboBoxStyle.DropDown;
            if (SelectedIndex != -1) SelectedIndex = -1;
            Text = text;
        }

        private string SingleText(CheckBoxComboBoxItem i)
        {
            if (string.IsNullOrEmpty(DisplayMemberSingleItem) || i.ComboBoxItem == null) return i.Text;
            PropertyDescriptor p = TypeDescriptor.GetProperties(i.ComboBoxItem).Find(DisplayMemberSingleItem, true);
            return p == null ? i.Text : Convert.ToString(p.GetValue(i.ComboBoxItem));
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke((MethodInvoker)ShowCheckList);
        }

        /// <summary>Typing does not change the text; it only lists the checked items.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            e.Handled = true;
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            BeginInvoke((MethodInvoker)UpdateText);
        }

        private void ShowCheckList()
        {
            DroppedDown = false;
            filling = true;
            list.Items.Clear();
            list.ForeColor = CheckBoxProperties.ForeColor;
            list.Font = Font;
            foreach (CheckBoxComboBoxItem i in CheckBoxItems)
                list.Items.Add(i.Text, i.Checked);
            filling = false;
            list.Size = new Size(Width, Math.Min(300, Math.Max(1, list.Items.Count) * list.ItemHeight + 6));
            popup.Items[0].Size = list.Size;
            popup.Show(this, new Point(0, Height));
            list.Location = Point.Empty; // Mono's host may offset the list
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) popup.Dispose();
            base.Dispose(disposing);
        }
    }
}
