using System.Collections.Generic;
using System.Windows.Forms;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Import řádků (frmImport), který otvírá menu Importovat data seznamů normativů.</summary>
    [Collection("TpvEdit databaze")]
    public class ImportTests
    {
        [Fact]
        public void Import_VlozeneRadkyZapiseDoTabulky()
        {
            List<SloupceProImport> sloupce = new List<SloupceProImport>
            {
                new SloupceProImport { colNazevDb = "Zpusob", colNazevHlavicka = "Způsob" },
                new SloupceProImport { colNazevDb = "Cas", colNazevHlavicka = "Čas" },
            };
            // The columns map the header text to the database column in the pasted order. The
            // other arguments are left empty.
            frmImport f = new frmImport(string.Empty, "RysovaniTB", string.Empty, sloupce, string.Empty, string.Empty, string.Empty);
            // Columns are tab-separated and rows end with CRLF. "6,5" uses a decimal comma and is
            // stored as 6.5.
            f.VlozText("Import A\t5\r\nImport B\t6,5\r\n");
            TpvEditDb.Hlaseni(() => f.Importuj());

            Assert.Equal(DialogResult.OK, f.DialogResult);
            // LIKE 'Import %' picks out only the imported rows. ORDER BY puts "Import B" at index
            // 1.
            var t = TpvEditDb.Tabulka("SELECT Zpusob, Cas FROM RysovaniTB WHERE Zpusob LIKE 'Import %' ORDER BY Zpusob");
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(6.5, System.Convert.ToDouble(t.Rows[1]["Cas"]));
        }
    }
}
