using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Konfigurace pokladních bonusů (ParameterEditForm): kontrola zadání na záložkách.</summary>
    [Collection("TpvEdit databaze")]
    public class ParameterEditFormTests
    {
        // Záložka BP: platné číslo žíly projde kontrolou, text, který není číslo, ne.
        [Fact]
        public void ZilaBP_Cislo_Projde()
        {
            ParameterEditForm f = new ParameterEditForm(new List<string>());
            f.MainTabControl.SelectedTab = TpvEditDb.Pole<TabPage>(f, "primaryTab");
            f.PrimaryToleranceTextBox.Text = "120";
            Assert.True((bool)TpvEditDb.Volej(f, "ValidateInput"));

            f.PrimaryToleranceTextBox.Text = "abc";
            Assert.False((bool)TpvEditDb.Volej(f, "ValidateInput"));
        }

        // Pauza: vteřiny s apostrofem tisíců (3'600) kontrola přečte jako číslo a nespadne.
        [Fact]
        public void Pauza_VterinySApostrofem_Projde()
        {
            ParameterEditForm f = new ParameterEditForm(new List<string>());
            f.MainTabControl.SelectedTab = TpvEditDb.Pole<TabPage>(f, "septenaryTab");
            f.SeptenaryCodeTextBox.Text = "1";
            f.SeptenaryMinTextBox.Text = "1'800";
            f.SeptenaryMaxTextBox.Text = "3'600";

            Assert.True((bool)TpvEditDb.Volej(f, "ValidateInput"));
        }
    }
}
