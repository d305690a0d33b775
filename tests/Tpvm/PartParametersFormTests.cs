using System;
using System.Collections.Generic;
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
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += (a, e) =>
            {
                foreach (Form o in new List<Form>(TpvEditDb.OtevreneFormy()))
                {
                    if (o is tpv_m.frmVyteznostPlechu)
                    {
                        parametry = ((tpv_m.frmVyteznostPlechu)o).InputParameters;
                        o.Close();
                    }
                }
            };
            t.Start();
            try { TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "OpenYieldDialog", null, EventArgs.Empty)); }
            finally { t.Stop(); t.Dispose(); }

            Assert.Equal(";;50;40", parametry);
        }
    }
}
