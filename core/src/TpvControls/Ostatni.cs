using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TpvControls
{
    /// <summary>Tab control that draws its own tab captions horizontally (also for tabs on the left or
    /// right side), aligned by ZarovnaniTextu; the selected tab is drawn in the window colour.</summary>
    public class MyTabControl : TabControl
    {
        private TextAlign zarovnaniTextu = TextAlign.Left;

        public MyTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        [DefaultValue(typeof(TextAlign), "Left")]
        public TextAlign ZarovnaniTextu
        {
            get { return zarovnaniTextu; }
            set { zarovnaniTextu = value; Invalidate(); }
        }

        protected virtual TextAlign ZarovnaniZalozky { get { return zarovnaniTextu; } }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < TabPages.Count)
            {
                TabPage tp = TabPages[e.Index];
                bool vybrana = e.Index == SelectedIndex;
                Rectangle r = e.Bounds;
                using (SolidBrush b = new SolidBrush(vybrana ? SystemColors.Window : SystemColors.Control))
                    e.Graphics.FillRectangle(b, r);
                r.Inflate(-4, 0);
                if (ImageList != null && tp.ImageIndex >= 0 && tp.ImageIndex < ImageList.Images.Count)
                {
                    Image img = ImageList.Images[tp.ImageIndex];
                    e.Graphics.DrawImage(img, r.X, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                    r.X += img.Width + 2;
                    r.Width -= img.Width + 2;
                }
                TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
                if (ZarovnaniZalozky == TextAlign.Right) f |= TextFormatFlags.Right;
                else if (ZarovnaniZalozky == TextAlign.Center) f |= TextFormatFlags.HorizontalCenter;
                TextRenderer.DrawText(e.Graphics, tp.Text, Font, r, vybrana ? SystemColors.ControlText : SystemColors.GrayText, f);
            }
            base.OnDrawItem(e);
        }
    }

    /// <summary>Tab control with its captions drawn centred (see MyTabControl).</summary>
    public class MyTabControl2 : MyTabControl
    {
        protected override TextAlign ZarovnaniZalozky { get { return TextAlign.Center; } }
    }

    /// <summary>Date picker framed in BorderColor.</summary>
    public class MyDateTimePicker : DateTimePicker
    {
        private Color borderColor = Color.Black;

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && IsHandleCreated) // WM_PAINT
            {
                using (Graphics g = CreateGraphics())
                using (Pen p = new Pen(borderColor))
                    g.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }

    /// <summary>The program's numeric box; its own code is not in the first commit and no caller
    /// sets anything beyond the NumericUpDown's members.</summary>
    public class MyNumericUpDown : NumericUpDown
    {
    }

    /// <summary>Rich text box that writes SubScriptText after its text, shifted by CustomCharOffset pixels
    /// (negative: lower) and CustomFontSize points smaller or larger (UseSubScript applies it when the box
    /// is created). A read-only box draws its text itself, so the shift shows also where the rich text
    /// box ignores character offsets (Mono).</summary>
    public class MyRtbSubSrcipt : RichTextBox
    {
        private bool bPouzito;

        [DefaultValue("")] public string SubScriptText { get; set; } = string.Empty;
        [DefaultValue(false)] public bool UseSubScript { get; set; }
        [DefaultValue(0)] public int CustomCharOffset { get; set; }
        [DefaultValue(0f)] public float CustomFontSize { get; set; }

        private Font PismoIndexu
        {
            get { return new Font(Font.FontFamily, Math.Max(1f, Font.Size + CustomFontSize), Font.Style); }
        }

        public void SetSubscript()
        {
            if (string.IsNullOrEmpty(SubScriptText)) return;
            if (bPouzito && Text.EndsWith(SubScriptText)) return;
            int start = TextLength;
            AppendText(SubScriptText);
            Select(start, SubScriptText.Length);
            SelectionCharOffset = CustomCharOffset;
            SelectionFont = PismoIndexu;
            Select(0, 0);
            bPouzito = true;
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (UseSubScript) SetSubscript();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && IsHandleCreated && bPouzito && ReadOnly && Text.EndsWith(SubScriptText)) // WM_PAINT
            {
                using (Graphics g = CreateGraphics())
                using (Font maly = PismoIndexu)
                {
                    string zaklad = Text.Substring(0, Text.Length - SubScriptText.Length);
                    TextFormatFlags f = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
                    g.Clear(BackColor);
                    int x = 1, y = 1;
                    TextRenderer.DrawText(g, zaklad, Font, new Point(x, y), ForeColor, f);
                    x += TextRenderer.MeasureText(g, zaklad, Font, Size.Empty, f).Width;
                    int yIndex = y + Uprava(g, Font) - Uprava(g, maly) - CustomCharOffset;
                    TextRenderer.DrawText(g, SubScriptText, maly, new Point(x, yIndex), ForeColor, f);
                }
            }
        }

        /// <summary>Height of the font above its base line, in pixels.</summary>
        private static int Uprava(Graphics g, Font font)
        {
            FontFamily ff = font.FontFamily;
            return (int)Math.Round(font.GetHeight(g) * ff.GetCellAscent(font.Style) / ff.GetLineSpacing(font.Style));
        }
    }

    /// <summary>Calculator to drop under a numeric box: an expression is typed or clicked into
    /// txtVzorec and "=" (or Enter) replaces it with its value.</summary>
    public class uc_Calculator : UserControl
    {
        public TextBox txtVzorec;

        public uc_Calculator()
        {
            txtVzorec = new TextBox();
            txtVzorec.Location = new Point(4, 4);
            txtVzorec.Width = 4 * 34 + 3 * 2;
            txtVzorec.TextAlign = HorizontalAlignment.Right;
            txtVzorec.Name = "txtVzorec";
            txtVzorec.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { Vypocti(); e.SuppressKeyPress = true; }
            };
            Controls.Add(txtVzorec);
            string[] klavesy = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0",
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "=", "+", "(", ")", "←", "C" };
            for (int i = 0; i < klavesy.Length; i++)
            {
                MyButton b = new MyButton();
                b.Text = klavesy[i];
                b.BackColor = Color.Gainsboro;
                b.Size = new Size(34, 24);
                b.Location = new Point(4 + (i % 4) * 36, 30 + (i / 4) * 26);
                b.TabStop = false;
                b.Click += Klavesa_Click;
                Controls.Add(b);
            }
            Size = new Size(4 + 4 * 36 + 2, 30 + 5 * 26 + 4);
            BorderStyle = BorderStyle.FixedSingle;
        }

        private void Klavesa_Click(object sender, EventArgs e)
        {
            string k = ((Control)sender).Text;
            if (k == "=") Vypocti();
            else if (k == "C") txtVzorec.Text = string.Empty;
            else if (k == "←") { if (txtVzorec.TextLength > 0) txtVzorec.Text = txtVzorec.Text.Substring(0, txtVzorec.TextLength - 1); }
            else txtVzorec.AppendText(k);
            txtVzorec.Focus();
            txtVzorec.SelectionStart = txtVzorec.TextLength;
        }

        /// <summary>Replaces the expression with its value; an expression that cannot be read is left as typed.</summary>
        private void Vypocti()
        {
            string oddelovac = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string vyraz = txtVzorec.Text.Replace(" ", "").Replace(oddelovac, ".").Replace(",", ".");
            if (vyraz.Length == 0) return;
            try
            {
                object v = new System.Data.DataTable().Compute(vyraz, null);
                double d = Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture);
                if (double.IsInfinity(d) || double.IsNaN(d)) return;
                txtVzorec.Text = Math.Round(d, 10).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception) { }
            txtVzorec.SelectionStart = txtVzorec.TextLength;
        }
    }

    /// <summary>Menu renderer of the program: a light gradient behind the strip; the argument gives the
    /// strip rounded edges.</summary>
    public class MyToolStripRenderer : ToolStripProfessionalRenderer
    {
        public MyToolStripRenderer(bool zaobleneOkraje)
        {
            RoundedEdges = zaobleneOkraje;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderToolStripBackground(e);
                return;
            }
            Rectangle r = new Rectangle(Point.Empty, e.ToolStrip.Size);
            if (r.Width <= 0 || r.Height <= 0) return;
            using (LinearGradientBrush b = new LinearGradientBrush(r, Color.White, Color.Gainsboro, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(b, r);
        }
    }

    /// <summary>"Do not show again" check box; its own code is not in the first commit.</summary>
    public class DontShowAgainCheckBox : CheckBox
    {
        public DontShowAgainCheckBox()
        {
            Text = tpv.Translate.LngM("Příště nezobrazovat", "Do not show again");
            AutoSize = true;
        }
    }

    /// <summary>Tool tip drawn by the program: light yellow gradient with a grey frame.</summary>
    public class CustomizedToolTip : ToolTip
    {
        public CustomizedToolTip()
        {
            OwnerDraw = true;
            Draw += CustomizedToolTip_Draw;
            Popup += CustomizedToolTip_Popup;
        }

        /// <summary>false: the tip takes Size (a preview of the image kept in the control's Tag).</summary>
        public bool AutoSize { get; set; } = true;

        public Size Size { get; set; }

        private void CustomizedToolTip_Popup(object sender, PopupEventArgs e)
        {
            if (!AutoSize && Size.Width > 0 && Size.Height > 0)
                e.ToolTipSize = Size;
        }

        public CustomizedToolTip(IContainer cont) : this()
        {
            cont.Add(this);
        }

        private void CustomizedToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Rectangle r = e.Bounds;
            using (LinearGradientBrush b = new LinearGradientBrush(r, Color.White, Color.LightYellow, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(b, r);
            Image preview = e.AssociatedControl == null ? null : e.AssociatedControl.Tag as Image;
            if (!AutoSize && preview != null)
            {
                e.Graphics.DrawImage(preview, r);
                return;
            }
            using (Pen p = new Pen(Color.Gray))
                e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, e.Font, r, Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
