using System.Windows.Forms;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Sazby pohyblivých složek mzdy: editor frmNormativyPilaEdit (tabulka SAZBY_KOEF, klíč IDSAZBYKOEF).
    /// Seznam frmNormativyPila čte skrytý dotaz SelectInfo (SAZBY_KOEF_STANDARD), proto se čte tabulka.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class NormativyPilaEditorTests
    {
        private static DialogResult Uloz(frmNormativyPilaEdit f, string kod, string typ, string sloupec, string hod1, string hod2, string platDo)
        {
            f.Controls["txtSAZKOEFNAZPOLEKOD"].Text = kod;
            f.Controls["txtIDSAZBYSLOUPECTYP"].Text = typ;
            f.Controls["txtIDSAZBYSLOUPEC"].Text = sloupec;
            f.Controls["txtSAZKOEFHOD1"].Text = hod1;
            f.Controls["txtSAZKOEFHOD2"].Text = hod2;
            f.Controls["txtDTPLATDO"].Text = platDo;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Editor_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            Assert.Equal(DialogResult.OK, Uloz(new frmNormativyPilaEdit(), "PILA1", "11", "11", "1,5", "2", "31.12.2030"));
            Assert.Equal(DialogResult.OK, Uloz(new frmNormativyPilaEdit(), "PILA2", "11", "0", "3", "4", ""));
            frmNormativyPilaEdit chybna = new frmNormativyPilaEdit();
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "PILA3", "11", "11", "mnoho", "2", ""));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtSAZKOEFHOD1"]));
            Assert.Equal(2, TpvEditDb.Tabulka("SELECT * FROM SAZBY_KOEF WHERE SAZKOEFNAZPOLEKOD LIKE 'PILA%'").Rows.Count);
            int id = System.Convert.ToInt32(TpvEditDb.Tabulka("SELECT IDSAZBYKOEF FROM SAZBY_KOEF WHERE SAZKOEFNAZPOLEKOD = 'PILA1'").Rows[0][0]);

            // úprava jako btnUpravit_Click: editor dostane IDSAZBYKOEF a řádek načte sám
            frmNormativyPilaEdit uprava = new frmNormativyPilaEdit(id);
            Assert.Equal("31.12.2030", uprava.Controls["txtDTPLATDO"].Text);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "PILA1", "11", "11", "1,75", uprava.Controls["txtSAZKOEFHOD2"].Text, "31.12.2030"));
            System.Data.DataRow r = TpvEditDb.Tabulka("SELECT * FROM SAZBY_KOEF WHERE IDSAZBYKOEF = " + id).Rows[0];
            Assert.Equal(1.75, System.Convert.ToDouble(r["SAZKOEFHOD1"]));
            Assert.Equal(2.0, System.Convert.ToDouble(r["SAZKOEFHOD2"]));
            Assert.Equal(2, TpvEditDb.Tabulka("SELECT * FROM SAZBY_KOEF WHERE SAZKOEFNAZPOLEKOD LIKE 'PILA%'").Rows.Count);

            // odstranění (btnStorno_Click za bránou): storno příznak SOFTWARE_DELETE
            ValueHelpers.StornoDbItem("SAZBY_KOEF", id, true);
            Assert.Equal(1L, System.Convert.ToInt64(TpvEditDb.Tabulka("SELECT SOFTWARE_DELETE FROM SAZBY_KOEF WHERE IDSAZBYKOEF = " + id).Rows[0][0]));
        }
    }
}
