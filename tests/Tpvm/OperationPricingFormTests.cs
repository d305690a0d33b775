using System;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Souhrn úkonů postupu (OperationPricingForm): řádek postupu se započte do sekce, jejíž klíč
    /// nese ve sloupci Column2.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class OperationPricingFormTests
    {
        [Fact]
        public void RadekSekce_SeZapocte()
        {
            tpv_m.Kalkulace.ucPostup u = new tpv_m.Kalkulace.ucPostup("CZK", new ItemDetails(), new ItemDetails(), false, false);
            DataGridView g = TpvEditDb.Pole<DataGridView>(u, "dgvOperace");
            g.AllowUserToAddRows = false;
            foreach (string s in new[] { "UsekVyroby", "Column2", "Column3", "Column4", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column18", "Column21", "Vedouci" })
                g.Columns.Add(s, s);
            g.Rows.Add();
            g["Column2", 0].Value = "Ukony_Autom";
            g["Column6", 0].Value = "1";

            using (OperationPricingForm f = new OperationPricingForm(u, "1"))
            {
                f.Show();

                // Druhý řádek souhrnu je sekce Ukony_Autom; Column2 v něm je počet započtených
                // řádků.
                Assert.Equal("1", Convert.ToString(TpvEditDb.Pole<DataGridView>(f, "dgv")["Column2", 1].Value));
            }
        }
    }
}
