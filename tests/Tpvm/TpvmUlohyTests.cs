using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Úlohy modulů tpv_m přes jejich vlastní kód: formulář se vytvoří (za licenční branou, kterou by
    /// otevřela hlavní okna), dostane vstup a test přečte, co spočítal.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class TpvmUlohyTests
    {
        private static DataTable Ciselnik(object id)
        {
            DataTable t = new DataTable();
            t.Columns.Add("id", typeof(string));
            t.Columns.Add("nazev", typeof(string));
            t.Rows.Add(Convert.ToString(id), "x");
            return t;
        }

        private static void Vyber(ComboBox c, object id)
        {
            c.DataSource = Ciselnik(id);
            c.DisplayMember = "nazev";
            c.ValueMember = "id";
            c.SelectedIndex = 0;
        }

        private static T P<T>(object o, string jmeno)
        {
            return TpvEditDb.Pole<T>(o, jmeno);
        }

        private static void Sql(string prikaz)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = prikaz;
            ado.ExecuteCommand();
        }

        // Výpočet hmotnosti, hranolová součást: objem = délka × výška × šířka (v dm) × hustota
        // výplně × počet kusů, s jednotkou z tb_tzb.
        [Fact]
        public void Hmotnosti_Hranol_SpocitaObjem()
        {
            tpv_m.frmVypoctyHmotnosti f = Hranol(9101, "1, 1, 0", "'False'");
            Assert.Equal(string.Format("{0:0.00### kg }", 2.0 * 1.0 * 0.5 * 7.85), P<TextBox>(f, "VolumeTextBox").Text);
        }

        // Výpočet hmotnosti, hranolová součást: z řádku profilu se hodnota profilu bere ze sloupce
        // hodnota a hmotnost kusu ze sloupce hmotnost (vnejsi je vnější hodnota).
        [Fact]
        public void Hmotnosti_Hranol_ProfilPodleSloupcu()
        {
            tpv_m.frmVypoctyHmotnosti f = Hranol(9111, "3, 2, 1", "'True'");
            // Hodnota profilu 2 a hmotnost 1, obě násobené koeficienty řádku (2 × 1): 4 a 2.
            Assert.Equal(string.Format("{0:0.00### kg }", (1.0 + 0.5) * 2.0 / 10.0 * 4.0 * 1.0 + 2.0), P<TextBox>(f, "TotalWeightTextBox").Text);
        }

        // Hranol 50 × 200 × 100, jeden kus; číselníky dostanou řádky guid .. guid + 4, řádek profilu
        // (vnejsi, hodnota, hmotnost) a vypocitavat podle testu.
        private static tpv_m.frmVypoctyHmotnosti Hranol(int guid, string profil, string vypocitavat)
        {
            Sql("INSERT INTO tb_vyplne (hodnota, guid) VALUES (7.85, " + guid + ")");
            Sql("INSERT INTO tb_vat (koeficient, guid) VALUES (0.21, " + (guid + 1) + ")");
            Sql("INSERT INTO tb_material (hodnota, guid, hmotnost) VALUES (0, " + (guid + 2) + ", 1)");
            Sql("INSERT INTO tb_tzb (zkratka, guid) VALUES ('kg', " + (guid + 3) + ")");
            Sql("INSERT INTO tb_profil (vnejsi, hodnota, hmotnost, guid, vypocitavat, nasobek) VALUES (" + profil + ", " + (guid + 4) + ", " + vypocitavat + ", 0)");

            tpv_m.frmVypoctyHmotnosti f = new tpv_m.frmVypoctyHmotnosti();
            // Výběr v číselnících hlásí neregistrovaný modul (brána zůstává); hlášení se zavírají.
            TpvEditDb.Hlaseni(() =>
            {
                Vyber(P<ComboBox>(f, "ReferenceComboBox"), guid);
                Vyber(P<ComboBox>(f, "ProfileComboBox"), guid + 1);
                Vyber(P<ComboBox>(f, "DependentComboBox"), guid + 2);
                Vyber(P<ComboBox>(f, "MaterialComboBox"), guid + 3);
                Vyber(P<ComboBox>(f, "ProductComboBox"), (guid + 4) + "|x");
                P<CheckBox>(f, "HollowCheckBox").Checked = false;
                P<CheckBox>(f, "SurchargeCheckBox").Checked = false;
                P<CheckBox>(f, "InsulationCheckBox").Checked = false;
                P<TextBox>(f, "WidthTextBox").Text = "50";
                P<TextBox>(f, "LengthTextBox").Text = "200";
                P<TextBox>(f, "HeightTextBox").Text = "100";
                P<NumericUpDown>(f, "QuantityNumericUpDown").Value = 1;
                TpvEditDb.Volej(f, "CalculateWeights");
            });
            return f;
        }

        // Tolerance: bez vstupních hodnot se výpočet tolerančního pole nespustí a každé prázdné pole
        // dostane značku chyby. (Samotný výpočet Count není v prvním commitu.)
        [Fact]
        public void Tolerance_PrazdneVstupy_OznaciKazdePole()
        {
            tpv_m.frmTolerance f = new tpv_m.frmTolerance();
            P<TextBox>(f, "paj").Text = string.Empty;
            P<TextBox>(f, "pai").Text = string.Empty;
            P<TextBox>(f, "pah").Text = "5";
            P<TextBox>(f, "pag").Text = "puvodni";

            TpvEditDb.Volej(f, "_cmdVypocetTolerancniPole_Click", null, EventArgs.Empty);

            ErrorProvider chyby = TpvEditDb.Pole<ErrorProvider>(f, "tolerancePoleErrorProvider");
            Assert.NotEqual(string.Empty, chyby.GetError(P<TextBox>(f, "paj")));
            Assert.NotEqual(string.Empty, chyby.GetError(P<TextBox>(f, "pai")));
            Assert.Equal(string.Empty, chyby.GetError(P<TextBox>(f, "pah")));
            Assert.Equal("puvodni", P<TextBox>(f, "pag").Text);
        }

        // Tolerance: se všemi třemi vstupy dotaz na toleranční pole proběhne; bez shody pole ukáže
        // text "nenalezeno".
        [Fact]
        public void Tolerance_VyplneneVstupy_DotazProbehne()
        {
            tpv_m.frmTolerance f = new tpv_m.frmTolerance();
            P<TextBox>(f, "paj").Text = "987654";
            P<TextBox>(f, "pai").Text = "5";
            P<TextBox>(f, "pah").Text = "5";

            TpvEditDb.Volej(f, "_cmdVypocetTolerancniPole_Click", null, EventArgs.Empty);

            Assert.Equal(Translate.LngM("LngKdoNevyplnilToSelhal vypocetTolerancniPole error", "nenalezeno"), P<TextBox>(f, "pag").Text);
        }

        // Tolerance: nečíselný text ve vstupu nespadne; dotaz proběhne a bez shody pole ukáže
        // text "nenalezeno".
        [Fact]
        public void Tolerance_NeciselnyVstup_NespadneAHledaDal()
        {
            tpv_m.frmTolerance f = new tpv_m.frmTolerance();
            P<TextBox>(f, "paj").Text = "987654";
            P<TextBox>(f, "pai").Text = "abc";
            P<TextBox>(f, "pah").Text = "5";

            TpvEditDb.Volej(f, "_cmdVypocetTolerancniPole_Click", null, EventArgs.Empty);

            Assert.Equal(Translate.LngM("LngKdoNevyplnilToSelhal vypocetTolerancniPole error", "nenalezeno"), P<TextBox>(f, "pag").Text);
        }

        // Tolerance, stupeň: čtyři řádky mezí se podle symbolu (Hg, hg, Ha, ha) zapíší do sloupců 1 až
        // 4 mřížky; řádek 1 je hodnota plus mez.
        [Fact]
        public void Tolerance_Stupen_CtyriMezePodleSymbolu()
        {
            Sql("INSERT INTO Toleranc (Limits, PhysT, DimSymbol) VALUES (0.01, '7.25', 'Hg'), (0.02, '7.25', 'hg'), (0.03, '7.25', 'Ha'), (0.04, '7.25', 'ha')");
            try
            {
                tpv_m.frmTolerance f = new tpv_m.frmTolerance();
                DataGridView g = P<DataGridView>(f, "pca");
                g.Rows.Add(3);
                P<TextBox>(f, "pcd").Text = "7.25";

                TpvEditDb.Volej(f, "ca2_Click", null, EventArgs.Empty);

                Assert.Equal((7.25 + 0.01).ToString("0.00000"), g[1, 1].Value);
                Assert.Equal((7.25 - 0.04).ToString("0.00000"), g[4, 2].Value);
            }
            finally
            {
                Sql("DELETE FROM Toleranc WHERE PhysT = '7.25'");
            }
        }

        // Tolerance IT: čtyři řádky mezí se podle symbolu (WA, WT, WB, WC) zapíší do sloupců 1 až 4
        // mřížky; řádek 2 je hodnota minus mez.
        [Fact]
        public void ToleranceIT_CtyriMezePodleSymbolu()
        {
            Sql("INSERT INTO Toleranc (Limits, PhysT, DimSymbol) VALUES (0.01, '8.75', 'WA'), (0.02, '8.75', 'WT'), (0.03, '8.75', 'WB'), (0.04, '8.75', 'WC')");
            try
            {
                tpv_m.frmTolerance f = new tpv_m.frmTolerance();
                DataGridView g = P<DataGridView>(f, "pbn");
                g.Rows.Add(3);
                P<TextBox>(f, "pbq").Text = "8.75";

                TpvEditDb.Volej(f, "b_toleranceIT_Click", null, EventArgs.Empty);

                Assert.Equal((8.75 + 0.01).ToString("0.000000"), g[1, 1].Value);
                Assert.Equal((8.75 - 0.04).ToString("0.000000"), g[4, 2].Value);
            }
            finally
            {
                Sql("DELETE FROM Toleranc WHERE PhysT = '8.75'");
            }
        }

        // Obrábění (typ 1): čas na kus TA sečte jen zaškrtnuté řádky úkonů.
        [Fact]
        public void TrObro4_SumaCasu_SectePouzeZaskrtnute()
        {
            tpv_m.frmTrObro4 f = new tpv_m.frmTrObro4 { id_Typ = 1 };
            DataGridView g = TpvEditDb.Pole<DataGridView>(f, "dgvOperace");
            g.Rows.Add(3);
            string[] cisla = { "10", "20", "30" };
            double[] casy = { 1.5, 2.25, 4 };
            for (int i = 0; i < 3; i++)
            {
                g.Rows[i].Cells["OperationNumberColumn"].Value = cisla[i];
                g.Rows[i].Cells["TacValueColumn"].Value = casy[i];
                g.Rows[i].Cells["Chb"].Value = i != 2;
            }

            TpvEditDb.Volej(f, "SumaCasu");

            Assert.Equal(3.75, f.TAC, 6);
        }

        // Obrábění: konec operace, jehož název nástroje nemá druhou část (za '\r'), se přepočte;
        // detail dostane nastavenou hodnotu a název popisek bez druhé části.
        [Fact]
        public void TrObro4_KonecOperaceBezDruheCastiNazvu_Prepocte()
        {
            tpv_m.frmTrObro4 f = new tpv_m.frmTrObro4 { id_Typ = 1 };
            DataGridView g = TpvEditDb.Pole<DataGridView>(f, "dgvOperace");
            g.Rows.Add();
            g[P<DataGridViewColumn>(f, "OperationNumberColumn").Index, 0].Value = App.Oper.KONEC_OPER;
            g[P<DataGridViewColumn>(f, "DetailColumn").Index, 0].Value = 2;
            g[P<DataGridViewColumn>(f, "ToolNameColumn").Index, 0].Value = "Nůž";
            ValueRecord cas = P<ValueRecord>(f, "timeCalculator");
            cas.SetSecondValue(5);
            cas.SetTextTwo("Vrták");

            TpvEditDb.Volej(f, "RecalculateRows", 3, false);

            Assert.Equal(5, Convert.ToInt32(g[P<DataGridViewColumn>(f, "DetailColumn").Index, 0].Value));
            Assert.Equal("Vrták (", g[P<DataGridViewColumn>(f, "ToolNameColumn").Index, 0].Value);
        }

        // Obrábění: řádek začátku s nastaveným detailem se přepočte a souhrn o nastavených časech
        // se sestaví (bez osamělé složené závorky ve formátu).
        [Fact]
        public void TrObro4_ZacatekSNastavenymDetailem_SouhrnSeSestavi()
        {
            tpv_m.frmTrObro4 f = new tpv_m.frmTrObro4 { id_Typ = 1 };
            DataGridView g = TpvEditDb.Pole<DataGridView>(f, "dgvOperace");
            g.Rows.Add();
            g[P<DataGridViewColumn>(f, "OperationNumberColumn").Index, 0].Value = App.Oper.ZACATEK;
            g[P<DataGridViewColumn>(f, "DetailColumn").Index, 0].Value = 2;
            P<ValueRecord>(f, "timeCalculator").SetFirstValue(5);

            string souhrn = (string)TpvEditDb.Volej(f, "RecalculateRows", 1, false);

            Assert.Contains("nastaven", souhrn);
        }

        // Optimalizace délky: počítají se jen řádky s délkou (číslo) a počtem kusů (celé číslo);
        // neplatná hodnota v kterékoli buňce dá 0.
        [Fact]
        public void OptDel_PlatneDvojice()
        {
            tpv_m.frmOptDel f = new tpv_m.frmOptDel();
            DataGridView g = TpvEditDb.Pole<DataGridView>(f, "gridSecond");
            g.AllowUserToAddRows = false;
            g.Rows.Add("1250", "4");
            g.Rows.Add("800", "2");
            g.Rows.Add("600", "");
            Assert.Equal(2, (int)TpvEditDb.Volej(f, "CountValidPairs"));

            g.Rows.Add("300", "x");
            Assert.Equal(0, (int)TpvEditDb.Volej(f, "CountValidPairs"));
        }

        // Práce: OK u kódu práce, který v ceníku 8 nemá žádnou cenu, nespadne; strop ceny chybí,
        // takže zadání projde.
        [Fact]
        public void SvarovaniOK_PraceBezCeny_Projde()
        {
            ItemEditForm2 f = new ItemEditForm2();
            f.TabMain.SelectedTab = P<TabPage>(f, "TabPageWork");
            Vyber(f.CmbUnit, 9201);
            f.TxtAmount.Text = "100";

            Assert.True((bool)TpvEditDb.Volej(f, "ValidateInput"));
        }

        // Stroj: OK s platným číslem najde strop ceny v ceníku 9 podle materiálu vybrané sazby a
        // cenu nad ním odmítne.
        [Fact]
        public void SvarovaniOK_StrojNadStropem_Odmitne()
        {
            Sql("INSERT INTO PMMaterstroj (visibilityulozdb, mat, idtypcen) VALUES (1, 'sazba', 2); INSERT INTO PpmMaterial (idmat, mat) VALUES (9202, 'sazba'); " +
                "INSERT INTO SkladCeniky (hodnota, skladid, mater) VALUES (25, 9, 9202)");
            ItemEditForm2 f = new ItemEditForm2(-1, 18, new promAkoef { id = 1, typ = "x" });
            Nacti(f);
            f.TabMain.SelectedTab = P<TabPage>(f, "TabPageMachine");
            f.CmbSource2.Text = "sazba";
            f.TxtWidthText.Text = "40";

            Assert.False((bool)TpvEditDb.Volej(f, "ValidateInput"));
        }

        // Pauza: výstupní vteřina větší než vstupní je běžný záznam a uloží se.
        [Fact]
        public void Pauza_VystupVetsiNezVstup_Projde()
        {
            ParameterEditForm f = new ParameterEditForm(new System.Collections.Generic.List<string>());
            f.MainTabControl.SelectedTab = P<TabPage>(f, "septenaryTab");
            f.SeptenaryCodeTextBox.Text = "1";
            f.SeptenaryMinTextBox.Text = "10";
            f.SeptenaryMaxTextBox.Text = "30";

            Assert.True((bool)TpvEditDb.Volej(f, "ValidateInput"));
        }

        // Výběr záložek: orientace, šířka a výška okna záložky stojí každá ve svém sloupci.
        [Fact]
        public void VyberZalozek_OrientaceSirkaVyska_VeSvychSloupcich()
        {
            TabControl tabs = new TabControl();
            tabs.TabPages.Add("a");
            tabs.TabPages.Add("b");
            tabs.TabPages.Add("Okno");
            tabs.TabPages[2].Controls.Add(new TextBox { Name = "TbOrientaceOkna", Text = "Na výšku" });
            tabs.TabPages[2].Controls.Add(new TextBox { Name = "TbSirkaOkna", Text = "1200" });
            tabs.TabPages[2].Controls.Add(new NumericUpDown { Name = "nudVyskaOkna", Maximum = 5000, Value = 800 });
            DataGridView kalkulace = new DataGridView();
            kalkulace.Columns.Add("Appi", "Appi");
            PageSelectionForm3 f = new PageSelectionForm3(tabs, false, kalkulace, false, false, false, "x", string.Empty, false);

            TpvEditDb.Volej(f, "f_MHKApp_Nastav_Load", null, EventArgs.Empty);

            DataGridView g = P<DataGridView>(f, "PageGrid");
            Assert.Equal("Na výšku", Convert.ToString(g["Column3", 0].Value));
            Assert.Equal("1200", Convert.ToString(g["Column4", 0].Value));
            Assert.Equal(800d, Convert.ToDouble(g["Column5", 0].Value));
        }

        // Kalkulace: cena podle množství z pásem (hranice a hodnoty oddělené čárkou).
        [Fact]
        public void Kalkulace_CenaPodlePasma()
        {
            tpv_m.Kalkulace.frmKalkulace f = new tpv_m.Kalkulace.frmKalkulace();
            Assert.Equal(4d, f.CalculateWeightedValue("0,10,50", "5,4,3", 20));
            Assert.Equal(3d, f.CalculateWeightedValue("0,10,50", "5,4,3", 50));
            Assert.Equal(-1d, f.CalculateWeightedValue("10,50", "4,3", 5));
        }

        private static Exception Nacti(Form f)
        {
            return Record.Exception(() => TpvEditDb.Volej(f, "OnLoad", EventArgs.Empty));
        }

        // Svařování OK: dotaz externích položek vrací jednu tabulku; seznamy jednotek (mat, idtypcen)
        // se plní ze sazeb a otevření pokračuje.
        [Fact]
        public void SvarovaniOK_Otevreni_JednotkyZeSazeb()
        {
            Sql("INSERT INTO PMMaterstroj (visibilityulozdb, mat, idtypcen) VALUES (1, 'sazba', 2)");
            ItemEditForm2 f = new ItemEditForm2(-1, 18, new promAkoef { id = 1, typ = "x" });
            Nacti(f);
            Assert.True(f.CmbSecondary.Enabled);
            Assert.Equal("sazba", f.CmbPrimary.Text);
        }

        // Úprava prom. AKO: první tabulka dávky nese id sady ve sloupci Text a otevření projde.
        [Fact]
        public void PromAko_Otevreni_KategorieZeSloupceText()
        {
            EntryEditorForm f = new EntryEditorForm(new promAkoef { id = 5, typ = "x" });
            TpvEditDb.Volej(f, "frmFilkaTitleEdit_Load", null, EventArgs.Empty);
            Assert.Equal("Text", f.categoryComboBox.ValueMember);
            Assert.Equal(1, f.categoryComboBox.Items.Count);
        }

        // Pokročilé nastavení: pracovní pole bez uložených časů a v kontrolách zbylý vybraný řádek;
        // změna výběru kontrol nic nenačte a nespadne.
        [Fact]
        public void PokrocileNastaveni_BezUlozenehoCasu_NicNenacte()
        {
            ItemLookupForm f = new ItemLookupForm();
            DataGridView kontroly = P<DataGridView>(f, "DetailsGrid");
            kontroly.SelectionChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "OnDetailsSelectionChanged");
            kontroly.Rows.Add("c", "s", "k");
            kontroly.Rows[0].Selected = true;

            TpvEditDb.Volej(f, "OnDetailsSelectionChanged", null, EventArgs.Empty);

            Assert.Equal(string.Empty, P<TextBox>(f, "PreviewTextBox").Text);
        }

        // Úprava operace, řádek druhu krovu s pokrývkou: počet kusů se načte do pole jeho záložky,
        // pole záložky nomenklatury zůstane.
        [Fact]
        public void UpravaOperace_KrovPokryvka_PocetDoSveZalozky()
        {
            DataGridView g = new DataGridView();
            foreach (int id in new[] { -1193985603, -1193959708, -1193959788, -1193986791, -1194121467, -1193961096, -1194123104, -1194121365, -1193986593, -1193986811, -1193985308, -1193986585, -1194121452 })
                g.Columns.Add(id.ToString(), id.ToString());
            g.Rows.Add("-1194121432", "", "P7", "", "3", "", "", "", "", "0", "0", "", "False");
            CalcEditForm f = new CalcEditForm(g.Rows[0], null, "Kč", 0, false);
            foreach (TabPage p in P<TabControl>(f, "MainTabs").TabPages) p.Tag = p.Name;

            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "LoadSelectedRow", true));

            Assert.Equal(3m, P<NumericUpDown>(f, "SelectionValueNumeric").Value);
            Assert.Equal(0m, P<NumericUpDown>(f, "FirstValueNumeric").Value);
            Assert.Equal("P7", ((Control)typeof(CalcEditForm).GetProperty("PositionBox8", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f, null)).Text);
        }

        // Zdravotní pojišťovna: nový záznam dostane do date_change datum změny.
        [Fact]
        public void Pojistovna_Novy_DatumZmeny()
        {
            ItemEditForm4 f = new ItemEditForm4();
            P<TextBox>(f, "codeTextBox").Text = "ZP9401";
            P<TextBox>(f, "nameTextBox").Text = "Pojišťovna";

            TpvEditDb.Volej(f, "OnOkClick", null, EventArgs.Empty);

            DateTime d;
            string v = Convert.ToString(TpvEditDb.Tabulka("select date_change from mater_zp where code = 'ZP9401'").Rows[0][0]);
            Assert.True(DateTime.TryParse(v, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d), v);
        }

        // Manipulace: seznam typů zobrazení obsahuje jen atribut s id 6.
        [Fact]
        public void Manipulace_TypyZobrazeni_JenAtribut6()
        {
            Sql("INSERT OR IGNORE INTO Atrib (ID, Popis) VALUES (6, 'a6'), (9701, 'jiny')");
            EntryEditDialog d = new EntryEditDialog();

            Nacti(d);

            DataTable t = (DataTable)d.typeComboBox.DataSource;
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("a6", t.Rows[0]["Popis"]);
        }

        // Kalkulace, tiskové stroje: odečtení změní jen předaný sloupec (zde barvy), čas sloupce 9
        // zůstane.
        [Fact]
        public void Kalkulace_OdecteniBarvy_MeniJenSloupecBarvy()
        {
            tpv_m.Kalkulace.frmKalkulace f = new tpv_m.Kalkulace.frmKalkulace();
            DataGridView g = new DataGridView();
            g.Columns.Add("dataGridViewTextBoxColumn9", "9");
            g.Columns.Add("dataGridViewTextBoxColumn16", "16");
            g.Rows.Add(10d, 20d);

            TpvEditDb.Volej(f, "ApplyRowOperation", g, "dataGridViewTextBoxColumn16", 0, 5d, 2);

            Assert.Equal(10d, Convert.ToDouble(g["dataGridViewTextBoxColumn9", 0].Value));
            Assert.Equal(15d, Convert.ToDouble(g["dataGridViewTextBoxColumn16", 0].Value));
        }

        // Kalkulace: hromadné vyplnění z první záložky (bez postupu) otevře dialog zamčený na volbu
        // rbOneFilePostup a nespadne.
        [Fact]
        public void Kalkulace_HromadneVyplneni_ZalozkaBezPostupu()
        {
            tpv_m.Kalkulace.frmKalkulace f = new tpv_m.Kalkulace.frmKalkulace();
            P<TabControl>(f, "mainTabs").SelectedIndex = 0;
            bool zamceno = false;

            TpvEditDb.Zavirej<frmFillPostupOne>(() => TpvEditDb.Volej(f, "ApplyCalculation", null, EventArgs.Empty), d => zamceno = !d.rbMoreFilesPostup.Enabled);

            Assert.True(zamceno);
        }

        // Kalkulace: úprava záložky s postupem otevře okno ocenění úkonů, nezamítne ji jako
        // blokovanou.
        [Fact]
        public void Kalkulace_UpravaZalozkySPostupem_OtevreOceneni()
        {
            tpv_m.Kalkulace.frmKalkulace f = new tpv_m.Kalkulace.frmKalkulace();
            TabControl tabs = P<TabControl>(f, "mainTabs");
            TabPage tp = new TabPage("Postup");
            tp.Controls.Add(new tpv_m.Kalkulace.ucPostup("CZK", new ItemDetails(), new ItemDetails(), false, false));
            tabs.TabPages.Add(tp);
            tabs.SelectedTab = tp;

            bool otevreno = false;

            TpvEditDb.Zavirej<OperationPricingForm>(() => TpvEditDb.Volej(f, "OpenTabEditor"), o => otevreno = true);

            Assert.True(otevreno);
        }
    }
}
