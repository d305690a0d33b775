using System;
using System.Data;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Výchozí rychlosti: editor nové rychlosti frmLisy_Rychlost_Edit (HistoryRychlost; název je text, rychlost desetinné číslo).</summary>
    [Collection("TpvEdit databaze")]
    public class LisyRychlostEditTests
    {
        [Fact]
        public void Nova_UlozeTextovyNazevARychlost()
        {
            frmLisy_Rychlost_Edit f = new frmLisy_Rychlost_Edit(new MyDataGridView());
            TpvEditDb.Pole<MyTextBox>(f, "txtNazevRychlost").Text = "Pomalá";
            TpvEditDb.Pole<MyTextBox>(f, "txtVychoziRychlost").Text = "12,5";
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(f, "btnNew")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            DataTable t = TpvEditDb.Tabulka("SELECT NazevRychlost FROM HistoryRychlost WHERE VychoziRychlost = 12.5");
            Assert.Equal("Pomalá", t.Rows[0][0]);
        }
    }
}
