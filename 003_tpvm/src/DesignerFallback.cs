using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// For forms whose designer code (InitializeComponent) is not in the first commit: creates each
/// declared control or component field that is still empty, named after its field. Tab pages go
/// into the first tab control, other controls into one scrolling panel on the host; image lists
/// get blank placeholder images. Nothing is wired: the designer's event wiring is lost too.
/// </summary>
internal static class DesignerFallback
{
    internal static void CreateFields(Control owner)
    {
        FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Name = "designerFallbackPanel" };
        TabControl tabs = null;
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        foreach (FieldInfo f in owner.GetType().GetFields(flags))
        {
            Type t = f.FieldType;
            if (f.GetValue(owner) != null || t.IsAbstract || !typeof(IComponent).IsAssignableFrom(t) || typeof(Form).IsAssignableFrom(t)) continue;
            if (t == typeof(IContainer) || t == typeof(Container)) { f.SetValue(owner, new Container()); continue; }
            ConstructorInfo ctor = t.GetConstructor(Type.EmptyTypes);
            if (ctor == null) continue;
            object o;
            try { o = ctor.Invoke(null); } catch (TargetInvocationException) { continue; }
            f.SetValue(owner, o);
            ImageList images = o as ImageList;
            if (images != null)
            {
                for (int i = 0; i < 16; i++) images.Images.Add(new Bitmap(16, 16));
                continue;
            }
            Control c = o as Control;
            if (c == null) continue;
            c.Name = f.Name;
            if (c is TabControl && tabs == null) { tabs = (TabControl)c; tabs.Dock = DockStyle.Fill; }
            else if (!(c is TabPage)) panel.Controls.Add(c);
        }
        foreach (FieldInfo f in owner.GetType().GetFields(flags))
        {
            TabPage page = f.GetValue(owner) as TabPage;
            if (page != null && tabs != null && page.Parent == null) { page.Text = f.Name; tabs.TabPages.Add(page); }
        }
        if (tabs != null) owner.Controls.Add(tabs);
        owner.Controls.Add(panel);
        panel.BringToFront();
        if (tabs != null) { tabs.BringToFront(); panel.Dock = DockStyle.Bottom; panel.Height = 150; }
    }
}
