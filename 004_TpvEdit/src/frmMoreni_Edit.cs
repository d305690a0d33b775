using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace řádku tabulky Moreni (vlastní kód dialogu není v prvním commitu; pole podle sloupců seznamu frmMoreni).
    /// Řádek dostane id_Typy seznamu, který editor otevřel (seznam podle něj filtruje).</summary>
    public class frmMoreni_Edit : frmEditRadek
    {
        public frmMoreni_Edit(int id, int id_Typ)
        {
            this.tabulka = "Moreni";
            this.sloupecId = "id_Moreni";
            this.id = id;
            Nadpis(id == -1 ? "Nové moření" : "Editace moření");
            PridejText("Moreni", "Moření:", false);
            PridejText("Datum_Vhratu", "Datum:", false, false);
            PridejText("Cislo_Stroje", "Číslo stroje:", false, false);
            PridejText("Nazev_Stroje", "Název stroje:", false, false);
            PridejText("Nazev_Dilny", "Název dílny:", false, false);
            PridejText("Navratnost_Na_Roky", "Návratnost na roky:", true, false);
            PridejText("Nastaveni", "Nastavení:", true, false);
            PridejText("Nastaveni_Na_Roky", "Nastavení na roky:", true, false);
            PridejText("Navratnost", "Návratnost:", true, false);
            this.pevne["id_Typy"] = id_Typ;
            NactiRadek();
        }
    }
}
