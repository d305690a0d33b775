using System;
using System.Collections.Generic;
using System.Data;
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

        [Fact]
        public void Nuze_ComboMrizkyKopiePrejmenovaniASmazani()
        {
            // nový nůž typu 1 (btnNewNuz_Click za bránou otvírá frmNovyNuz) a jeho drsnosti
            frmNovyNuz novy = new frmNovyNuz(1);
            TpvEditDb.Pole<MyTextBox>(novy, "txtNazev").Text = "Nůž S1";
            TpvEditDb.Volej(novy, "sbExecute_Click", null, null);
            int id = Convert.ToInt32(TpvEditDb.Tabulka("SELECT id FROM Nuz WHERE Nazev = 'Nůž S1'").Rows[0][0]);
            Prikaz("INSERT INTO Nuz_Hrubovani (id_Noze, id_Typ, Vc, Drsnost, Fz, ap, VA) VALUES (@id, 1, 200, 1.6, 0.2, 2, 0), "
                + "(@id, 1, 250, 3.2, 0.3, 3, 0), (@id, 1, 180, 0.8, 0.1, 1, 1); INSERT INTO Nuz (Nazev, id_Typ) VALUES ('Nůž S1', 4)", "id", id).ExecuteCommand();
            frmSoustruzeniEdit f = Otevri(1, -1);
            Assert.Equal(new[] { "Nůž S1" }, Nuze(f));
            Assert.Equal(2, TpvEditDb.Pole<MyDataGridView>(f, "dgvDrsnostHrubovani").Rows.Count);
            Assert.Equal(1, TpvEditDb.Pole<MyDataGridView>(f, "dgvDrsnostMRR").Rows.Count);

            // kopie do typu 4 (btnKopieDoCAM_Click za bránou): název je tam obsazený, kopie dostane "(2)" a řádky dle Vc
            string nazev = "Nůž S1";
            int pocet = Prikaz(_.sqlContent.Nuz_SelectMaxIdBy_id_Typ, "Nazev", nazev, "id_Typ", 4).ReturnIntOneValue();
            if (pocet > 0) nazev = nazev + " (" + (pocet + 1) + ")";
            Prikaz(_.sqlContent.Nuz_Insert, "Nazev", nazev, "id_Typ", 4, "Zaznam", DateTime.Now).ExecuteCommand();
            int kopie = int.Parse(Prikaz(_.sqlContent.Nuz_SelectMaxId_Noze).ReturnOneValue());
            foreach (DataRow r in Prikaz(_.sqlContent.Nuz_HrubovaniOABby_id_Noze, "id", id).ReturnDataTable().Rows)
                Prikaz(_.sqlContent.Nuz_Hrubovani_OA_Insert, "id_Noze", kopie, "Vc", r["Vc"], "Drsnost", r["Drsnost"], "Fz", r["Fz"], "ap", r["ap"],
                    "Viditelnost", bool.Parse(r["Viditelnost"].ToString()), "id_Typ", 4).ExecuteCommand();
            frmSoustruzeniEdit f4 = Otevri(4, kopie);
            Assert.Equal("Nůž S1 (2)", TpvEditDb.Pole<MyComboBox>(f4, "cboNuz").Text);
            Assert.Equal(2, TpvEditDb.Pole<MyDataGridView>(f4, "dgvDrsnostHrubovani").Rows.Count);

            // přejmenování (btnEditNuz_Click za bránou a InputBoxem): obsazený název odmítne, volný zapíše
            Assert.NotEqual("0", Prikaz(_.sqlContent.Nuz_SelectBy_Nazev, "Nazev", "Nůž S1 (2)").ReturnOneValue());
            Assert.Equal("0", Prikaz(_.sqlContent.Nuz_SelectBy_Nazev, "Nazev", "Nůž S2").ReturnOneValue());
            Prikaz(_.sqlContent.Nuz_Editace_Nazev, "id", id, "Nazev", "Nůž S2").ExecuteCommand();
            TpvEditDb.Volej(f, "loadNuz");
            Assert.Equal(new[] { "Nůž S2" }, Nuze(f));

            // smazání (btnDelNuz_Click za bránou)
            ValueHelpers.StornoDbItem(_.sqlContent.Nuz_Storno, id, true);
            TpvEditDb.Volej(f, "loadNuz");
            Assert.Empty(Nuze(f));
        }
    }
}
