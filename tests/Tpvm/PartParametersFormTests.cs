/*
 * Calls OpenYieldDialog on PartParametersForm while Zavirej closes the frmVyteznostPlechu it shows
 * and captures its InputParameters, expecting the second tab's start and end values as the last
 * two fields.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Parametry dílu (PartParametersForm): dialog výtěžnosti z druhé záložky dostane počáteční
    /// i koncovou hodnotu.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class PartParametersFormTests
    {
        [Fact]
        public void Vyteznost_DostanePocatekIKonec()
        {
            PartParametersForm f = new PartParametersForm("x", string.Empty, 0, true, false);
            f.Tab2StartValue.Text = "50";
            f.Tab2EndValue.Text = "40";
            string parametry = null;
            TpvEditDb.Zavirej<tpv_m.frmVyteznostPlechu>(() => TpvEditDb.Volej(f, "OpenYieldDialog", null, EventArgs.Empty), o => parametry = o.InputParameters);

            Assert.Equal(";;50;40", parametry);
        }
    }
}
