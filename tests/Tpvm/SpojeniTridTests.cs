using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Třída prvního commitu připojená na místo, které zastupovala: ItemEditForm6 je dialog úkonu
    /// modulu profilů (frmProfily4).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class SpojeniTridTests
    {
        [Fact]
        public void Profily4_Plus_ItemEditForm6_OkZapiseUkon()
        {
            tpv_m.frmProfily4 modul = new tpv_m.frmProfily4();
            DataGridView g = TpvEditDb.Pole<DataGridView>(modul, "dgvOperace");

            // „+“ v neregistrované kopii: brána nic neotevře (dialog, který by se otevřel, test zavře).
            List<string> dialogy = new List<string>();
            Assert.Empty(TpvEditDb.Zavirej<OperationForm>(() => TpvEditDb.Klik(TpvEditDb.Pole<Button>(modul, "btnNovyUkon")), f => dialogy.Add(f.GetType().Name)));
            Assert.Empty(dialogy);
            Assert.Equal(0, g.Rows.Count);

            // Za branou: dialog, jak jej Zadani(-1) vytváří, modálně; Load se zastaví na skrytém
            // dotazu profilů, pak uživatel zvolí záložku sazby a potvrdí (nejdřív s chybou).
            ItemEditForm6 d = new ItemEditForm6(true, -1);
            d.SetKind(modul.id_Typ);
            Exception zastaveni = null;
            string chyba = null;
            DialogResult poChybe = DialogResult.None;
            System.Threading.ThreadExceptionEventHandler h = (s, e) => zastaveni = e.Exception;
            Timer uzivatel = new Timer { Interval = 100 };
            uzivatel.Tick += (a, e) =>
            {
                uzivatel.Stop();
                d.mainTabs.SelectedIndex = 2;
                d.rateBox.Text = "x";
                TpvEditDb.Volej(d, "OnPlaceholderClick", null, EventArgs.Empty);
                poChybe = d.DialogResult;
                chyba = TpvEditDb.Pole<ErrorProvider>(d, "errorProvider").GetError(d.rateBox);
                d.rateBox.Text = "12";
                TpvEditDb.Volej(d, "OnPlaceholderClick", null, EventArgs.Empty);
            };
            Application.ThreadException += h;
            uzivatel.Start();
            DialogResult vysledek;
            try { vysledek = d.ShowDialog(); }
            finally { Application.ThreadException -= h; uzivatel.Dispose(); }
            // zastavení na skrytém dotazu: přístupový bod vrací místo SQL jeho id, které SQLite odmítne u „-“
            Assert.True(zastaveni is Mono.Data.Sqlite.SqliteException && zastaveni.Message.Contains("near \"-\""), Convert.ToString(zastaveni));
            Assert.Equal(DialogResult.None, poChybe);
            Assert.NotEqual(string.Empty, chyba);
            Assert.Equal(DialogResult.OK, vysledek);
            TpvEditDb.Volej(modul, "ZapisUkon", -1, d);
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal(Convert.ToString(d.mainTabs.TabPages[2].Tag), Convert.ToString(g.Rows[0].Cells["OperationNumberColumn"].Value));
            Assert.Equal(d.mainTabs.TabPages[2].Text, Convert.ToString(g.Rows[0].Cells["OperationNameColumn"].Value));
            modul.Close();
        }
    }
}
