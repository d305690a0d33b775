using System;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Pokročilé nastavení (ItemLookupForm): náhled vybrané kontroly.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class ItemLookupFormTests
    {
        // Vybraná kontrola bez souboru nastavení (NULL): náhled ukáže její obsah a nic nespadne.
        [Fact]
        public void Nahled_KontrolaBezSouboruNastaveni()
        {
            ItemLookupForm f = new ItemLookupForm();
            DataGridView casy = TpvEditDb.Pole<DataGridView>(f, "SavedTimesGrid");
            DataGridView kontroly = TpvEditDb.Pole<DataGridView>(f, "DetailsGrid");
            kontroly.SelectionChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "OnDetailsSelectionChanged");
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO SETTINGS (pracovnepole, TIMEDATA, control, SETTINGFILES, SUBORFILES) VALUES ('', 'T9', 'c', NULL, 'obsah')";
            ado.ExecuteCommand();
            casy.Rows.Add("T9");
            casy.Rows[0].Selected = true;
            kontroly.Rows[0].Selected = true;

            TpvEditDb.Volej(f, "OnDetailsSelectionChanged", null, EventArgs.Empty);

            Assert.Equal("obsah", TpvEditDb.Pole<TextBox>(f, "PreviewTextBox").Text);
        }
    }
}
