// Replaces the third-party Ribbon control library (namespace System.Windows.Forms): its tabs, panels, items
// (buttons, separators, orb items, combo and text boxes), collections and RibbonForm.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonElementSizeMode { None, Overflow, Compact, Medium, Large, DropDown }

    /// <summary>A collection that tells its owner when it changes, so the ribbon redraws.</summary>
    public class RibbonCollection<T> : Collection<T>
    {
        internal Action<T> Attached;
        internal Action Changed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Attached?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Attached?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class RibbonItemCollection : RibbonCollection<RibbonItem> { }
    public class RibbonPanelCollection : RibbonCollection<RibbonPanel> { }
    public class RibbonTabCollection : RibbonCollection<RibbonTab> { }

    /// <summary>Base of everything a ribbon panel holds.</summary>
    [ToolboxItem(false)]
    public abstract class RibbonItem : Component
    {
        private string text = string.Empty;
        private bool visible = true;

        public event EventHandler Click;

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public RibbonPanel OwnerPanel { get; internal set; }
        public RibbonElementSizeMode MinSizeMode { get; set; } = RibbonElementSizeMode.None;

        /// <summary>The ribbon that shows this item (through its panel, or set directly for toolbar/orb items).</summary>
        public Ribbon Owner { get => owner ?? OwnerPanel?.OwnerTab?.Owner ?? ParentItem?.Owner; internal set => owner = value; }
        private Ribbon owner;
        internal RibbonItem ParentItem;

        public string Text { get => text; set { text = value ?? string.Empty; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }

        public void PerformClick() => OnClick(EventArgs.Empty);

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        protected void Changed() => Owner?.RequestRebuild();

        /// <summary>The size the item is drawn at: its MinSizeMode when set, else large.</summary>
        internal RibbonElementSizeMode SizeMode =>
            MinSizeMode == RibbonElementSizeMode.None ? RibbonElementSizeMode.Large : MinSizeMode;

        public override string ToString() => Text;
    }

    public class RibbonButton : RibbonItem
    {
        private Image largeImage, smallImage;

        public RibbonButton() { DropDownItems = NewItems(this); }
        public RibbonButton(string text) : this() { Text = text; }

        /// <summary>Same picture as LargeImage (callers scale Image down to the small one).</summary>
        public Image Image { get => LargeImage; set => LargeImage = value; }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed(); } }
        public Image SmallImage { get => smallImage; set { smallImage = value; Changed(); } }

        /// <summary>Items shown in a menu when the button is pressed; when there are none, the button raises Click.</summary>
        public RibbonItemCollection DropDownItems { get; }

        internal static RibbonItemCollection NewItems(RibbonItem owner)
        {
            var items = new RibbonItemCollection();
            items.Attached = i => i.ParentItem = owner;
            items.Changed = () => owner.Owner?.RequestRebuild();
            return items;
        }
    }

    public class RibbonOrbMenuItem : RibbonButton
    {
        public RibbonOrbMenuItem() { }
        public RibbonOrbMenuItem(string text) : base(text) { }
    }

    public class RibbonOrbOptionButton : RibbonButton
    {
        public RibbonOrbOptionButton() { }
        public RibbonOrbOptionButton(string text) : base(text) { }
    }

    public class RibbonSeparator : RibbonItem
    {
        public RibbonSeparator() { }
        public RibbonSeparator(string text) { Text = text; }
    }

    public class RibbonTextBox : RibbonItem
    {
        private string textBoxText = string.Empty;

        public event EventHandler TextBoxTextChanged;

        public string TextBoxText
        {
            get => textBoxText;
            set
            {
                if (textBoxText == (value ?? string.Empty)) return;
                textBoxText = value ?? string.Empty;
                TextBoxTextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int TextBoxWidth { get; set; } = 120;
    }

    /// <summary>A combo box whose list shows DropDownItems; choosing one clicks it.</summary>
    public class RibbonComboBox : RibbonTextBox
    {
        private RibbonItem selectedItem;

        public RibbonComboBox() { DropDownItems = RibbonButton.NewItems(this); }

        public RibbonItemCollection DropDownItems { get; }
        public bool AllowTextEdit { get; set; } = true;

        public RibbonItem SelectedItem
        {
            get => selectedItem;
            set
            {
                selectedItem = value;
                TextBoxText = value?.Text ?? string.Empty;
                Changed();
            }
        }

        internal void Choose(RibbonItem item)
        {
            SelectedItem = item;
            item.PerformClick();
        }
    }

    public class RibbonPanel : Component
    {
        private string text = string.Empty;
        private bool visible = true;

        public RibbonPanel()
        {
            Items = new RibbonItemCollection();
            Items.Attached = i => i.OwnerPanel = this;
            Items.Changed = () => OwnerTab?.Owner?.RequestRebuild();
        }

        public RibbonPanel(string text) : this() { Text = text; }

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public RibbonTab OwnerTab { get; internal set; }
        public RibbonItemCollection Items { get; }
        public string Text { get => text; set { text = value ?? string.Empty; OwnerTab?.Owner?.RequestRebuild(); } }
        public bool Visible { get => visible; set { visible = value; OwnerTab?.Owner?.RequestRebuild(); } }
        public override string ToString() => Text;
    }

    public class RibbonTab : Component
    {
        private string text = string.Empty;
        private bool visible = true;

        public RibbonTab()
        {
            Panels = new RibbonPanelCollection();
            Panels.Attached = p => p.OwnerTab = this;
            Panels.Changed = () => Owner?.RequestRebuild();
        }

        public RibbonTab(string text) : this() { Text = text; }

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public Ribbon Owner { get; internal set; }
        public RibbonPanelCollection Panels { get; }
        public string Text { get => text; set { text = value ?? string.Empty; Owner?.RequestRebuild(); } }

        public bool Visible
        {
            get => visible;
            set { visible = value; Owner?.RequestRebuild(); }
        }

        public override string ToString() => Text;
    }

    /// <summary>The items of the quick-access strip left of the tab headers.</summary>
    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(Ribbon owner)
        {
            Items = new RibbonItemCollection();
            Items.Attached = i => i.Owner = owner;
            Items.Changed = owner.RequestRebuild;
        }

        public RibbonItemCollection Items { get; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>The menu of the round button at the left: MenuItems, then OptionItems.</summary>
    public class RibbonOrbDropDown
    {
        internal RibbonOrbDropDown(Ribbon owner)
        {
            MenuItems = new RibbonItemCollection();
            MenuItems.Attached = i => i.Owner = owner;
            OptionItems = new RibbonItemCollection();
            OptionItems.Attached = i => i.Owner = owner;
        }

        public RibbonItemCollection MenuItems { get; }
        public RibbonItemCollection OptionItems { get; }
    }

    /// <summary>A form that hosts a Ribbon; here a plain Form.</summary>
    public class RibbonForm : Form
    {
    }
}
