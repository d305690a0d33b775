using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Okna modulů hlavního okna: okno se otevře, dialog úkonu, který „+“ za licenční branou
    /// vytváří, se otevře, jeho zvolená záložka se zapíše jako úkon, a výpočet uložený přes frmSave
    /// se ze seznamu frmLoadFiltered znovu otevře se svým úkonem a počtem kusů.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class ModulyUlozitOtevritTests
    {
        // Dialog, který vytváří Zadani(-1) modulu (za branou); null, když modul žádný nemá.
        private static Form DialogUkonu(tpv.frmBaseTABD modul)
        {
            int id = modul.id_Typ;
            switch (modul.GetType().Name)
            {
                case "frmPaneloveOhybani": return new MeasurementEditDialog(id);
                case "frmKlempDily": return new RecordEditorForm2();
                case "frmTepZpracN": return new RowEditForm();
                case "frmPraskoveLakovani": return new ItemEditForm5();
                case "frmNatery": return new ItemEditForm7(id);
                case "frmStrihani": return new RecordEditForm(modul.k.typ, id);
                case "frmTryskani": return new ValueEditForm();
                case "frmManipulace": return new EntryEditDialog();
                case "frmDratorez": return new ItemEditDialog(modul.k.typ);
                case "frmProfily4":
                    ItemEditForm6 d = new ItemEditForm6(true, -1);
                    d.SetKind(id);
                    return d;
                default: return null;
            }
        }

        /// <summary>
        /// Otevře dialog; výjimku z jeho Load vrátí (bez obsluhy by ji Mono ukončilo celou aplikací,
        /// obsluha zde stojí za uživatelovo „Pokračovat“).
        /// </summary>
        private static Exception Otevri(Form dialog)
        {
            Exception zastaveni = null;
            ThreadExceptionEventHandler h = (s, e) => zastaveni = e.Exception;
            Application.ThreadException += h;
            try { dialog.Show(); }
            finally { Application.ThreadException -= h; }
            return zastaveni;
        }

        /// <summary>Zastavení na skrytém dotazu: přístupový bod vrací místo SQL jeho id, které SQLite odmítne u „-“.</summary>
        internal static bool NaSkrytemDotazu(Exception e)
        {
            return e is Mono.Data.Sqlite.SqliteException && e.Message.Contains("near \"-\"");
        }

        [Theory]
        [InlineData(typeof(tpv_m.frmPaneloveOhybani))]
        [InlineData(typeof(tpv_m.frmKlempDily))]
        [InlineData(typeof(tpv_m.frmMerProtokol))]
        [InlineData(typeof(tpv_m.frmTepZpracN))]
        [InlineData(typeof(tpv_m.frmPraskoveLakovani))]
        [InlineData(typeof(tpv_m.frmNatery))]
        [InlineData(typeof(tpv_m.frmStrihani))]
        [InlineData(typeof(tpv_m.frmMoreni))]
        [InlineData(typeof(tpv_m.frmTryskani))]
        [InlineData(typeof(tpv_m.frmManipulace))]
        [InlineData(typeof(tpv_m.frmDratorez))]
        [InlineData(typeof(tpv_m.frmProfily4))]
        public void Modul_UkonUlozitVybratZeSeznamuOtevrit(Type typModulu)
        {
            typeof(SaveReopenTests).GetMethod("UlozeneVypoctyDb", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            string nazev = typModulu.Name + " " + Guid.NewGuid().ToString("N");

            tpv.frmBaseTABD modul = (tpv.frmBaseTABD)Activator.CreateInstance(typModulu);
            modul.Show();
            Assert.True(modul.Visible);
            DataGridView g = TpvEditDb.Pole<DataGridView>(modul, "dgvOperace");

            Form dialog = DialogUkonu(modul);
            string cislo = null, nazevUkonu = null;
            if (dialog != null)
            {
                // Load každého dialogu čte své seznamy skrytými dotazy a zastaví se na prvním z nich.
                Exception zastaveni = Otevri(dialog);
                Assert.True(zastaveni == null || NaSkrytemDotazu(zastaveni), Convert.ToString(zastaveni));
                Assert.False(modul.IsDisposed);
                TpvEditDb.Volej(modul, "ZapisUkon", -1, dialog);
                Assert.Equal(1, g.Rows.Count);
                cislo = Convert.ToString(g.Rows[0].Cells["OperationNumberColumn"].Value);
                nazevUkonu = Convert.ToString(g.Rows[0].Cells["OperationNameColumn"].Value);
                Assert.NotEqual(string.Empty, nazevUkonu);
                dialog.Close();
            }
            TpvEditDb.Pole<NumericUpDown>(modul, "numPocKusuVDavce").Value = 7;
            frmSave save = new frmSave(System.Drawing.Color.White.ToArgb());
            save.txtNazev.Text = nazev;
            modul.Ulozit(save);

            frmLoadFiltered seznam = new frmLoadFiltered();
            seznam.Show();
            int radek = -1;
            foreach (DataGridViewRow r in seznam.dataGridView1.Rows)
                if (Convert.ToString(r.Cells["Nazev"].Value) == nazev) radek = r.Index;
            Assert.NotEqual(-1, radek);
            Assert.Equal(modul.id_Typ.ToString(), seznam.dataGridView1.Rows[radek].Cells["ID_Typ"].FormattedValue.ToString());
            TpvEditDb.Volej(seznam, "OpenRow", radek);
            Assert.Equal(DialogResult.OK, seznam.DialogResult);

            tpv.frmBaseTABD znovu = (tpv.frmBaseTABD)Activator.CreateInstance(typModulu, seznam);
            znovu.Show();
            DataGridView g2 = TpvEditDb.Pole<DataGridView>(znovu, "dgvOperace");
            Assert.Equal(dialog == null ? 0 : 1, g2.Rows.Count);
            if (dialog != null)
            {
                Assert.Equal(cislo, Convert.ToString(g2.Rows[0].Cells["OperationNumberColumn"].Value));
                Assert.Equal(nazevUkonu, Convert.ToString(g2.Rows[0].Cells["OperationNameColumn"].Value));
            }
            Assert.Equal(7m, TpvEditDb.Pole<NumericUpDown>(znovu, "numPocKusuVDavce").Value);
            znovu.Close();
            seznam.Close();
            modul.Close();
        }
    }
}
