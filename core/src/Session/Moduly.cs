using System;

namespace tpv
{
    /// <summary>
    /// Moduly programu (výpočty a editory). Id_Typ je číslo modulu, které se předává do kontrol oprávnění
    /// a registrace (CheckPermission, HlaskaONeregModulu).
    /// Každé jméno má vlastní hodnotu: okno O programu plní slovník klíči Enum.GetValues a dvě jména se stejnou
    /// hodnotou by jeho načtení zastavila.
    /// Jména, jejichž číslo typu první commit ukazuje (číslo, které dostává OpenFormForType, jméno v titulku okna
    /// typu, tlačítko pásu, které okno modulu otevírá: OpenMachiningType1 → 1), mají to číslo; ze dvou jmen téhož
    /// modulu je má to, které jmenuje OpenFormForType (natery, strihani, TechnologickyPostup).
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class Moduly
    {
        public enum Id_Typ
        {
            Tolerance = 84,
            Pera = 2,
            Obrobitelnost = 83,
            Tisk = 1,
            PrevodTvrdosti = 85,
            ObrobeniLaser = 3,
            NormyKalk_spoj = 86,
            DeformacePrVrtaku = 8,
            TPV_PERO = 82,
            OptimalizaceDelkyPlechu = 9,
            KalkulaceZakaznik = 10,
            ZpobrazovaniIT = 87,
            Zavity = 88,
            ZakruzeniPlechu = 14,
            Vypocet_hmotnosti = 15,
            VypocetSouradnic = 16,
            VypocetPresunuHmot = 17,
            VypocetHmotnosti = 18,
            ToleranceIT = 19,
            TabulkaPlechu = 7,
            TPV_ZAKRUZENIPLECHU = 21,
            TPV_ZAKOCETLENYPLECH = 22,
            TPV_TOLERANCEITEST = 23,
            TPV_TOLERANCE = 24,
            TPV_SCANGEOM = 25,
            TPV_PREVODTVRDOSTI = 26,
            TPV_PREVODPALCU = 27,
            TPV_PARSTROJE = 28,
            TPV_OBROBITELNOSTOCELI = 29,
            TPV_NORMYZAVIT = 30,
            TPV_NORMYSPOJENI = 31,
            TPV_NORMYOCELISPOJENI = 32,
            TPV_DUTYPROV2 = 33,
            TPV_DUTYPROV = 34,
            TPV_DRSNOSTPOROVNANI = 35,
            TPV_DOKUM = 89,
            Svary = 6,
            Striha4 = 38,
            StehovaniPlechu = 5,
            RezaniDiamanty3 = 11,
            PrevodPalcuNaMM = 41,
            ParametryStroju = 90,
            PaleniGrafickychZnacek = 12,
            OjeRepase = 91,
            ObrobeniOtvoru = 92,
            NormySpojoveOceli = 46,
            NormySpoj = 93,
            NormyOceli = 94,
            Natery_V_GI2 = 95,
            DrsnostPorov = 50,
            DokumentyVyuziti = 51,
            DPrVrtaku2 = 96,
            DPrVrtaku = 53,
            vyteznost = 36,
            vysek = 42,
            tryskani = 59,
            tepelna_zprac = 49,
            tech_postup = 97,
            strihani = 55,
            rezani_novinky = 63,
            prasek = 52,
            panelova = 44,
            natery = 54,
            moreni = 58,
            modOTmzdyRelaceKoeficient = 65,
            merici_protokol = 47,
            manipulace = 60,
            hverani = 13,
            hovvv = 48,
            dratorez = 61,
            TechnologickyPostup = 62,
            TPV_OHYBROZVINUTADELKA = 72,
            TPV_OHYBPLECHU = 73,
            Soustruzeni = 74,
            Ohybacka = 43,
            OhybRozvDelka = 76,
            OTrJS = 40,
            NormyOhybuPlechu = 78,
            Klemp = 45,
            ITrJS = 39,
            Drazkovani = 81
        }

        /// <summary>
        /// Název modulu pro titulek okna a seznamy: u oken hlavního okna název jeho tlačítka (Tisk je
        /// obrábění, které otevírá tlačítko Obrábění), jinak jméno hodnoty s mezerami místo podtržítek.
        /// </summary>
        public static string ToStringEnums(Id_Typ typ)
        {
            switch (typ)
            {
                case Id_Typ.Tisk: return "Obrábění";
                case Id_Typ.ObrobeniLaser: return "Obrábění laserem";
                case Id_Typ.ObrobeniOtvoru: return "Obrábění otvorů";
                case Id_Typ.Vypocet_hmotnosti: return "Výpočet hmotnosti";
                case Id_Typ.VypocetPresunuHmot: return "Výpočet hmotnosti";
                case Id_Typ.VypocetHmotnosti: return "Přepočet hmotnosti";
                case Id_Typ.StehovaniPlechu: return "Stěhování plechů";
                case Id_Typ.Svary: return "Svařování";
                case Id_Typ.TabulkaPlechu: return "Tabulka plechů";
                case Id_Typ.OptimalizaceDelkyPlechu: return "Optimalizace délky plechu";
                case Id_Typ.KalkulaceZakaznik: return "Kalkulace";
                case Id_Typ.RezaniDiamanty3: return "Řezání";
                case Id_Typ.PaleniGrafickychZnacek: return "Pálení";
                case Id_Typ.Striha4: case Id_Typ.strihani: return "Stříhání";
                case Id_Typ.Natery_V_GI2: case Id_Typ.natery: return "Nátěry";
                case Id_Typ.VypocetSouradnic: return "Výpočet souřadnic";
                case Id_Typ.DeformacePrVrtaku: return "Deformace při vrtání";
                case Id_Typ.NormyKalk_spoj: case Id_Typ.NormySpoj: return "Normy spojů";
                case Id_Typ.NormyOceli: return "Normy ocelí";
                case Id_Typ.PrevodTvrdosti: return "Převod tvrdosti";
                case Id_Typ.vyteznost: return "Výtěžnost plechu";
                case Id_Typ.vysek: return "Vysekávání";
                case Id_Typ.Ohybacka: return "Ohýbačky";
                case Id_Typ.panelova: return "Panelové ohýbání";
                case Id_Typ.Klemp: return "Klempířské díly";
                case Id_Typ.merici_protokol: return "Měřicí protokol";
                case Id_Typ.tepelna_zprac: return "Tepelné zpracování";
                case Id_Typ.prasek: return "Práškové lakování";
                case Id_Typ.moreni: return "Moření";
                case Id_Typ.tryskani: return "Tryskání";
                case Id_Typ.manipulace: return "Manipulace";
                case Id_Typ.dratorez: return "Drátořez";
                case Id_Typ.tech_postup: case Id_Typ.TechnologickyPostup: return "Technologický postup";
                case Id_Typ.rezani_novinky: return "Řezání";
            }
            string s = Enum.GetName(typeof(Id_Typ), typ);
            if (s == null) return ((int)typ).ToString();
            return s.Replace('_', ' ');
        }
    }
}
