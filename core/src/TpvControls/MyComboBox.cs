using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvControls
{
    /// <summary>Combo box with a border of its own (BorderColor, BorderStyle), the text aligned by
    /// TextAlign, crossed out when disabled with CrossDisabled, and SetComboValue to select by value.</summary>
    public class MyComboBox : ComboBox
    {
        private Color borderColor = Color.Black;
        private ButtonBorderStyle borderStyle = ButtonBorderStyle.Solid;
        private bool crossDisabled;
        private HorizontalAlignment textAlign = HorizontalAlignment.Left;

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        [DefaultValue(typeof(ButtonBorderStyle), "Solid")]
        public ButtonBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        /// <summary>A disabled combo is drawn crossed out.</summary>
        [DefaultValue(false)]
        public bool CrossDisabled
        {
            get { return crossDisabled; }
            set { crossDisabled = value; Invalidate(); }
        }

        [DefaultValue(typeof(HorizontalAlignment), "Left")]
        public HorizontalAlignment TextAlign
        {
            get { return textAlign; }
            set
            {
                textAlign = value;
                // OnDrawItem runs only when DrawMode is not Normal, so any alignment other than
                // Left switches to owner drawing. An owner-drawn mode that is already set is kept,
                // and going back to Left does not restore Normal.
                if (value != HorizontalAlignment.Left && DrawMode == DrawMode.Normal) DrawMode = DrawMode.OwnerDrawFixed;
                Invalidate();
            }
        }

        /// <summary>Selects the item whose value (ValueMember, else the item text) reads as the given text.</summary>
        public void SetComboValue(string hodnota)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                // With a ValueMember the named property of the item is read; without one the
                // displayed text is compared instead.
                object v = string.IsNullOrEmpty(ValueMember) ? GetItemText(Items[i]) : FilterItemOnProperty(Items[i], ValueMember);
                // This is an exact, case-sensitive comparison and the first match wins. With no
                // match the current selection stays as it is.
                if (Convert.ToString(v) == hodnota)
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
                if (textAlign == HorizontalAlignment.Right) f |= TextFormatFlags.Right;
                else if (textAlign == HorizontalAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
                // A selected item gets the highlight text colour so it stays readable on the
                // highlight background that DrawBackground painted.
                Color c = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : (Enabled ? ForeColor : SystemColors.GrayText);
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, c, f);
            }
            e.DrawFocusRectangle();
            // The base call raises DrawItem after the built-in drawing, so handlers can still draw
            // over it.
            base.OnDrawItem(e);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The border and the cross are drawn after the native painting has finished, so they
            // end up on top of it. The Invalidate calls in the setters lead here.
            if (m.Msg == 0x000F && IsHandleCreated) // WM_PAINT
            {
                using (Graphics g = CreateGraphics())
                {
                    Rectangle r = ClientRectangle;
                    if (borderStyle != ButtonBorderStyle.None)
                        ControlPaint.DrawBorder(g, r, borderColor, borderStyle);
                    if (crossDisabled && !Enabled)
                    {
                        using (Pen p = new Pen(SystemColors.GrayText))
                        {
                            // The cross runs corner to corner; Width - 1 and Height - 1 are the
                            // last pixels inside the control.
                            g.DrawLine(p, 0, 0, r.Width - 1, r.Height - 1);
                            g.DrawLine(p, 0, r.Height - 1, r.Width - 1, 0);
                        }
                    }
                }
            }
        }
    }

    /// <summary>Widens the drop-down list of a combo box to its widest item.</summary>
    public static class MyComboBoxExtension
    {
        public static void AutoSizeDropDownWidth(this ComboBox comboBox)
        {
            int sirka = comboBox.Width;
            foreach (object item in comboBox.Items)
            {
                int w = TextRenderer.MeasureText(comboBox.GetItemText(item), comboBox.Font).Width;
                // The scroll bar appears once there are more items than MaxDropDownItems and takes
                // room from the text, so its width is added.
                if (comboBox.Items.Count > comboBox.MaxDropDownItems) w += SystemInformation.VerticalScrollBarWidth;
                // The drop-down is never narrower than the combo box. For example, with a box 100
                // wide, an item 150 wide and a 17-pixel scroll bar, the width becomes 171.
                sirka = Math.Max(sirka, w + 4);
            }
            comboBox.DropDownWidth = sirka;
        }
    }
}
