using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Časy ohybu podle délky: seznam frmPanelOhyb_CasDelka a editor frmPanelOhyb_CasDelka_Edit
    /// (tabulka panel_ohyb_cas_delka; popis se čte ze sloupce jazyka programu).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class PanelOhybCasDelkaEditorTests
    {
        /// <summary>
        /// The boxes are looked up by name in f.Controls, which holds only top-level controls. The
        /// description goes into txtdescriptionRU.
        /// </summary>
        private static DialogResult Uloz(frmPanelOhyb_CasDelka_Edit f, string poradi, string popis, string minuty, string koef)
        {
            f.Controls["txtporadi"].Text = poradi;
            f.Controls["txtdescriptionRU"].Text = popis;
            f.Controls["txtminutes_per_meter"].Text = minuty;
            f.Controls["txtcoefficient"].Text = koef;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmPanelOhyb_CasDelka seznam = new frmPanelOhyb_CasDelka();
            TpvEditDb.Volej(seznam, "frmPanelOhyb_CasDelka_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dgrZaznamy");
            int pred = grid.Rows.Count;

            // The poradi values 901 and 902 serve as lookup keys for the rows. "1,5" is typed with
            // a decimal comma.
            Assert.Equal(DialogResult.OK, Uloz(new frmPanelOhyb_CasDelka_Edit(), "901", "do 1 m", "2", "1"));
            Assert.Equal(DialogResult.OK, Uloz(new frmPanelOhyb_CasDelka_Edit(), "902", "nad 1 m", "3", "1,5"));
            frmPanelOhyb_CasDelka_Edit chybna = new frmPanelOhyb_CasDelka_Edit();
            // A non-numeric minutes value must be refused, with the error shown on
            // txtminutes_per_meter.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "903", "chyba", "hodně", "1"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtminutes_per_meter"]));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            int r = TpvEditDb.Radek(seznam, "dgrZaznamy", "poradi", "902");
            // The description typed into txtdescriptionRU comes back in the popis_criteria column.
            Assert.Equal("nad 1 m", TpvEditDb.Bunka(seznam, "dgrZaznamy", "popis_criteria", r));

            // úprava jako EditRadku: hodnoty z řádku mřížky, popis včetně
            r = TpvEditDb.Radek(seznam, "dgrZaznamy", "poradi", "901");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dgrZaznamy", "id_panel_ohyb_cas_delka", r));
            // The constructor takes the id, poradi and description as text, and minutes and
            // coefficient as doubles, all from the grid row.
            frmPanelOhyb_CasDelka_Edit uprava = new frmPanelOhyb_CasDelka_Edit(id, TpvEditDb.Bunka(seznam, "dgrZaznamy", "poradi", r),
                TpvEditDb.Bunka(seznam, "dgrZaznamy", "popis_criteria", r), double.Parse(TpvEditDb.Bunka(seznam, "dgrZaznamy", "minutes_per_meter", r)),
                double.Parse(TpvEditDb.Bunka(seznam, "dgrZaznamy", "coefficient", r)));
            // The editor must show the description it received before anything is saved.
            Assert.Equal("do 1 m", uprava.Controls["txtdescriptionRU"].Text);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "901", "do 1 m", "2,5", "1"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(2.5, double.Parse(TpvEditDb.Bunka(seznam, "dgrZaznamy", "minutes_per_meter", TpvEditDb.Radek(seznam, "dgrZaznamy", "poradi", "901"))));
            // The grid and the table must both hold the new value of 2.5.
            Assert.Equal(2.5, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT minutes_per_meter FROM panel_ohyb_cas_delka WHERE id_panel_ohyb_cas_delka = " + id).Rows[0][0]));

            // odstranění (OdstranitRadek za bránou)
            ValueHelpers.StornoDbItem("panel_ohyb_cas_delka", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "dgrZaznamy", "poradi", "901"));
            // The row is removed from the table, not just hidden from the grid.
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT * FROM panel_ohyb_cas_delka WHERE id_panel_ohyb_cas_delka = " + id).Rows.Count);
        }
    }
}
