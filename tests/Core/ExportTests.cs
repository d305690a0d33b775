using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace tpv.Tests
{
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// A separate directory per test instance, removed with its contents in Dispose.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "tpv-core2-" + Guid.NewGuid().ToString("N"));
        readonly DataGridView _dgv = new DataGridView();

        public ExportTests()
        {
            Directory.CreateDirectory(_dir);
            _dgv.AllowUserToAddRows = false;
            _dgv.Columns.Add("colNazev", "Název");
            _dgv.Columns.Add("colCena", "Cena");
            // A hidden column is left out of normal exports.
            _dgv.Columns.Add("colSkryty", "Skrytý");
            _dgv.Columns["colSkryty"].Visible = false;
            _dgv.Rows.Add("Šroub", 1.5, "x");
            // A semicolon and quotes force CSV quoting: the field is wrapped in quotes and inner
            // quotes are doubled.
            _dgv.Rows.Add("Matice; \"M8\"", 2, "y");
        }

        public void Dispose()
        {
            _dgv.Dispose();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void Xlsx_ReadBack_HeaderGridAndNumbers()
        {
            string soubor = Path.Combine(_dir, "export.xlsx");
            ExporToOXML export = new ExporToOXML { Nazev = "Nůžky", SouborProVlozeni = soubor };
            // Title goes in A1, the dictionary pairs from row 2, the grid header in row 4 and data
            // from row 5. Numbers stay numeric cells.
            export.ExportDoXlsx(new Dictionary<string, string> { { "Č. výkresu", "V-12" } }, _dgv, true, false);

            // The export leaves the target file name as given.
            Assert.Equal(soubor, export.SouborProVlozeni);
            using (ExcelPackage p = new ExcelPackage(new FileInfo(soubor)))
            {
                ExcelWorksheet ws = p.Workbook.Worksheets["Nůžky"];
                Assert.NotNull(ws);
                Assert.Equal("Nůžky", ws.Cells[1, 1].Text);
                Assert.Equal("Č. výkresu", ws.Cells[2, 1].Text);
                Assert.Equal("V-12", ws.Cells[2, 2].Text);
                Assert.Equal("Název", ws.Cells[4, 1].Text);
                Assert.Equal("Cena", ws.Cells[4, 2].Text);
                Assert.Equal("Šroub", ws.Cells[5, 1].Text);
                Assert.Equal(1.5, ws.Cells[5, 2].GetValue<double>());
                Assert.Equal("Matice; \"M8\"", ws.Cells[6, 1].Text);
                Assert.Equal(2d, ws.Cells[6, 2].GetValue<double>());
                // the hidden column is left out
                Assert.Equal(2, ws.Dimension.End.Column);
            }

            // a second export goes into the same workbook as a new sheet
            export.ExportDoXlsx(_dgv, true, false);
            using (ExcelPackage p = new ExcelPackage(new FileInfo(soubor)))
                Assert.Equal(2, p.Workbook.Worksheets.Count);
        }

        [Fact]
        public void Csv_ReadBack_SemicolonsAndQuotes()
        {
            string soubor = Path.Combine(_dir, "export.csv");
            ExportToCsv export = new ExportToCsv { Nazev = "Nůžky", Soubor = soubor };
            export.Exportuj(_dgv, "Přehled", false, false);

            string[] radky = File.ReadAllLines(soubor);
            // Caption line, header line and two data rows; the 1.5 is written per the current
            // culture, so it is read back with IsDouble2, which takes either separator.
            Assert.Equal(4, radky.Length);
            Assert.Equal("Přehled", radky[0]);
            Assert.Equal("Název;Cena", radky[1]);
            Assert.StartsWith("Šroub;1", radky[2]);
            Assert.Equal(1.5, ValueHelpers.IsDouble2(radky[2].Split(';')[1]));
            Assert.Equal("\"Matice; \"\"M8\"\"\";2", radky[3]);
        }

        [Fact]
        public void Csv_OnlySelectedRows()
        {
            string soubor = Path.Combine(_dir, "vyber.csv");
            // Row selection needs the grid placed on a form with a created handle; ClearSelection
            // leaves only row 1 selected.
            using (Form f = new Form())
            {
                f.Controls.Add(_dgv);
                _dgv.CreateControl();
                _dgv.ClearSelection();
                _dgv.Rows[1].Selected = true;
                // With both flags set, only the selected row is written, the hidden column is
                // included, and an empty caption adds no line.
                new ExportToCsv { Soubor = soubor }.Exportuj(_dgv, string.Empty, true, true);
            }
            string[] radky = File.ReadAllLines(soubor);
            Assert.Equal(2, radky.Length);
            Assert.Equal("Název;Cena;Skrytý", radky[0]);
            Assert.EndsWith(";y", radky[1]);
        }
    }
}
