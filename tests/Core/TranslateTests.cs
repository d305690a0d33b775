using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// App.Jazyk is process-wide, so every test that sets it shares this collection and does not
    /// run in parallel with the others.
    /// </summary>
    [Collection("App.Jazyk")]
    public class TranslateTests
    {
        [Fact]
        public void LngM_FollowsAppJazyk()
        {
            // The finally block restores the old language so later tests start with the language
            // they expect.
            int puvodni = App.Jazyk;
            try
            {
                App.Jazyk = 0;
                Assert.Equal("Uložit", Translate.LngM("Uložit", "Save"));
                App.Jazyk = 2;
                Assert.Equal("Save", Translate.LngM("Uložit", "Save"));
                // With Jazyk 2, an empty English text falls back to the Czech one, the same as
                // when no English text is given.
                Assert.Equal("Uložit", Translate.LngM(cs: "Uložit", en: ""));
                Assert.Equal("Uložit", Translate.LngM("Uložit"));
            }
            finally
            {
                App.Jazyk = puvodni;
            }
        }

        [Fact]
        public void WordProperties_FollowAppJazyk()
        {
            int puvodni = App.Jazyk;
            try
            {
                App.Jazyk = 0;
                string cs = Translate.Delka;
                App.Jazyk = 1;
                Assert.NotEqual(cs, Translate.Delka);
            }
            finally
            {
                App.Jazyk = puvodni;
            }
        }

        [Fact]
        public void NumberedText_IsTokenOfTheIds()
        {
            Assert.Equal("13.34", Translate.Text(13, 34));
            Assert.Equal("9", Translate.Msg(9));
        }
    }
}
