using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Sazby pohyblivých složek mzdy: seznam frmNormativyPila (dotaz SelectInfo SAZBY_KOEF_STANDARD, typ 11) a editor
    /// frmNormativyPilaEdit (tabulka SAZBY_KOEF, klíč IDSAZBYKOEF).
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
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmNormativyPila seznam = new frmNormativyPila();
            TpvEditDb.Volej(seznam, "OnLoad", System.EventArgs.Empty);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "MyDG1");
            int pred = grid.Rows.Count;

            // The fields are code, type 11, column, two values and a valid-until date in
            // dd.MM.yyyy form. The second row has column 0 and no date.
            Assert.Equal(DialogResult.OK, Uloz(new frmNormativyPilaEdit(), "PILA1", "11", "11", "1,5", "2", "31.12.2030"));
            Assert.Equal(DialogResult.OK, Uloz(new frmNormativyPilaEdit(), "PILA2", "11", "0", "3", "4", ""));
            frmNormativyPilaEdit chybna = new frmNormativyPilaEdit();
            // A first value that does not parse is refused, and the error is attached to
            // txtSAZKOEFHOD1.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "PILA3", "11", "11", "mnoho", "2", ""));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtSAZKOEFHOD1"]));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava jako btnUpravit_Click: editor dostane IDSAZBYKOEF řádku mřížky a řádek načte sám
            int r = TpvEditDb.Radek(grid, "SAZKOEFNAZPOLEKOD", "PILA1");
            // The id column carries the designer-generated name.
            int id = int.Parse(TpvEditDb.Bunka(seznam, "MyDG1", "iDSAZBYKOEFDataGridViewTextBoxColumn", r));
            frmNormativyPilaEdit uprava = new frmNormativyPilaEdit(id);
            // The editor loads the row in its constructor, with no Load call. The date comes back
            // as it was saved.
            Assert.Equal("31.12.2030", uprava.Controls["txtDTPLATDO"].Text);
            // The second value is passed back as loaded, so only the first changes (1,5 to 1,75).
            Assert.Equal(DialogResult.OK, Uloz(uprava, "PILA1", "11", "11", "1,75", uprava.Controls["txtSAZKOEFHOD2"].Text, "31.12.2030"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            r = TpvEditDb.Radek(grid, "IDSAZBYKOEF", id.ToString());
            // The grid shows the first value in the INFOPOLESPRAC column and the second in
            // INFOPOLESPRAC2.
            Assert.Equal(1.75, double.Parse(TpvEditDb.Bunka(seznam, "MyDG1", "sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn", r)));
            Assert.Equal(2.0, double.Parse(TpvEditDb.Bunka(seznam, "MyDG1", "sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn", r)));

            // odstranění (btnStorno_Click za bránou): storno příznak skryje řádek, historie (queryForHistory) ho ukáže
            ValueHelpers.StornoDbItem("SAZBY_KOEF", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(grid, "IDSAZBYKOEF", id.ToString()));
            // The history form uses the list's queryForHistory, which still shows the stornoed
            // record.
            frmHistorie historie = new frmHistorie(grid, TpvEditDb.Pole<string>(seznam, "queryForHistory"), id, seznam);
            TpvEditDb.Volej(historie, "OnLoad", System.EventArgs.Empty);
            MyDataGridView h = TpvEditDb.Pole<MyDataGridView>(historie, "dataGridView");
            // The stornoed record gives exactly one history row, with code PILA1.
            Assert.Equal(1, h.Rows.Count);
            Assert.Equal("PILA1", h["SAZKOEFNAZPOLEKOD", 0].Value);
        }
    }
}
