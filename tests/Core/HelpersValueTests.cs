using System;
using Xunit;

namespace tpv.Tests
{
    public class HelpersValueTests
    {
        [Theory]
        [InlineData("1,5", 1.5)]
        [InlineData("1.5", 1.5)]
        [InlineData(" 12 ", 12.0)]
        [InlineData("-0,25", -0.25)]
        [InlineData("1 000,5", 1000.5)]
        public void IsDouble2_ReadsDecimalCommaAndPoint(string text, double expected)
        {
            Assert.True(ValueHelpers.IsDouble(text));
            Assert.Equal(expected, ValueHelpers.IsDouble2(text, -1d), 10);
        }

        [Theory]
        [InlineData("")]
        [InlineData(null)]
        [InlineData("abc")]
        [InlineData("1,2,3")]
        [InlineData("1.5.")]
        public void EmptyOrWrongNumber_GivesDefault(string text)
        {
            Assert.False(ValueHelpers.IsDouble(text));
            Assert.Equal(7d, ValueHelpers.IsDouble2(text, 7d));
        }

        [Fact]
        public void IsDouble2_OnCellValues_AndAsExtension()
        {
            // DBNull gives 0 when no default is passed; a boxed int is read as a number.
            Assert.Equal(0d, ValueHelpers.IsDouble2(DBNull.Value));
            Assert.Equal(3d, ValueHelpers.IsDouble2(3));
            Assert.Equal(2.25, "2,25".IsDouble2());
        }

        [Theory]
        [InlineData("42", 42)]
        [InlineData("-3", -3)]
        [InlineData("1,5", -1)]
        [InlineData("1.5", -1)]
        [InlineData("", -1)]
        [InlineData("x", -1)]
        public void IsInteger2_OnlyWholeNumbers(string text, int expected)
        {
            Assert.Equal(expected, ValueHelpers.IsInteger2(text, -1, true));
            // -1 is both the failure value and a valid integer, so IsInteger is expected true only
            // for a parsed value or the literal "-1".
            Assert.Equal(expected != -1 || text == "-1", ValueHelpers.IsInteger(text));
        }

        [Fact]
        public void IsDecimal2_And_IsDoubleCz()
        {
            Assert.Equal(2.5m, ValueHelpers.IsDecimal2("2,5", 0m));
            Assert.Equal(9m, ValueHelpers.IsDecimal2("", 9m));
            Assert.True(ValueHelpers.IsDoubleCz("3,75"));
            // IsDoubleCz accepts only the comma.
            Assert.False(ValueHelpers.IsDoubleCz("3.75"));
        }

        [Fact]
        public void NullSafeToString_And_ReturnBoolean()
        {
            Assert.Equal(string.Empty, ValueHelpers.NullSafeToString(null));
            Assert.Equal(string.Empty, DBNull.Value.NullSafeToString());
            Assert.True(ValueHelpers.ReturnBoolean("True"));
            Assert.True(ValueHelpers.ReturnBoolean("1", false));
            Assert.False(ValueHelpers.ReturnBoolean("0", true));
            // Unreadable text returns the supplied default.
            Assert.True(ValueHelpers.ReturnBoolean("nevím", true));
            Assert.False(ValueHelpers.IsBoolean("nevím"));
        }

        [Fact]
        public void RemoveLastString_AndSheetName()
        {
            Assert.Equal("a, b", ValueHelpers.RemoveLastString("a, b, ", ", "));
            // ":" and "/" are removed, and names are cut to 31 characters, the Excel sheet name
            // limit.
            Assert.Equal("List 12", ValueHelpers.nazevListuProExcel("List: 1/2"));
            Assert.Equal(31, ValueHelpers.nazevListuProExcel(new string('x', 40)).Length);
        }
    }
}
