using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TpvControls;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Typing into the program's text boxes: each key goes through the box's own key check
    /// and, when the box does not refuse it, lands where a text box puts it.</summary>
    internal static class Psani
    {
        /// <summary>
        /// Keys marked Handled are dropped. The rest replace the selection at the caret, which ends
        /// up after each insert, so the text builds up in typing order.
        /// </summary>
        internal static string Napis(TextBox box, Action<KeyPressEventArgs> onKeyPress, string klavesy)
        {
            foreach (char c in klavesy)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                onKeyPress(e);
                if (!e.Handled) box.SelectedText = c.ToString();
            }
            return box.Text;
        }
    }

    internal class PsanyTextBox : MyTextBox
    {
        internal string Napis(string klavesy) { return Psani.Napis(this, OnKeyPress, klavesy); }
        internal void Opust() { OnLeave(EventArgs.Empty); }
    }

    /// <summary>
    /// Sharing a collection with the grid tests makes xUnit run them one after another, so the
    /// culture switch below cannot leak into a parallel test.
    /// </summary>
    [Collection("TpvControls")]
    public class MyTextBoxTests : IDisposable
    {
        private readonly CultureInfo puvodni = Thread.CurrentThread.CurrentCulture;

        public MyTextBoxTests()
        {
            // Under cs-CZ the decimal separator is a comma, which every expected string below
            // relies on.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = puvodni;
        }

        private static PsanyTextBox Box(MyTextBox.InputTypeEnum typ, bool cislo = true)
        {
            return new PsanyTextBox { InputType = typ, UseAsNumericTextBox = cislo };
        }

        [Fact]
        public void NumericBoxTakesADecimalNumberWithTheCultureSeparator()
        {
            PsanyTextBox box = Box(MyTextBox.InputTypeEnum.Text);
            // "x" and "." are refused, while the comma is accepted as the separator.
            Assert.Equal("3,51", box.Napis("3x.5,1"));
        }

        [Fact]
        public void TextBoxTakesAnything()
        {
            Assert.Equal("Nazev 1.5-a", Box(MyTextBox.InputTypeEnum.Integer, false).Napis("Nazev 1.5-a"));
            Assert.Equal("abc,-1", Box(MyTextBox.InputTypeEnum.nocontrol).Napis("abc,-1"));
        }

        [Fact]
        public void WholeNumberBoxRefusesTheSeparatorAndLetters()
        {
            Assert.Equal("125", Box(MyTextBox.InputTypeEnum.Integer).Napis("12a.,5"));
            Assert.Equal("7", Box(MyTextBox.InputTypeEnum.ONLY_NUMBER).Napis("7,"));
        }

        [Fact]
        public void SynonymsShareTheirKind()
        {
            // These enum names share one underlying value.
            Assert.Equal(MyTextBox.InputTypeEnum.Integer, MyTextBox.InputTypeEnum.NumbersOnly);
            Assert.Equal(MyTextBox.InputTypeEnum.Decimal, MyTextBox.InputTypeEnum.decimalInput);
            Assert.Equal("2,5", Box(MyTextBox.InputTypeEnum.Cena).Napis("2,5"));
        }

        [Fact]
        public void MinusOnlyWhenEnabledAndOnlyInFront()
        {
            PsanyTextBox bez = Box(MyTextBox.InputTypeEnum.Double);
            Assert.Equal("4", bez.Napis("-4"));
            PsanyTextBox s = Box(MyTextBox.InputTypeEnum.Double);
            s.EnableNegativeNumber = true;
            // The second minus is refused because it is not in front.
            Assert.Equal("-4", s.Napis("-4-"));
        }

        [Fact]
        public void LimitsRefuseTheKeyThatWouldExceedThem()
        {
            PsanyTextBox cele = Box(MyTextBox.InputTypeEnum.Integer);
            cele.MaxValue = 100;
            // The fourth key would make 1000, above 100, so it is dropped.
            Assert.Equal("100", cele.Napis("1000"));
            PsanyTextBox des = Box(MyTextBox.InputTypeEnum.Decimal);
            des.MaxDblValue = 9.5;
            // "9,6" would exceed 9.5, so the 6 is dropped and the 5 gives "9,5".
            Assert.Equal("9,5", des.Napis("9,65"));
        }

        [Fact]
        public void NumericBoxIsFormattedWhenLeft()
        {
            PsanyTextBox box = Box(MyTextBox.InputTypeEnum.Decimal);
            // Under cs-CZ, "0.00" formats 2.5 as "2,50".
            box.Format = "0.00";
            box.Napis("2,5");
            box.Opust();
            Assert.Equal("2,50", box.Text);
        }
    }
}
