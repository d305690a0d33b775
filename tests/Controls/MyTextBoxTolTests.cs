using System;
using System.Globalization;
using System.Threading;
using TpvControls;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Lets a test type a string of keys into the box through its OnKeyPress handler via
    /// Psani.Napis and get back the resulting text.
    /// </summary>
    internal class PsanyTextBoxTol : MyTextBoxTol
    {
        internal string Napis(string klavesy) { return Psani.Napis(this, OnKeyPress, klavesy); }
    }

    [Collection("TpvControls")]
    public class MyTextBoxTolTests : IDisposable
    {
        /// <summary>
        /// The culture is thread-wide, so it is saved here and put back in Dispose; the collection
        /// keeps these tests from running alongside others in it.
        /// </summary>
        private readonly CultureInfo puvodni = Thread.CurrentThread.CurrentCulture;

        public MyTextBoxTolTests()
        {
            // Czech culture makes the comma the decimal separator, which every expected
            // "25,5"-style text below relies on.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = puvodni;
        }

        private static PsanyTextBoxTol Box(MyTextBoxTol.TypTolerance typ)
        {
            return new PsanyTextBoxTol { InputTypeTolerance = typ, UseAsNumericTextBox = true };
        }

        [Fact]
        public void DimensionWithToleranceFieldGivesNumberAndField()
        {
            PsanyTextBoxTol box = Box(MyTextBoxTol.TypTolerance.tol);
            // The leading "h" before any digit is refused, the point becomes a comma and the
            // trailing "x" is dropped.
            Assert.Equal("25,5h7", box.Napis("h25.5h7x"));
            Assert.Equal(25.5, box.Cislo);
            Assert.Equal("h7", box.TolerancniPole);
        }

        [Fact]
        public void ShaftFieldIsLowerCaseAndHoleFieldUpperCase()
        {
            // A CLK field is always lower case and a UIN field upper case, whatever case was
            // typed.
            Assert.Equal("40h6", Box(MyTextBoxTol.TypTolerance.CLK).Napis("40H6"));
            Assert.Equal("40H7", Box(MyTextBoxTol.TypTolerance.UIN).Napis("40h7"));
        }

        [Fact]
        public void StoredNumberAndFieldReadBack()
        {
            // A hyphen may separate the number from the field; text with no number gives Cislo -1.
            MyTextBoxTol box = new MyTextBoxTol { Text = "12-js6" };
            Assert.Equal(12, box.Cislo);
            Assert.Equal("js6", box.TolerancniPole);
            box.Text = "12";
            Assert.Equal(string.Empty, box.TolerancniPole);
            box.Text = "abc";
            Assert.Equal(-1, box.Cislo);
        }

        [Fact]
        public void ValueWithTolNeedsTheField()
        {
            // With IsValueWithTol a bare number counts as invalid (-1) until a tolerance field
            // follows it.
            MyTextBoxTol box = new MyTextBoxTol { IsValueWithTol = true, Text = "12" };
            Assert.Equal(-1, box.Cislo);
            box.Text = "12h7";
            Assert.Equal(12, box.Cislo);
        }

        [Fact]
        public void PercentEndsTheInput()
        {
            // Nothing typed after "%" is accepted.
            Assert.Equal("12,5%", Box(MyTextBoxTol.TypTolerance.procenta).Napis("12,5%3"));
        }

        [Fact]
        public void DeviationSigns()
        {
            // OnlyMAX allows only one leading sign, so the "-" after "+" is refused; Symetric
            // ignores a trailing "+".
            Assert.Equal("+0,1", Box(MyTextBoxTol.TypTolerance.OnlyMAX).Napis("+-0,1"));
            Assert.Equal("-0,1", Box(MyTextBoxTol.TypTolerance.MinusAndPlus).Napis("-0,1"));
            Assert.Equal("±0,1", Box(MyTextBoxTol.TypTolerance.Symetric).Napis("±0,1+"));
        }

        [Fact]
        public void WholeNumberAndLimit()
        {
            PsanyTextBoxTol box = Box(MyTextBoxTol.TypTolerance.IntegerNE);
            box.MaxValue = 50;
            // The comma is refused for IntegerNE, and the "1" would make 51, over MaxValue 50;
            // likewise "101" exceeds MaxDblValue 10.
            Assert.Equal("5", box.Napis("5,1"));
            PsanyTextBoxTol des = Box(MyTextBoxTol.TypTolerance.Price);
            des.MaxDblValue = 10;
            Assert.Equal("10", des.Napis("101"));
        }

        [Fact]
        public void NoToleranceTypeFollowsTheTextBoxRules()
        {
            PsanyTextBoxTol box = Box(MyTextBoxTol.TypTolerance.None);
            box.InputType = MyTextBox.InputTypeEnum.Integer;
            // With type None the InputType rules of MyTextBox apply, so "h" is refused for
            // Integer.
            Assert.Equal("7", box.Napis("7h"));
        }
    }
}
