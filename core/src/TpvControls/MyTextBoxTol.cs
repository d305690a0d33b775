using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TpvControls
{
    /// <summary>Text box for a dimension with its tolerance: a number (Cislo), optionally followed by a
    /// tolerance field such as "h7" (TolerancniPole), e.g. "25h7" or "25-h7". InputTypeTolerance says
    /// what may be typed; with None the rules of MyTextBox apply.</summary>
    public class MyTextBoxTol : MyTextBox
    {
        /// <summary>Kind of tolerance input. The callers' names for the same kind share a value.</summary>
        public enum TypTolerance
        {
            /// <summary>No tolerance rule (the rules of MyTextBox).</summary>
            None = 0,
            /// <summary>A decimal number.</summary>
            hodnota = 1, Decimal = 1, FloatNumber = 1, Number = 1, Price = 1, Currency = 1,
            /// <summary>A whole number.</summary>
            Integer = 2, IntegerNE = 2,
            /// <summary>A number of percent, optionally ending with %.</summary>
            procenta = 3, Procenta = 3, hodnotaprocenta = 3,
            /// <summary>An upper deviation: a number, optionally with a leading +.</summary>
            Plus = 4, OnlyMAX = 4,
            /// <summary>A deviation with its sign: +, - or ± before the number.</summary>
            PlusMinus = 5, MinusAndPlus = 5, Symetric = 5,
            /// <summary>A number with a tolerance field of any case (h7, H7, js6).</summary>
            tol = 6, Toleranc = 6, Nacet_OracNemet = 6,
            /// <summary>A number with the tolerance field of a shaft, in lower case (h7).</summary>
            CLK = 7,
            /// <summary>A number with the tolerance field of a hole, in upper case (H7).</summary>
            UIN = 8
        }

        private TypTolerance inputTypeTolerance = TypTolerance.None;

        [DefaultValue(typeof(TypTolerance), "None")]
        public TypTolerance InputTypeTolerance
        {
            get { return inputTypeTolerance; }
            set { inputTypeTolerance = value; }
        }

        /// <summary>The text must carry the tolerance field after the number; without it Cislo is -1.</summary>
        [DefaultValue(false)]
        public bool IsValueWithTol { get; set; }

        private static string Oddelovac
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; }
        }

        private static readonly Regex rxCislo = new Regex(@"^\s*([+\-±]?)(\d+(?:[.,]\d*)?|[.,]\d+)\s*%?");

        /// <summary>The number at the start of the text; -1 when the text does not start with one.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Cislo
        {
            get
            {
                Match m = rxCislo.Match(Text);
                if (!m.Success) return -1d;
                double d;
                string s = m.Groups[2].Value.Replace(".", Oddelovac).Replace(",", Oddelovac);
                if (!double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return -1d;
                if (IsValueWithTol && TolerancniPole == string.Empty) return -1d;
                return m.Groups[1].Value == "-" ? -d : d;
            }
        }

        /// <summary>The tolerance field after the number (e.g. "h7"); empty when there is none.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TolerancniPole
        {
            get
            {
                Match m = rxCislo.Match(Text);
                if (!m.Success) return string.Empty;
                string zbytek = Text.Substring(m.Length).Trim().TrimStart('-', ' ');
                return zbytek.Length > 0 && char.IsLetter(zbytek[0]) ? zbytek : string.Empty;
            }
        }

        protected override bool KontrolovatVstup
        {
            get { return inputTypeTolerance != TypTolerance.None || base.KontrolovatVstup; }
        }

        protected override char NahradZnak(char c)
        {
            switch (inputTypeTolerance)
            {
                case TypTolerance.None: return base.NahradZnak(c);
                case TypTolerance.Integer: return c;
                case TypTolerance.CLK: c = char.ToLower(c); break;
                case TypTolerance.UIN: c = char.ToUpper(c); break;
            }
            if ((c == '.' || c == ',') && Oddelovac.Length == 1) return Oddelovac[0];
            return c;
        }

        protected override bool PovolenyText(string text)
        {
            if (inputTypeTolerance == TypTolerance.None) return base.PovolenyText(text);
            string n = inputTypeTolerance == TypTolerance.Integer ? @"\d*" : @"\d*(?:" + Regex.Escape(Oddelovac) + @"\d*)?";
            string minus = EnableNegativeNumber ? "-?" : "";
            string n1 = @"(?:\d+(?:" + Regex.Escape(Oddelovac) + @"\d*)?|" + Regex.Escape(Oddelovac) + @"\d*)";
            string vzor;
            switch (inputTypeTolerance)
            {
                case TypTolerance.procenta: vzor = minus + n + "%?"; break;
                case TypTolerance.Plus: vzor = @"\+?" + n; break;
                case TypTolerance.PlusMinus: vzor = "[+\\-±]?" + n; break;
                case TypTolerance.tol: vzor = "(?:" + n1 + "(?:[ -]?(?:[a-zA-Z]{1,3}\\d{0,2})?)?)?"; break;
                case TypTolerance.CLK: vzor = "(?:" + n1 + "(?:[ -]?(?:[a-z]{1,3}\\d{0,2})?)?)?"; break;
                case TypTolerance.UIN: vzor = "(?:" + n1 + "(?:[ -]?(?:[A-Z]{1,3}\\d{0,2})?)?)?"; break;
                default: vzor = minus + n; break;
            }
            if (!Regex.IsMatch(text, "^" + vzor + "$")) return false;
            Match m = rxCislo.Match(text);
            if (!m.Success) return true;
            string s = m.Groups[2].Value.Replace(".", Oddelovac).Replace(",", Oddelovac);
            double d;
            if (!double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return true;
            return inputTypeTolerance == TypTolerance.Integer ? d <= MaxValue : d <= MaxDblValue;
        }
    }
}
