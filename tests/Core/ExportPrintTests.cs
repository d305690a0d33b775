using System;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    public class ExportPrintTests
    {
        [Fact]
        public void PrintPreview_LaysOutGridOnPages()
        {
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
            dgv.Columns.Add("a", "Operace");
            dgv.Columns.Add("b", "Čas");
            // 200 rows are enough to need more than one page.
            for (int i = 0; i < 200; i++) dgv.Rows.Add("Řádek " + i, i * 1.5);

            DGVPrinter printer = new DGVPrinter
            {
                Title = "Kalkulace",
                SubTitle = "Podtitulek",
                Footer = "Vypsáno",
                PageNumbers = true,
                ShowTotalPageNumber = true,
                ColumnWidth = DGVPrinter.ColumnWidthSetting.DataCells,
                PorportionalColumns = true
            };
            printer.PageSettings.Landscape = true;
            // Stays -1 if the preview form is never found.
            int stran = -1;
            // The preview call does not return while its form is open. This timer ticks on the
            // same thread's message loop, counts the PictureBox pages in the form and closes it so
            // the call can return.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name != "DGVPrinterNahled") continue;
                    t.Stop();
                    stran = 0;
                    foreach (Control c in f.Controls[0].Controls)
                        if (c is PictureBox) stran++;
                    f.Close();
                    return;
                }
            };
            t.Start();
            printer.PrintPreviewNoDisplay(dgv);
            t.Dispose();
            Assert.True(stran > 1, "pages: " + stran);
        }
    }
}
