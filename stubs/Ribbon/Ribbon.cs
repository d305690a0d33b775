// Replaces the third-party Ribbon control (namespace System.Windows.Forms) with plain standard controls:
// a header strip (orb menu, quick-access items, tab headers) over the active tab's panels of buttons.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public class Ribbon : Control
    {
        private const int HeaderHeight = 26, ItemsHeight = 68, CaptionHeight = 16, RowHeight = 22;

        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = HeaderHeight };
        private readonly Panel body = new Panel { Dock = DockStyle.Fill, BackColor = Color.White, AutoScroll = true };
        private readonly ToolTip toolTip = new ToolTip();
        private readonly List<Image> scaled = new List<Image>();
        private RibbonTab activeTab;
        private bool pending, dirty;

        public event EventHandler ActiveTabChanged;

        public Ribbon()
        {
            Dock = DockStyle.Top;
            Height = HeaderHeight + ItemsHeight + CaptionHeight + 10;
            BackColor = Color.FromArgb(223, 232, 245);
            Tabs = new RibbonTabCollection();
            Tabs.Attached = t => t.Owner = this;
            Tabs.Changed = RequestRebuild;
            OrbDropDown = new RibbonOrbDropDown(this);
            QuickAccessToolbar = new RibbonQuickAccessToolbar(this);
            Controls.Add(body);
            Controls.Add(header);
        }

        public RibbonTabCollection Tabs { get; }
        public RibbonOrbDropDown OrbDropDown { get; }
        public RibbonQuickAccessToolbar QuickAccessToolbar { get; }
        public string OrbText { get; set; } = "\u2261";

        public RibbonTab ActiveTab
        {
            get => activeTab;
            set
            {
                if (activeTab == value) return;
                activeTab = value;
                RequestRebuild();
                ActiveTabChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Marks the strip for redrawing; the controls are made again once the window exists.</summary>
        internal void RequestRebuild()
        {
            dirty = true;
            if (pending || !IsHandleCreated) return;
            pending = true;
            BeginInvoke((MethodInvoker)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        private void Rebuild()
        {
            pending = false;
            if (!dirty && header.Controls.Count > 0) return;
            dirty = false;
            SuspendLayout();
            Clear(header);
            Clear(body);
            foreach (Image i in scaled) i.Dispose();
            scaled.Clear();

            if (activeTab == null || !activeTab.Visible || !Tabs.Contains(activeTab))
            {
                activeTab = null;
                foreach (RibbonTab t in Tabs)
                    if (t.Visible) { activeTab = t; break; }
            }

            int x = 2;
            var orb = new Button { Text = OrbText, Location = new Point(x, 1), Size = new Size(34, HeaderHeight - 2), FlatStyle = FlatStyle.Flat, BackColor = Color.SteelBlue, ForeColor = Color.White };
            orb.Click += (s, e) => OrbMenu().Show(orb, new Point(0, orb.Height));
            header.Controls.Add(orb);
            x += orb.Width + 4;

            if (QuickAccessToolbar.Visible)
                foreach (RibbonItem item in QuickAccessToolbar.Items)
                {
                    if (!item.Visible) continue;
                    Control c = MakeControl(item, RibbonElementSizeMode.Compact);
                    c.Location = new Point(x, 2);
                    header.Controls.Add(c);
                    x += c.Width + 2;
                }
            x += 8;

            foreach (RibbonTab tab in Tabs)
            {
                if (!tab.Visible) continue;
                RibbonTab t = tab;
                var b = new Button
                {
                    Text = tab.Text,
                    FlatStyle = FlatStyle.Flat,
                    Location = new Point(x, 2),
                    Height = HeaderHeight - 2,
                    Width = TextRenderer.MeasureText(tab.Text, Font).Width + 16,
                    BackColor = tab == activeTab ? Color.White : BackColor,
                };
                b.FlatAppearance.BorderSize = tab == activeTab ? 1 : 0;
                b.Click += (s, e) => ActiveTab = t;
                header.Controls.Add(b);
                x += b.Width;
            }

            if (activeTab != null)
            {
                x = 2;
                foreach (RibbonPanel panel in activeTab.Panels)
                {
                    if (!panel.Visible) continue;
                    Panel box = MakePanel(panel);
                    box.Location = new Point(x, 2);
                    body.Controls.Add(box);
                    x += box.Width + 4;
                }
            }
            ResumeLayout();
        }

        private static void Clear(Control parent)
        {
            var old = new List<Control>();
            foreach (Control c in parent.Controls) old.Add(c);
            parent.Controls.Clear();
            foreach (Control c in old) c.Dispose();
        }

        /// <summary>One panel: its items in columns (large buttons full height, others three to a column), caption below.</summary>
        private Panel MakePanel(RibbonPanel panel)
        {
            var box = new Panel { Height = ItemsHeight + CaptionHeight + 2 };
            int x = 2, y = 0, colWidth = 0;
            foreach (RibbonItem item in panel.Items)
            {
                if (!item.Visible) continue;
                if (item is RibbonSeparator)
                {
                    x += colWidth; y = 0; colWidth = 0;
                    box.Controls.Add(new Label { Location = new Point(x + 2, 2), Size = new Size(1, ItemsHeight - 4), BackColor = Color.LightGray });
                    x += 6;
                    continue;
                }
                Control c = MakeControl(item, item.SizeMode);
                if (c.Height > RowHeight)
                {
                    x += colWidth; y = 0; colWidth = 0;
                    c.Location = new Point(x, 0);
                    x += c.Width + 2;
                }
                else
                {
                    if (y + RowHeight > ItemsHeight) { x += colWidth; y = 0; colWidth = 0; }
                    c.Location = new Point(x, y);
                    y += RowHeight;
                    colWidth = Math.Max(colWidth, c.Width + 2);
                }
                box.Controls.Add(c);
            }
            x += colWidth;
            var caption = new Label { Text = panel.Text, Dock = DockStyle.Bottom, Height = CaptionHeight, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.DimGray, BackColor = BackColor };
            box.Controls.Add(caption);
            box.Width = Math.Max(x + 2, TextRenderer.MeasureText(panel.Text, Font).Width + 8);
            return box;
        }

        private Control MakeControl(RibbonItem item, RibbonElementSizeMode mode)
        {
            Control c;
            if (item is RibbonComboBox combo)
            {
                var cb = new ComboBox { Width = combo.TextBoxWidth, DropDownStyle = combo.AllowTextEdit ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
                foreach (RibbonItem i in combo.DropDownItems)
                    if (i.Visible) cb.Items.Add(i);
                if (combo.SelectedItem != null && cb.Items.Contains(combo.SelectedItem)) cb.SelectedItem = combo.SelectedItem;
                else if (combo.AllowTextEdit) cb.Text = combo.TextBoxText;
                cb.SelectionChangeCommitted += (s, e) => { if (cb.SelectedItem is RibbonItem i) combo.Choose(i); };
                cb.TextChanged += (s, e) => combo.TextBoxText = cb.Text;
                c = cb;
            }
            else if (item is RibbonTextBox box)
            {
                var tb = new TextBox { Width = box.TextBoxWidth, Text = box.TextBoxText };
                tb.TextChanged += (s, e) => box.TextBoxText = tb.Text;
                c = tb;
            }
            else
            {
                var rb = item as RibbonButton;
                var b = new Button { Text = item.Text, FlatStyle = FlatStyle.Flat, BackColor = Color.White };
                b.FlatAppearance.BorderSize = 0;
                if (mode == RibbonElementSizeMode.Large)
                {
                    b.Image = Fit(rb?.LargeImage ?? rb?.SmallImage, 32);
                    b.TextImageRelation = TextImageRelation.ImageAboveText;
                    b.ImageAlign = ContentAlignment.TopCenter;
                    b.TextAlign = ContentAlignment.TopCenter;
                    b.Size = new Size(LargeWidth(item.Text), ItemsHeight - 2);
                }
                else
                {
                    b.Image = Fit(rb?.SmallImage ?? rb?.LargeImage, 16);
                    b.ImageAlign = ContentAlignment.MiddleLeft;
                    b.TextAlign = ContentAlignment.MiddleLeft;
                    b.TextImageRelation = TextImageRelation.ImageBeforeText;
                    if (mode == RibbonElementSizeMode.Compact && b.Image != null) b.Text = string.Empty;
                    b.Size = new Size(TextRenderer.MeasureText(b.Text, Font).Width + (b.Image != null ? 26 : 10), RowHeight - 1);
                }
                b.Click += (s, e) =>
                {
                    if (rb != null && rb.DropDownItems.Count > 0) ToMenu(rb.DropDownItems).Show(b, new Point(0, b.Height));
                    else item.PerformClick();
                };
                c = b;
            }
            string tip = string.IsNullOrEmpty(item.ToolTipTitle) ? item.ToolTip : item.ToolTipTitle + "\n" + item.ToolTip;
            if (!string.IsNullOrEmpty(tip)) toolTip.SetToolTip(c, tip);
            return c;
        }

        /// <summary>Wide enough for the longest word and for the text on two lines.</summary>
        private int LargeWidth(string text)
        {
            int word = 0;
            foreach (string w in text.Split(' '))
                word = Math.Max(word, TextRenderer.MeasureText(w, Font).Width);
            int half = TextRenderer.MeasureText(text, Font).Width / 2;
            return Math.Min(130, Math.Max(48, Math.Max(word, half) + 16));
        }

        private ContextMenuStrip OrbMenu()
        {
            ContextMenuStrip menu = ToMenu(OrbDropDown.MenuItems);
            if (OrbDropDown.OptionItems.Count > 0)
            {
                menu.Items.Add(new ToolStripSeparator());
                foreach (ToolStripItem i in MenuItems(OrbDropDown.OptionItems)) menu.Items.Add(i);
            }
            return menu;
        }

        private ContextMenuStrip ToMenu(RibbonItemCollection items)
        {
            var menu = new ContextMenuStrip();
            foreach (ToolStripItem i in MenuItems(items)) menu.Items.Add(i);
            return menu;
        }

        private List<ToolStripItem> MenuItems(RibbonItemCollection items)
        {
            var list = new List<ToolStripItem>();
            foreach (RibbonItem item in items)
            {
                if (!item.Visible) continue;
                if (item is RibbonSeparator) { list.Add(new ToolStripSeparator()); continue; }
                var rb = item as RibbonButton;
                var mi = new ToolStripMenuItem(item.Text, Fit(rb?.SmallImage ?? rb?.LargeImage, 16));
                if (rb != null && rb.DropDownItems.Count > 0)
                    mi.DropDownItems.AddRange(MenuItems(rb.DropDownItems).ToArray());
                else
                    mi.Click += (s, e) => item.PerformClick();
                list.Add(mi);
            }
            return list;
        }

        /// <summary>The picture at most size×size pixels; a scaled copy is freed at the next redraw.</summary>
        private Image Fit(Image image, int size)
        {
            if (image == null) return null;
            try
            {
                if (image.Width <= size && image.Height <= size) return image;
                var b = new Bitmap(image, new Size(size, size));
                scaled.Add(b);
                return b;
            }
            catch (ArgumentException)
            {
                return null; // a picture already disposed by its owner
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
                foreach (Image i in scaled) i.Dispose();
                scaled.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
