using System;
using System.Reflection;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Dialog kalkulace (CalculationForm): seznam šablon (TemplateComboBox) z tabulky edzes.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class CalculationFormTests
    {
        // Načtení s výběrem (anglicky; český název skupiny bere z tabulky, kterou dotaz nepřipojí):
        // dotaz vrací jedinou tabulku, načtení projde a příznak ReadyFlag se vrátí.
        [Fact]
        public void SeznamSablon_SVyberem_VratiPriznakReady()
        {
            int puvodni = App.Jazyk;
            try
            {
                App.Jazyk = 2;
                using (CalculationForm f = (CalculationForm)Activator.CreateInstance(typeof(CalculationForm), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { "x", 1, string.Empty }, null))
                {
                    TpvEditDb.Nastav(f, "ReadyFlag", true);
                    TpvEditDb.Volej(f, "LoadReasonCombo", true);

                    Assert.True(TpvEditDb.Pole<bool>(f, "ReadyFlag"));
                }
            }
            finally
            {
                App.Jazyk = puvodni;
            }
        }
    }
}
