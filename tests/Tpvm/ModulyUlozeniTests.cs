using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using tpv_m;

namespace tpv.Tests
{
    /// <summary>
    /// Moduly hlavního okna: okno se otevře, „+“ v neregistrované kopii nic nepřidá, za branou se otevře
    /// dialog úkonu, který modul vytváří (jeho Load končí na skrytém dotazu, chybu ukáže obsluha
    /// programu), jeho OK zapíše úkon, výpočet se uloží přes frmSave, objeví se v seznamu
    /// frmLoadFiltered a znovu otevřený modul má své hodnoty.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class ModulyUlozeniTests
    {
        // Dialog úkonu s parametry, s nimiž ho otevírá Zadani modulu pro nový úkon, a záložka, kterou
        // test vyplní (u dialogů OperationForm společná záložka s počtem a částkou); null, když modul
        // dialog úkonu nemá.
        private static Form DialogUkonu(frmBaseTABD m, out string zalozka)
        {
            // Potvrd fills only the tab whose Tag equals this value; cases below that do not set
            // zalozka keep it.
            zalozka = "-1194251880";
            switch (m.GetType().Name)
            {
                case "frmPlechy4": zalozka = "OblečeníČást"; return new PartParametersForm(m.k.typ, m.k.typ, m.id_Typ, true, true);
                case "frmRezani4": return new RecordEditForm4(m.k);
                case "frmPaleniE4": return new ItemEditForm(m.k.typ, m.k.typ, m.id_Typ, true);
                case "frmOhranLisy": return new RecordEditForm2(m.k.typ);
                case "frmOhybTrubek": return new RecordEditDialog(m.id_Typ);
                case "frmSvarovaniOK": zalozka = "th"; return new ItemEditForm2(-1, m.id_Typ, m.k);
                case "frmVysekavac": return new RecordEditorForm(m.id_Typ);
                case "frmOhybacky2": return new ItemEditDialog2(m.k.typ, m.id_Typ);
                case "frmPaneloveOhybani": return new MeasurementEditDialog(m.id_Typ);
                case "frmKlempDily": return new RecordEditorForm2();
                case "frmTepZpracN": return new RowEditForm();
                case "frmPraskoveLakovani": return new ItemEditForm5();
                case "frmNatery": return new ItemEditForm7(m.id_Typ);
                case "frmStrihani": return new RecordEditForm(m.k.typ, m.id_Typ);
                case "frmTryskani": return new ValueEditForm();
                case "frmManipulace": return new EntryEditDialog();
                case "frmDratorez": return new ItemEditDialog(m.k.typ);
                case "frmProfily4":
                    // The tag is taken from the third tab after SetKind has set the kind.
                    ItemEditForm6 f6 = new ItemEditForm6(true, -1);
                    f6.SetKind(m.id_Typ);
                    zalozka = Convert.ToString(f6.mainTabs.TabPages[2].Tag);
                    return f6;
                // null means the module has no operation dialog; the test then checks only save
                // and reopen.
                default: return null;
            }
        }

        /// <summary>
        /// Depth-first walk returning every descendant, parent before its children.
        /// </summary>
        private static IEnumerable<Control> Vnorene(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (Control e in Vnorene(d)) yield return e;
            }
        }

        private static bool OtevrenoHlaseni()
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name.IndexOf("MessageBox", StringComparison.OrdinalIgnoreCase) >= 0) return true;
            return false;
        }

        // Uživatel zvolí záložku, vyplní její pole číslem a stiskne OK (když dialog nezavře, po třetím
        // pokusu ho test zavře Stornem).
        private static DialogResult Potvrd(Form d, string zalozka)
        {
            // Each tick fills and presses OK. After three attempts the dialog is closed, so
            // ShowDialog returns a non-OK result instead of hanging.
            int pokusy = 0;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (a, e) =>
            {
                if (!d.Visible || OtevrenoHlaseni()) return;
                if (++pokusy > 3) { t.Stop(); d.Close(); return; }
                foreach (Control c in Vnorene(d))
                {
                    TabPage p = c as TabPage;
                    if (p == null || Convert.ToString(p.Tag) != zalozka) continue;
                    ((TabControl)p.Parent).SelectedTab = p;
                    // Every enabled, writable text box on the chosen tab gets "5".
                    foreach (Control x in Vnorene(p))
                        if (x is TextBoxBase && x.Enabled && !((TextBoxBase)x).ReadOnly) x.Text = "5";
                }
                // Relies on the dialog having an AcceptButton.
                TpvEditDb.Klik((Control)d.AcceptButton);
            };
            t.Start();
            DialogResult vysledek = DialogResult.None;
            // ShowDialog blocks here; the timer drives the dialog meanwhile.
            TpvEditDb.Hlaseni(() => vysledek = d.ShowDialog());
            t.Stop();
            t.Dispose();
            return vysledek;
        }

        [Theory]
        [InlineData("tpv_m.Kalkulace.frmTechPostup")]
        [InlineData("tpv_m.frmStehovani4")]
        [InlineData("tpv_m.frmPlechy4")]
        [InlineData("tpv_m.frmRezani4")]
        [InlineData("tpv_m.frmPaleniE4")]
        [InlineData("tpv_m.frmOhranLisy")]
        [InlineData("tpv_m.frmOhybTrubek")]
        [InlineData("tpv_m.frmSvarovaniOK")]
        [InlineData("tpv_m.frmVyteznostPlechu")]
        [InlineData("tpv_m.frmVysekavac")]
        [InlineData("tpv_m.frmOhybacky2")]
        [InlineData("tpv_m.frmPaneloveOhybani")]
        [InlineData("tpv_m.frmKlempDily")]
        [InlineData("tpv_m.frmMerProtokol")]
        [InlineData("tpv_m.frmTepZpracN")]
        [InlineData("tpv_m.frmPraskoveLakovani")]
        [InlineData("tpv_m.frmNatery")]
        [InlineData("tpv_m.frmStrihani")]
        [InlineData("tpv_m.frmMoreni")]
        [InlineData("tpv_m.frmTryskani")]
        [InlineData("tpv_m.frmManipulace")]
        [InlineData("tpv_m.frmDratorez")]
        [InlineData("tpv_m.frmProfily4")]
        public void Modul_UkonZaBranou_UlozitVybratZeSeznamuOtevrit(string modul)
        {
            SaveReopenTests.UlozeneVypoctyDb();
            // chyba, kterou žádné okno neošetří (Load dialogu na skrytém dotazu), jde obsluze programu
            ThreadExceptionEventHandler obsluha = MainWindowTests.ObsluhaProgramu();
            // The handler is attached before the module is created and removed in finally, so it
            // does not stay attached for other tests.
            Application.ThreadException += obsluha;
            // The module type is resolved by full name from the assembly that contains frmPlechy4.
            Type typ = typeof(frmPlechy4).Assembly.GetType(modul);
            frmBaseTABD m = (frmBaseTABD)Activator.CreateInstance(typ);
            try
            {
                TpvEditDb.Hlaseni(() => m.Show());
                DataGridView g = TpvEditDb.Pole<DataGridView>(m, "dgvOperace");
                TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Button>(m, "btnNovyUkon")));
                // In the unregistered copy "+" must add no row.
                Assert.Equal(0, g.Rows.Count);

                string zalozka;
                Form d = DialogUkonu(m, out zalozka);
                if (d != null)
                {
                    // OK nátěrů, panelového ohýbání, tryskání a manipulace chce výběr ze seznamu, který plní skrytý dotaz
                    bool potvrdi = Array.IndexOf(new[] { "frmNatery", "frmPaneloveOhybani", "frmTryskani", "frmManipulace" }, typ.Name) < 0;
                    DialogResult ok = Potvrd(d, zalozka);
                    if (potvrdi) Assert.Equal(DialogResult.OK, ok);
                    // Writes the dialog's contents as a new operation; exactly one row is
                    // expected.
                    TpvEditDb.Volej(m, "ZapisUkon", -1, d);
                    Assert.Equal(1, g.Rows.Count);
                    // The operation number column must hold the tag of the tab that was filled.
                    if (potvrdi) Assert.Equal(zalozka, g.Rows[0].Cells["OperationNumberColumn"].Value);
                }
                // A non-default batch size is saved so the reopened module can be checked for 3.
                TpvEditDb.Pole<NumericUpDown>(m, "numPocKusuVDavce").Value = 3;
                // A fresh GUID keeps the name unique in the shared database, so the row found is
                // this save.
                string nazev = modul + " " + Guid.NewGuid().ToString("N");
                frmSave save = new frmSave(System.Drawing.Color.White.ToArgb());
                save.txtNazev.Text = nazev;
                m.Ulozit(save);

                frmLoadFiltered seznam = new frmLoadFiltered();
                seznam.Show();
                int radek = TpvEditDb.Radek(seznam.dataGridView1, "Nazev", nazev);
                Assert.NotEqual(-1, radek);
                // The saved row's ID_Typ must match the module's type.
                Assert.Equal(m.id_Typ.ToString(), seznam.dataGridView1.Rows[radek].Cells["ID_Typ"].FormattedValue.ToString());
                TpvEditDb.Volej(seznam, "OpenRow", radek);

                // Constructing with the list reopens the calculation selected by OpenRow.
                frmBaseTABD z = (frmBaseTABD)Activator.CreateInstance(typ, seznam);
                TpvEditDb.Hlaseni(() => z.Show());
                DataGridView g2 = TpvEditDb.Pole<DataGridView>(z, "dgvOperace");
                // Row count and the first row's number and name must survive save and reopen.
                Assert.Equal(g.Rows.Count, g2.Rows.Count);
                if (d != null)
                {
                    Assert.Equal(g.Rows[0].Cells["OperationNumberColumn"].Value, g2.Rows[0].Cells["OperationNumberColumn"].Value);
                    Assert.Equal(g.Rows[0].Cells["OperationNameColumn"].Value, g2.Rows[0].Cells["OperationNameColumn"].Value);
                }
                Assert.Equal(3m, TpvEditDb.Pole<NumericUpDown>(z, "numPocKusuVDavce").Value);
                z.Close();
                seznam.Close();
            }
            finally
            {
                m.Close();
                Application.ThreadException -= obsluha;
            }
        }
    }
}
