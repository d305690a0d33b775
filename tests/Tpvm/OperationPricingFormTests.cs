/*
 * Builds a ucPostup whose dgvOperace grid gets only the named columns, fills its rows and opens
 * OperationPricingForm over it. Each test calls Show before acting. Most tests then read the
 * form's summary grid dgv to see whether a row was counted into its section and what price it got.
 * One test instead clicks the preview menu and records which windows opened.
 */
using System;
using System.Collections.Generic;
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
        // Postup s prázdnou mřížkou úkonů, jejíž sloupce souhrn čte.
        private static tpv_m.Kalkulace.ucPostup NovyPostup()
        {
            tpv_m.Kalkulace.ucPostup u = new tpv_m.Kalkulace.ucPostup("CZK", new ItemDetails(), new ItemDetails(), false, false);
            DataGridView g = TpvEditDb.Pole<DataGridView>(u, "dgvOperace");
            // Without this the grid's new-row placeholder would be one more row for the summary to
            // walk over.
            g.AllowUserToAddRows = false;
            // Header text equals the name; only the names matter, since the tests and the summary
            // address cells as g["Column2", 0].
            foreach (string s in new[] { "UsekVyroby", "Column2", "Column3", "Column4", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column18", "Column21", "Vedouci" })
                g.Columns.Add(s, s);
            return u;
        }

        [Fact]
        public void RadekSekce_SeZapocte()
        {
            tpv_m.Kalkulace.ucPostup u = NovyPostup();
            DataGridView g = TpvEditDb.Pole<DataGridView>(u, "dgvOperace");
            g.Rows.Add();
            g["Column2", 0].Value = "Ukony_Autom";
            // One operation here; the next test leaves Column6 unset to cover the blank case.
            g["Column6", 0].Value = "1";

            using (OperationPricingForm f = new OperationPricingForm(u, "1"))
            {
                f.Show();

                // Druhý řádek souhrnu je sekce Ukony_Autom; Column2 v něm je počet započtených
                // řádků.
                Assert.Equal("1", Convert.ToString(TpvEditDb.Pole<DataGridView>(f, "dgv")["Column2", 1].Value));
            }
        }

        // Prázdný počet úkonů (Column6) se počítá jako 0: přepočet nespadne a řádek se započte.
        [Fact]
        public void PrazdnyPocetUkonu_NeshodiPrepocet()
        {
            tpv_m.Kalkulace.ucPostup u = NovyPostup();
            DataGridView g = TpvEditDb.Pole<DataGridView>(u, "dgvOperace");
            g.Rows.Add();
            g["Column2", 0].Value = "Ukony_Autom";

            using (OperationPricingForm f = new OperationPricingForm(u, "1"))
            {
                f.Show();

                // Same expected count as with Column6 set to "1": a blank count does not drop the
                // row.
                Assert.Equal("1", Convert.ToString(TpvEditDb.Pole<DataGridView>(f, "dgv")["Column2", 1].Value));
            }
        }

        // Menu "Náhled" ukáže náhled tisku (okno DGVPrinterNahled), netiskne.
        [Fact]
        public void MenuNahled_UkazeNahled()
        {
            using (OperationPricingForm f = new OperationPricingForm(NovyPostup(), "1"))
            {
                f.Show();
                List<string> okna = new List<string>();
                // If the click shows a window modally it does not return until that window closes;
                // the timer ticks through the message loop, records the Name of every form other
                // than f and closes it.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (o, e) =>
                {
                    // The open forms are copied into a new list before closing, so closing does
                    // not alter the sequence being enumerated.
                    foreach (Form o2 in new List<Form>(TpvEditDb.OtevreneFormy()))
                        if (o2 != f) { okna.Add(o2.Name); o2.Close(); }
                };
                t.Start();
                // The timer is stopped and disposed even if the click throws, so it cannot go on
                // closing forms in later tests.
                try { TpvEditDb.Pole<ToolStripMenuItem>(f, "ZobrazitNVtiskuToolStripMenuItem").PerformClick(); }
                finally { t.Stop(); t.Dispose(); }

                Assert.Contains("DGVPrinterNahled", okna);
            }
        }

        // Sekce "Do haly": přirážka dokupovaných úkonů bere koeficient procesu (skudl_proceso),
        // ne koeficient startu tahu.
        [Fact]
        public void DoHaly_PrirazkaZKoeficientuProcesu()
        {
            AdoSQLite ado = new AdoSQLite();
            // skudl_proceso gets 0.5 and skudl_vystupu 0, so the expected 50 % markup can only
            // come from the process table.
            ado.SetQuery = "INSERT INTO skudl_proceso (id, koeficient) VALUES (1, 0.5); INSERT INTO skudl_vystupu (id, koeficient) VALUES (1, 0); INSERT INTO skudl VALUES (0, 0.1, 0, 0, 1, 1, 1, 1)";
            ado.ExecuteCommand();
            tpv_m.Kalkulace.ucPostup u = NovyPostup();
            DataGridView g = TpvEditDb.Pole<DataGridView>(u, "dgvOperace");
            g.Rows.Add();
            g["Column2", 0].Value = "Ukony_Externi";
            g["Column4", 0].Value = "2";
            g["Column6", 0].Value = "1";
            // Column4 = 2, Column11 = 10 and one operation give 2 × 10 × 1 = 20 per piece, plus 50
            // % = 30; with numPocKs at 2 the expected price would be 60.
            g["Column11", 0].Value = "10";

            using (OperationPricingForm f = new OperationPricingForm(u, "1"))
            {
                f.Show();
                ComboBox typ = TpvEditDb.Pole<ComboBox>(f, "CategoryComboBox");
                typ.SelectedIndex = 1;
                // Index 1 is selected only while Column9 of summary row 5 is read, then index 0 is
                // restored.
                string cena = TpvEditDb.Bunka(f, "dgv", "Column9", 5);
                typ.SelectedIndex = 0;

                // 2 min × 10 × 1 úkon × počet kusů, plus 50 %.
                Assert.Equal(30d * (double)TpvEditDb.Pole<NumericUpDown>(u, "numPocKs").Value, Convert.ToDouble(cena));
            }
        }
    }
}
