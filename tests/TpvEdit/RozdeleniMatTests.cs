using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Správa skladů: frmRozdeleniMat, položky STO_RozdeleniMat pod skladem z STO_Sklady.</summary>
    [Collection("TpvEdit databaze")]
    public class RozdeleniMatTests
    {
        /// <summary>Přidání jako btnPridat_Click za bránou a InputBoxem: položka pod vybraný sklad.</summary>
        private static void Pridej(frmRozdeleniMat f, string nazev)
        {
            // Inserts the same row btnPridat_Click would, skipping its gate and InputBox, so the
            // test needs no dialog.
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "insert into STO_RozdeleniMat (Nazev, Zmeneno, Pocitac, Uzivatel, Prihlaseni, IdSklad) values (@NazevNovy, @Datum, @Pocitac, @Uzivatel, @Logon, @Sklad)";
            ado.AddParameter("@NazevNovy", nazev);
            ado.AddParameter("@Datum", System.DateTime.Now);
            // The row goes under whichever store the combo has selected. After OnLoad that is "0".
            ado.AddParameter("@Sklad", TpvEditDb.Pole<MyComboBox>(f, "cboxSklad").SelectedValue.ToString());
            ado.ExecuteCommand();
            // The grid is reloaded only by re-running the store selection handler. Without this
            // call Rows.Count stays stale.
            TpvEditDb.Volej(f, "sklad_SelectedIndexChanged", null, null);
        }

        [Fact]
        public void Seznam_OtevreSkladPridaDvaUpraviAOdstrani()
        {
            frmRozdeleniMat f = new frmRozdeleniMat();
            TpvEditDb.Volej(f, "OnLoad", System.EventArgs.Empty);
            MyComboBox sklad = TpvEditDb.Pole<MyComboBox>(f, "cboxSklad");
            Assert.Equal("0", sklad.SelectedValue.ToString());
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(f, "mDataGridList");
            Assert.NotNull(grid.DataSource);
            // Counts are taken relative to this baseline because the shared collection database
            // may already hold rows from other tests.
            int pred = grid.Rows.Count;

            Pridej(f, "Regál A");
            Pridej(f, "Regál B");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava (btnUpravit_Click za bránou): ItemID z mřížky, historie a nový název
            int id = int.Parse(TpvEditDb.Bunka(f, "mDataGridList", "columnItemId", TpvEditDb.Radek(f, "mDataGridList", "columnNazev", "Regál A")));
            AdoSQLite ado = new AdoSQLite();
            // The history copy is written before the update. That is why the history row still
            // holds the old name "Regál A".
            ado.SetQuery = ValueHelpers.GetQueryForSaveHistory("STO_RozdeleniMat");
            ado.AddParameter("@ItemID", id);
            ado.ExcecuteCommandTransaction();
            ado.SetQuery = "update STO_RozdeleniMat set Nazev = @Nazev, Zmeneno = @Datum, Pocitac = @Pocitac, Uzivatel = @Uzivatel, Prihlaseni = @Logon where ItemID = @ItemID";
            ado.AddParameter("@Nazev", "Regál C");
            ado.AddParameter("@ItemID", id);
            ado.ExcecuteCommandTransaction();
            // Both transactional commands are confirmed together. The reload and the history check
            // must come after this.
            ado.ConfirmTransaction();
            TpvEditDb.Volej(f, "sklad_SelectedIndexChanged", null, null);
            // The same ItemID is found under the new name, so the edit updated the row in place
            // instead of adding one.
            Assert.Equal(id.ToString(), TpvEditDb.Bunka(f, "mDataGridList", "columnItemId", TpvEditDb.Radek(f, "mDataGridList", "columnNazev", "Regál C")));
            Assert.Equal("Regál A", TpvEditDb.Tabulka("SELECT Nazev FROM STO_RozdeleniMat_history WHERE ItemID = " + id).Rows[0][0]);

            // odstranění (btnStorno_Click za bránou)
            ValueHelpers.StornoDbItem("STO_RozdeleniMat", id, true);
            TpvEditDb.Volej(f, "sklad_SelectedIndexChanged", null, null);
            // Two rows were added and one was cancelled, so "Regál B" remains.
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(f, "mDataGridList", "columnItemId", id.ToString()));
        }
    }
}
