using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Manipulační koeficienty: seznam frmManipulace_Koef (tabulka Const.TABLE_msKoefCistky = KoefCistky,
    /// pohled na MANIPULACE) a editor frmManipulace_Koef_Edit (tabulka Manipulace).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class ManipulaceKoefEditorTests
    {
        /// <summary>
        /// The same type is passed to the list and to every editor so that they work on the same
        /// records.
        /// </summary>
        private const int Typ = 60;

        private static frmManipulace_Koef_Edit Otevri(int id)
        {
            frmManipulace_Koef_Edit f = new frmManipulace_Koef_Edit(id, Typ);
            // OnLoad must run before the fields are filled. For an existing id it loads that row
            // into the fields.
            TpvEditDb.Volej(f, "OnLoad", System.EventArgs.Empty);
            return f;
        }

        private static DialogResult Uloz(frmManipulace_Koef_Edit f, string nazev, string odmena1, string odmena2)
        {
            // The field names differ from what they hold: edtHodnota2 takes the name, edtHodnota
            // the first reward and edtNazev the second.
            TpvEditDb.Pole<MyTextBox>(f, "edtHodnota2").Text = nazev;
            TpvEditDb.Pole<MyTextBox>(f, "edtHodnota").Text = odmena1;
            TpvEditDb.Pole<MyTextBox>(f, "edtNazev").Text = odmena2;
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(f, "btnOk")));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmManipulace_Koef seznam = new frmManipulace_Koef(Typ);
            TpvEditDb.Volej(seznam, "frmManipulace_Koef_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "grdZaznamy");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(Otevri(-1), "Jeřáb", "1,1", "1,2"));
            Assert.Equal(DialogResult.OK, Uloz(Otevri(-1), "Vozík", "1,3", "1,4"));
            frmManipulace_Koef_Edit chybna = Otevri(-1);
            // An empty first reward is refused, and the error is attached to edtHodnota.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Ručně", "", "1"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "myErrorProv").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "edtHodnota")));
            // "Vozík" was saved above, so a second record with that name is refused. The count
            // below shows it added nothing.
            Assert.NotEqual(DialogResult.OK, Uloz(Otevri(-1), "Vozík", "1", "1"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava jako btnUpravit_Click: editor dostane id řádku a v Load ho načte (Tables[1])
            int id = int.Parse(TpvEditDb.Bunka(seznam, "grdZaznamy", "id_Koefcistky", TpvEditDb.Radek(seznam, "grdZaznamy", "koef_Nazev", "Vozík")));
            frmManipulace_Koef_Edit uprava = Otevri(id);
            Assert.Equal("Vozík", TpvEditDb.Pole<MyTextBox>(uprava, "edtHodnota2").Text);
            Assert.Equal(1.4, double.Parse(TpvEditDb.Pole<MyTextBox>(uprava, "edtNazev").Text));
            // The first reward is passed back as loaded. Only the name and the second reward
            // change.
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Vozík velký", TpvEditDb.Pole<MyTextBox>(uprava, "edtHodnota").Text, "1,5"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // An edit updates the record in place and adds no row.
            Assert.Equal(pred + 2, grid.Rows.Count);
            int r = TpvEditDb.Radek(seznam, "grdZaznamy", "koef_Nazev", "Vozík velký");
            Assert.Equal(id.ToString(), TpvEditDb.Bunka(seznam, "grdZaznamy", "id_Koefcistky", r));
            // After the edit the record carries the current machine name.
            Assert.Equal(System.Environment.MachineName, TpvEditDb.Bunka(seznam, "grdZaznamy", "koef_Pocitac", r));
            Assert.Equal(1.5, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Koef_Odmena2 FROM Manipulace WHERE ID = " + id).Rows[0][0]));
            // The history keeps the name from before the edit.
            Assert.Equal("Vozík", TpvEditDb.Tabulka("SELECT Nazev FROM MANIPULACE_history WHERE ID = " + id).Rows[0][0]);

            // odstranění (btnStorno_Click za bránou): jeho kontrola přiřazení v Const.TABLE_cKoefMsPrirazeni (databáze
            // uložených výpočtů) u nepřiřazeného koeficientu nic nenajde, pak storno
            SaveReopenTests.UlozeneVypoctyDb();
            AdoSQLiteSaveDb prirazeni = new AdoSQLiteSaveDb(false, false);
            // This is the same check btnStorno_Click runs, with IdTab 45. A coefficient that was
            // never assigned must give no rows.
            prirazeni.SetQuery = " SELECT * FROM " + Const.TABLE_cKoefMsPrirazeni +
                " WHERE " + Const.TABLE_cKoefMsPrirazeni + ".idKoefCistky = @param1 AND " + Const.TABLE_cKoefMsPrirazeni + ".IdTab = @param2";
            prirazeni.AddParameter("param1", id);
            prirazeni.AddParameter("param2", 45);
            Assert.Equal(0, prirazeni.ReturnDataSet().Tables[0].Rows.Count);
            // Storno works on the KoefCistky table, the one the list reads.
            ValueHelpers.StornoDbItem(Const.TABLE_msKoefCistky, id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "grdZaznamy", "id_Koefcistky", id.ToString()));
        }
    }
}
