/*
 * Builds a TabControl with two plain pages followed by two pages that carry the orientation, width
 * and height controls, plus a calculation grid with an Appi column and S1 to S6. It passes both to
 * PageSelectionForm3 and runs its Load handler directly. It then checks that myButton5 is still
 * enabled.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Výběr záložek (PageSelectionForm3).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class PageSelectionForm3Tests
    {
        // Dvě vypsané záložky a kalkulace se sloupci názvů stránek: tlačítko referenčního záznamu
        // zůstane po načtení povolené.
        [Fact]
        public void DveZalozky_TlacitkoReferencePovolene()
        {
            TabControl tabs = new TabControl();
            tabs.TabPages.Add("a");
            tabs.TabPages.Add("b");
            for (int i = 0; i < 2; i++)
            {
                TabPage p = new TabPage("Okno" + i);
                p.Controls.Add(new TextBox { Name = "TbOrientaceOkna" });
                p.Controls.Add(new TextBox { Name = "TbSirkaOkna" });
                p.Controls.Add(new NumericUpDown { Name = "nudVyskaOkna" });
                tabs.TabPages.Add(p);
            }
            DataGridView kalkulace = new DataGridView();
            kalkulace.Columns.Add("Appi", "Appi");
            for (int i = 1; i < 7; i++)
                kalkulace.Columns.Add("S" + i, "S" + i);
            // The form is never shown; the load handler runs through Volej with a null sender.
            PageSelectionForm3 f = new PageSelectionForm3(tabs, false, kalkulace, false, false, false, "x", string.Empty, false);

            TpvEditDb.Volej(f, "f_MHKApp_Nastav_Load", null, EventArgs.Empty);

            Assert.True(TpvEditDb.Pole<Button>(f, "myButton5").Enabled);
        }
    }
}
