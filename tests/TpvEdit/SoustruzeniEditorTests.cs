using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Řezné podmínky nožů: frmSoustruzeniEdit(typ, id nože), jak ho otvírají hlavní okno (-1) a ItemListForm4;
    /// nože čte z Nuz, drsnosti dle Vc a dle MRR z Nuz_Hrubovani (příkazy _.sqlContent.Nuz_*).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class SoustruzeniEditorTests
    {
        /// <summary>
        /// Parameters come as name/value pairs. An odd count makes parametry[i + 1] throw
        /// IndexOutOfRangeException.
        /// </summary>
        private static AdoSQLite Prikaz(string sql, params object[] parametry)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = sql;
            for (int i = 0; i < parametry.Length; i += 2) ado.AddParameter(parametry[i], parametry[i + 1]);
            return ado;
        }

        private static frmSoustruzeniEdit Otevri(int typ, int nuz)
        {
            frmSoustruzeniEdit f = new frmSoustruzeniEdit(typ, nuz);
            TpvEditDb.Volej(f, "OnLoad", EventArgs.Empty);
            return f;
        }

        private static List<string> Nuze(frmSoustruzeniEdit f)
        {
            MyComboBox cbo = TpvEditDb.Pole<MyComboBox>(f, "cboNuz");
            List<string> n = new List<string>();
            foreach (object o in cbo.Items) n.Add(cbo.GetItemText(o));
            return n;
        }

        /// <summary>Úprava řádku drsnosti dle Vc, jak ji staví btnEditDrsnostiHrubovani_Click (za bránou), a uložení posuvu Fz.</summary>
        private static void UpravFz(frmSoustruzeniEdit f, int radek, string fz)
        {
            MyDataGridView g = TpvEditDb.Pole<MyDataGridView>(f, "dgvDrsnostHrubovani");
            string drsnost = TpvEditDb.Pole<DataGridViewColumn>(f, "clmDrsnost").Name;
            // Built from the row the same way btnEditDrsnostiHrubovani_Click does: id_item, Vc,
            // the displayed drsnost, Fz and ap.
            frmDrsnotPosuvTriska d = new frmDrsnotPosuvTriska(int.Parse(g["id_item", radek].Value.ToString()), false, double.Parse(g["Vc", radek].Value.ToString()),
                double.Parse(g[drsnost, radek].FormattedValue.ToString()), double.Parse(g["Fz", radek].Value.ToString()), double.Parse(g["ap", radek].Value.ToString()));
            TpvEditDb.Pole<MyTextBox>(d, "myTbPrirustek").Text = fz;
            TpvEditDb.Volej(d, "MybtnSave_Click", null, null);
            Assert.Equal(DialogResult.OK, d.DialogResult);
            // The grid shows the saved posuv only after LoadDrsnosti re-reads it.
            TpvEditDb.Volej(f, "LoadDrsnosti");
        }

        [Fact]
        public void Nuze_ComboMrizkyKopiePrejmenovaniASmazani()
        {
            // nový nůž typu 1 (btnNewNuz_Click za bránou otvírá frmNovyNuz) a jeho drsnosti
            frmNovyNuz novy = new frmNovyNuz(1);
            TpvEditDb.Pole<MyTextBox>(novy, "txtNazev").Text = "Nůž S1";
            TpvEditDb.Volej(novy, "sbExecute_Click", null, null);
            // Read before the second "Nůž S1" is inserted below, so Rows[0] is the type-1 knife.
            int id = Convert.ToInt32(TpvEditDb.Tabulka("SELECT id FROM Nuz WHERE Nazev = 'Nůž S1'").Rows[0][0]);
            // Two rows with VA 0 and one with VA 1. The form should put the first two in the Vc
            // grid and the last in the MRR grid. The extra type-4 "Nůž S1" occupies the name in
            // the copy target.
            Prikaz("INSERT INTO Nuz_Hrubovani (id_Noze, id_Typ, Vc, Drsnost, Fz, ap, VA) VALUES (@id, 1, 200, 1.6, 0.2, 2, 0), "
                + "(@id, 1, 250, 3.2, 0.3, 3, 0), (@id, 1, 180, 0.8, 0.1, 1, 1); INSERT INTO Nuz (Nazev, id_Typ) VALUES ('Nůž S1', 4)", "id", id).ExecuteCommand();
            // Type 1 lists only the type-1 knife, not the type-4 namesake.
            frmSoustruzeniEdit f = Otevri(1, -1);
            Assert.Equal(new[] { "Nůž S1" }, Nuze(f));
            Assert.Equal(2, TpvEditDb.Pole<MyDataGridView>(f, "dgvDrsnostHrubovani").Rows.Count);
            Assert.Equal(1, TpvEditDb.Pole<MyDataGridView>(f, "dgvDrsnostMRR").Rows.Count);

            // úprava drsnosti dvakrát: mřížka ukáže naposled uložený posuv, druhé uložení řádek nahradí a první dá do historie
            MyDataGridView vc = TpvEditDb.Pole<MyDataGridView>(f, "dgvDrsnostHrubovani");
            UpravFz(f, 0, "0,3");
            Assert.Equal(0.3, Convert.ToDouble(vc["Fz", 0].Value));
            // A second save replaces the row instead of adding one; the first value 0.3 moves to
            // history.
            UpravFz(f, 0, "0,25");
            Assert.Equal(2, vc.Rows.Count);
            Assert.Equal(0.25, Convert.ToDouble(vc["Fz", 0].Value));
            Assert.Equal(200.0, Convert.ToDouble(vc["Vc", 0].Value));
            // Replace normalises a culture-dependent decimal separator before comparing.
            Assert.Equal("0.3", TpvEditDb.Tabulka("SELECT posuv_na_otacku FROM drsnot_posuv_triska_history").Rows[0][0].ToString().Replace(',', '.'));

            // kopie (btnKopieDoCAM_Click za bránou): frmCopyTo nabízí typy z ATyp kromě zdrojového, vybrán typ 4,
            // kde je název obsazený: kopie dostane "(2)" a řádky dle Vc s upravenými hodnotami
            frmCopyTo copy = new frmCopyTo(id, 1, "->CAM->", "Nůž S1");
            copy.Show();
            ComboBox typy = null;
            MyButton provest = null;
            // The buttons are located by type and caption ("&Provést").
            foreach (Control c in copy.Controls)
            {
                if (c is ComboBox) typy = (ComboBox)c;
                if (c is MyButton && c.Text == "&Provést") provest = (MyButton)c;
            }
            List<string> nabidka = new List<string>();
            foreach (object o in typy.Items) nabidka.Add(typy.GetItemText(o));
            // Nine types are offered, and the source type is missing from the offer.
            Assert.Equal(9, nabidka.Count);
            Assert.DoesNotContain("Obrábění", nabidka);
            Assert.Contains("Obrábění laserem", nabidka);
            typy.SelectedValue = 4;
            TpvEditDb.Klik(provest);
            Assert.Equal(4, copy.idTypNovy);
            string nazev = "Nůž S1";
            int pocet = Prikaz(_.sqlContent.Nuz_SelectMaxIdBy_id_Typ, "Nazev", nazev, "id_Typ", copy.idTypNovy).ReturnIntOneValue();
            // One same-named knife already exists in type 4, so pocet = 1 and the copy is named
            // "Nůž S1 (2)".
            if (pocet > 0) nazev = nazev + " (" + (pocet + 1) + ")";
            Prikaz(_.sqlContent.Nuz_Insert, "Nazev", nazev, "id_Typ", copy.idTypNovy, "Zaznam", DateTime.Now).ExecuteCommand();
            // The new knife's id is taken as the max id right after the insert.
            int kopie = int.Parse(Prikaz(_.sqlContent.Nuz_SelectMaxId_Noze).ReturnOneValue());
            // bool.Parse needs Viditelnost to read "True" or "False". Rows are copied under the
            // target type.
            foreach (DataRow r in Prikaz(_.sqlContent.Nuz_HrubovaniOABby_id_Noze, "id", id).ReturnDataTable().Rows)
                Prikaz(_.sqlContent.Nuz_Hrubovani_OA_Insert, "id_Noze", kopie, "Vc", r["Vc"], "Drsnost", r["Drsnost"], "Fz", r["Fz"], "ap", r["ap"],
                    "Viditelnost", bool.Parse(r["Viditelnost"].ToString()), "id_Typ", copy.idTypNovy).ExecuteCommand();
            frmSoustruzeniEdit f4 = Otevri(4, kopie);
            Assert.Equal("Nůž S1 (2)", TpvEditDb.Pole<MyComboBox>(f4, "cboNuz").Text);
            MyDataGridView vc4 = TpvEditDb.Pole<MyDataGridView>(f4, "dgvDrsnostHrubovani");
            Assert.Equal(2, vc4.Rows.Count);
            // The copy carries the edited posuv 0.25, not the originally inserted 0.2.
            Assert.Equal(0.25, Convert.ToDouble(vc4["Fz", 0].Value));

            // přejmenování (btnEditNuz_Click za bránou a InputBoxem): obsazený název odmítne, volný zapíše
            Assert.NotEqual("0", Prikaz(_.sqlContent.Nuz_SelectBy_Nazev, "Nazev", "Nůž S1 (2)").ReturnOneValue());
            // "0" means the name is free. "Nůž S1 (2)" is taken, so renaming to it would be
            // refused.
            Assert.Equal("0", Prikaz(_.sqlContent.Nuz_SelectBy_Nazev, "Nazev", "Nůž S2").ReturnOneValue());
            Prikaz(_.sqlContent.Nuz_Editace_Nazev, "id", id, "Nazev", "Nůž S2").ExecuteCommand();
            // The combo changes only after loadNuz re-reads Nuz.
            TpvEditDb.Volej(f, "loadNuz");
            Assert.Equal(new[] { "Nůž S2" }, Nuze(f));

            // smazání (btnDelNuz_Click za bránou)
            ValueHelpers.StornoDbItem(_.sqlContent.Nuz_Storno, id, true);
            TpvEditDb.Volej(f, "loadNuz");
            // After storno no type-1 knife is left.
            Assert.Empty(Nuze(f));
        }
    }
}
