using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TpvControls
{
    /// <summary>Text box of the program. With UseAsNumericTextBox the typed input is checked by
    /// InputType (whole number or decimal number, a leading minus only with EnableNegativeNumber, the
    /// value at most MaxValue / MaxDblValue); a numeric box gets its text formatted with Format when it
    /// is left. An empty box that has no focus shows WaterMarkText in WaterMarkColor; a single border
    /// is drawn in BorderColor.</summary>
    public class MyTextBox : TextBox
    {
        /// <summary>Kind of input. The callers' names for the same kind share a value.</summary>
        public enum InputTypeEnum
        {
            /// <summary>Text; a numeric box takes a decimal number.</summary>
            Text = 0, text = 0, Normal = 0, NORMAL = 0, String = 0, Default = 0, Standard = 0, standard = 0,
            TypedText = 0, RF1_String = 0, TextField = 0, AlfaNumeric = 0, MyTextBox = 0,
            None = 0, InputType_None = 0, NoInput = 0, Nothing = 0,
            /// <summary>Digits only.</summary>
            Integer = 1, IntegerOnly = 1, IntegerCanFormat = 1, NumbersOnly = 1, NumberOnly = 1,
            InputTypeNumbersOnly = 1, ONLY_NUMBER = 1,
            /// <summary>Decimal number (digits and one decimal separator).</summary>
            Decimal = 2, DECIMAL = 2, decimalInput = 2, DecimalInput = 2, Decimalni = 2, decimalN = 2,
            Double = 2, DoubleNumber = 2, InputDoubleNumber = 2, doubleType = 2, RealNumber = 2, REAL = 2,
            Numeric = 2, Numerish = 2, iteNumeric = 2, Number = 2, Cena = 2, Both = 2,
            /// <summary>Any input, even in a numeric box.</summary>
            Anything = 3, nocontrol = 3, NoRestrictionsInput = 3, AllCharacters = 3, AllCharactersEntersMask = 3,
            AllFormat = 3, ALL = 3, All = 3, InputAll = 3, it_all = 3
        }

        private string waterMarkText = string.Empty;
        private Color waterMarkColor = Color.Gray;
        private Color borderColor = Color.Black;

        public MyTextBox()
        {
            MaxValue = int.MaxValue;
            MaxDblValue = double.MaxValue;
            Format = string.Empty;
            FormatForValue = string.Empty;
        }

        [DefaultValue("")]
        public string WaterMarkText
        {
            get { return waterMarkText; }
            set { waterMarkText = value ?? string.Empty; Invalidate(); }
        }

        public Color WaterMarkColor
        {
            get { return waterMarkColor; }
            set { waterMarkColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public bool UseAsNumericTextBox { get; set; }

        [DefaultValue(false)]
        public bool EnableNegativeNumber { get; set; }

        [DefaultValue(typeof(InputTypeEnum), "Text")]
        public InputTypeEnum InputType { get; set; }

        /// <summary>Largest whole number a whole-number box takes.</summary>
        public long MaxValue { get; set; }

        /// <summary>Largest number a decimal box takes.</summary>
        public double MaxDblValue { get; set; }

        /// <summary>Format of the number shown once a numeric box is left (empty: left as typed).</summary>
        public string Format { get; set; }

        /// <summary>The number in the box (0 when it holds none), as the callers put it into texts.</summary>
        public double Hodnota
        {
            get { return tpv.ValueHelpers.IsDouble2(Text); }
        }

        /// <summary>Format the callers give for the value; kept with the box.</summary>
        public string FormatForValue { get; set; }

        private static string Oddelovac
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; }
        }

        /// <summary>Whether the box checks typed characters at all.</summary>
        protected virtual bool KontrolovatVstup
        {
            get { return UseAsNumericTextBox && InputType != InputTypeEnum.Anything; }
        }

        /// <summary>Whether a text (whole or still being typed) is acceptable for the input type.</summary>
        protected virtual bool PovolenyText(string text)
        {
            bool celeCislo = InputType == InputTypeEnum.Integer;
            int i = 0;
            if (text.Length > 0 && text[0] == '-')
            {
                if (!EnableNegativeNumber) return false;
                i = 1;
            }
            bool oddelovac = false;
            for (; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsDigit(c)) continue;
                if (!celeCislo && !oddelovac && text.Substring(i).StartsWith(Oddelovac))
                {
                    oddelovac = true;
                    i += Oddelovac.Length - 1;
                    continue;
                }
                return false;
            }
            string cislo = text.TrimStart('-');
            if (cislo.Length == 0 || cislo == Oddelovac) return true;
            if (celeCislo)
            {
                long l;
                return long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.CurrentCulture, out l) && l <= MaxValue;
            }
            double d;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out d) && d <= MaxDblValue;
        }

        /// <summary>A typed decimal point or comma becomes the separator of the current culture.</summary>
        protected virtual char NahradZnak(char c)
        {
            if ((c == '.' || c == ',') && Oddelovac.Length == 1 && InputType != InputTypeEnum.Integer)
                return Oddelovac[0];
            return c;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!e.Handled && KontrolovatVstup && !char.IsControl(e.KeyChar))
            {
                char c = NahradZnak(e.KeyChar);
                string novy = Text.Substring(0, SelectionStart) + c + Text.Substring(SelectionStart + SelectionLength);
                if (!PovolenyText(novy))
                {
                    e.Handled = true;
                }
                else if (c != e.KeyChar)
                {
                    e.Handled = true;
                    SelectedText = c.ToString();
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            double d;
            if (UseAsNumericTextBox && !string.IsNullOrEmpty(Format)
                && double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
            {
                try { Text = d.ToString(Format, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            base.OnLeave(e);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && IsHandleCreated) // WM_PAINT
            {
                using (Graphics g = CreateGraphics())
                    Dokresli(g);
            }
        }

        /// <summary>Draws the border and, on an empty box without focus, the watermark.</summary>
        protected virtual void Dokresli(Graphics g)
        {
            if (BorderStyle == BorderStyle.FixedSingle)
            {
                using (Pen p = new Pen(borderColor))
                    g.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
            if (TextLength == 0 && !Focused && waterMarkText.Length > 0)
            {
                TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                if (TextAlign == HorizontalAlignment.Right) f |= TextFormatFlags.Right;
                else if (TextAlign == HorizontalAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
                Rectangle r = ClientRectangle;
                r.Inflate(-2, 0);
                TextRenderer.DrawText(g, waterMarkText, Font, r, waterMarkColor, f);
            }
        }
    }
}
