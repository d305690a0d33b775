/*
 * Each test first clicks a module's add button and expects no OperationForm to have been closed
 * and the operation list to stay at zero rows. It then builds that module's operation dialog
 * directly and selects a tab by its Tag. It calls the dialog's confirm handler twice on the same
 * instance. The first call gets invalid text and must neither return OK nor leave the field
 * without an error mark; the second gets a number and must return OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Moduly s dialogem úkonu: „+“ modulu v neregistrované kopii nic neotevře a seznam úkonů zůstane
    /// prázdný; za branou se otevře dialog, který modul pro nový úkon vytváří, a jeho OK přijme jen
    /// platné zadání.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class ModulyUkonTests
    {
        // „+“ modulu (btnNovyUkon): vrací počet řádků seznamu úkonů; dialog úkonu, který by se
        // otevřel, test zavře a nahlásí.
        private static int PridejUkonZModulu(tpv.frmBaseTABD modul)
        {
            // Names of any OperationForm that Zavirej hands to the callback land here; an empty
            // list means the click produced no such dialog.
            List<string> dialogy = new List<string>();
            Assert.Empty(TpvEditDb.Zavirej<OperationForm>(() => TpvEditDb.Klik(TpvEditDb.Pole<Button>(modul, "btnNovyUkon")), f => dialogy.Add(f.GetType().Name)));
            Assert.Empty(dialogy);
            // The count is read after the click, so a row added by the button would show up here.
            return TpvEditDb.Pole<DataGridView>(modul, "dgvOperace").Rows.Count;
        }

        // Záložka úkonu podle Tagu (jako ji uživatel zvolí v dialogu).
        private static void Zvol(TabControl zalozky, string tag)
        {
            // Every page whose Tag text matches is selected in turn, so with duplicate tags the
            // last one wins; Convert.ToString turns a null Tag into an empty string.
            foreach (TabPage p in zalozky.TabPages)
                if (Convert.ToString(p.Tag) == tag) zalozky.SelectedTab = p;
            // If no page matched, SelectedTab keeps its previous page and this check fails unless
            // that page already had the tag.
            Assert.Equal(tag, Convert.ToString(zalozky.SelectedTab.Tag));
        }

        [Fact]
        public void Tryskani_Vozik_OkJenSCislem()
        {
            Assert.Equal(0, PridejUkonZModulu(new tpv_m.frmTryskani()));

            ValueEditForm d = new ValueEditForm();
            Zvol(d.mainTabControl, "Vozík");
            d.measurementTextBox3.Text = "x";
            // The handler is called with a null sender and empty args; "x" is not a number, so the
            // result must not be OK and measurementTextBox3 must carry an error.
            TpvEditDb.Volej(d, "btn_Nacist_Click", null, EventArgs.Empty);
            Assert.NotEqual(DialogResult.OK, d.DialogResult);
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(d, "errorProvider1").GetError(d.measurementTextBox3));

            // The second call on the same dialog shows that the earlier error does not block a
            // valid retry.
            d.measurementTextBox3.Text = "12";
            TpvEditDb.Volej(d, "btn_Nacist_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, d.DialogResult);
        }

        [Fact]
        public void Manipulace_Koleni_OkJenSVyplnenymPolem()
        {
            Assert.Equal(0, PridejUkonZModulu(new tpv_m.frmManipulace()));

            EntryEditDialog d = new EntryEditDialog();
            Zvol(d.mainTabControl, "SekceKalkulColeni");
            // Both fields are emptied, and the error is expected on computedTextBox rather than
            // valueTextBox.
            d.valueTextBox.Text = string.Empty;
            d.computedTextBox.Text = string.Empty;
            TpvEditDb.Volej(d, "btnOk_Click", null, EventArgs.Empty);
            Assert.NotEqual(DialogResult.OK, d.DialogResult);
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(d, "errorProvider1").GetError(d.computedTextBox));

            // Only valueTextBox is filled and computedTextBox stays empty, yet OK is expected.
            d.valueTextBox.Text = "3";
            TpvEditDb.Volej(d, "btnOk_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, d.DialogResult);
        }

        [Fact]
        public void Natery_Naradi_OkJenSCisly()
        {
            Assert.Equal(0, PridejUkonZModulu(new tpv_m.frmNatery()));

            ItemEditForm7 d = new ItemEditForm7(54);
            Zvol(d.detailTabs, "Nářadí");
            // dimensionSideBox holds a valid number, so the rejection must come from
            // dimensionValueBox alone.
            d.dimensionSideBox.Text = "5";
            d.dimensionValueBox.Text = "abc";
            TpvEditDb.Volej(d, "SaveButton_Click", null, EventArgs.Empty);
            Assert.NotEqual(DialogResult.OK, d.DialogResult);
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(d, "errorProvider").GetError(d.dimensionValueBox));

            d.dimensionValueBox.Text = "7";
            TpvEditDb.Volej(d, "SaveButton_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, d.DialogResult);
        }
    }
}
