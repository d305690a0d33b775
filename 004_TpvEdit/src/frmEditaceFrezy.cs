using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace řádku dat vpichu frézy v tB_HlavniDataVypichu2 (vlastní kód dialogu není v prvním commitu; hodnoty předává frmFrezaEdit).</summary>
    public class frmEditaceFrezy : frmEditRadek
    {
        /// <summary>
        /// These two public fields are never set or read in this class.
        /// </summary>
        public double RRHrub = 0;
        public double RRHlaz = 0;

        /// <summary>Nový řádek k hlavičce idHlavicky.</summary>
        public frmEditaceFrezy(string nazev, string typFrezy, string vypDle, int hlava, int idHlavicky, string idTyp)
        {
            Zaklad(nazev, typFrezy, vypDle);
            // The header id and type have no field in the form. They are put into pevne so that a
            // new row still carries them.
            this.pevne["id_VypichPodleD2"] = idHlavicky;
            this.pevne["id_Typ"] = idTyp;
        }

        /// <summary>Úprava řádku id_Frezy.</summary>
        public frmEditaceFrezy(string nazev, string typFrezy, string vypDle, int hlava, int id_Frezy, int id_Typ, double cilovyPrumer,
            string pokuseniHrub, string pokuseniDok, string posDelHrub, string posDelDok, string vzdalenostZapichu, string pocPreb,
            string delPreb, string cilSouRa, string idTyp, bool bIsRight, bool bIsLeft, string cilPoc)
        {
            Zaklad(nazev, typFrezy, vypDle);
            this.id = id_Frezy;
            // This order must match the order in which Zaklad adds fields: pole[0] is CilovyPrumer
            // and pole[9] is DelPrebehu. The values are cilovyPrumer formatted in the current
            // culture followed by the strings as given. Reordering either list shifts values into
            // the wrong columns.
            string[] hodnoty = { cilovyPrumer.ToString(), cilSouRa, cilPoc, pokuseniHrub, pokuseniDok, posDelHrub, posDelDok, vzdalenostZapichu, pocPreb, delPreb };
            for (int i = 0; i < hodnoty.Length; i++) pole[i].Ovladac.Text = hodnoty[i];
            ((CheckBox)pole[10].Ovladac).Checked = bIsRight;
            ((CheckBox)pole[11].Ovladac).Checked = bIsLeft;
        }

        /// <summary>
        /// This must run before pole is indexed. Its call order fixes the indices: ten text fields
        /// at 0–9, then the Pravý and Levý checkboxes at 10 and 11.
        /// </summary>
        private void Zaklad(string nazev, string typFrezy, string vypDle)
        {
            this.tabulka = "tB_HlavniDataVypichu2";
            this.sloupecId = "id_Frezy";
            Nadpis(nazev + " " + typFrezy + " " + vypDle);
            PridejText("CilovyPrumer", "Cílový průměr:", true);
            PridejText("CilSouRa", "Cílová souřadnice:", true, false);
            PridejText("CilPoc", "Cílová délka ramene:", true, false);
            PridejText("PokuseniHrub", "Pokusení hrubování:", true, false);
            PridejText("PokuseniDok", "Pokusení dokončení:", true, false);
            PridejText("PosDelHrub", "Posuv hrubování:", true, false);
            PridejText("PosDelDok", "Posuv dokončení:", true, false);
            PridejText("VzdalenostZapichu", "Vzdálenost zápichu:", true, false);
            PridejText("PocetPrebehu", "Počet přeběhů:", true, false);
            PridejText("DelPrebehu", "Délka přeběhu:", true, false);
            PridejCheck("ocProhl0126_-_1", "Pravý");
            PridejCheck("ocProhl0126_-_2", "Levý");
        }
    }
}
