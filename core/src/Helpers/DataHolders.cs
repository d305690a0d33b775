using System.Collections.Generic;
using System.Windows.Forms;

// Datové třídy, které si předávají moduly. Vlastní kód těchto tříd není v prvním commitu;
// mají jen ty členy, které volající čtou a zapisují.
namespace tpv
{
    /// <summary>Koeficienty modulu (řádek tabulky koeficientů) pro výpočty časů.</summary>
    public class promAkoef
    {
        public int id;
        public int id_Typ;
        public string typ = string.Empty;
        public double KoefPily = 1;
        public int iDlePosuvu;
        public double MaxPrS;
        public double Ks;
        public double Ofuk;
        public double kCetn;
        public string vzorec1tA11 = string.Empty;
        public string vzorecPosuv = string.Empty;
        public double tNa;
        public double tPre;
        public double PosuvX;
        public double ZavityRR;
        public double ZavityVnitrniRR;
        public double UpichRR;
        public double UpichPosuv;
        public double Kc = 1;
        public double Kv = 1;
        public double TB;
        public double TB2;
        public double TB3;
        public double TB4;
        public double TB5;
        public double VymNastr;
        public double NastrojTB;
        public double MaxPrV;
        public double MaxOtackyNN;
        /// <summary>Jméno modulu pro kontroly registrace (ModulyProgramu).</summary>
        public string sModul = string.Empty;
    }

    /// <summary>Vlastní koeficient modulu: přičíst k TA (TB), nebo jím TA (TB) násobit.</summary>
    public class vlastniKoefModulu
    {
        public double koefTA;
        public bool pripocitatTA;
        public double koefTB;
        public bool pripocitatTB;
    }

    /// <summary>Krok zpět/znovu: vybraný řádek, popis kroku a stav jako XML.</summary>
    public class ZpetZnova
    {
        public int radek { get; set; }
        public string Popis { get; set; }
        public string XML { get; set; }
    }

    /// <summary>Řádek souhrnu kalkulace (krycí list).</summary>
    public class CalculationItem
    {
        public string Typ { get; set; }
        public int Id { get; set; }
        public string DV { get; set; }
        public double Nh { get; set; }
        public double Cena { get; set; }
        public double CenaCelk { get; set; }
        public double KsCelk { get; set; }
        public string Jedn { get; set; }
        public double Rezie { get; set; }
        public string Poznamka { get; set; }
    }

    /// <summary>Filtr sloupce seznamu.</summary>
    public class FilteredField
    {
        public string FilterExpression { get; set; }
        public string FilterCaption { get; set; }
        public bool IsFilterActive { get; set; }
    }

    /// <summary>Uložená šířka sloupce.</summary>
    public class colWidth
    {
        public string col_Name { get; set; }
        public int col_Width { get; set; }
    }

    /// <summary>Sloupec importu: jméno v databázi a záhlaví v souboru.</summary>
    public class SloupceProImport
    {
        public string colNazevDb { get; set; }
        public string colNazevHlavicka { get; set; }
    }

    /// <summary>Schránka řádků postupu mezi kalkulacemi.</summary>
    public static class StaticClass
    {
        public static List<DataGridViewRow> RadkyPostupuNaKopirovani = new List<DataGridViewRow>();
        public static DataGridViewRow RowToCopyWithClipBoard { get; set; }
    }
}
