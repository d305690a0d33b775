namespace tpv
{
    /// <summary>
    /// Registrovatelné části programu. Jméno hodnoty (ToString()) je klíč, pod kterým se ptá kontrola registrace
    /// (HlaskaONeregModulu, IsRegistry, HlaskaPocRadku).
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class ModulyProg
    {
        public enum ModulyProgramu
        {
            Kalkulace,
            oNORM,
            ohyby,
            NORM_Trenie_obrabeni_2,
            NORM_Trenie_obrabeni_150,
            nateryrezu,
            NORM_Trenie_obrabeni,
            NORM_Frezovani_trenise,
            NORM_Brouseni_Trenise,
            vysek,
            ukly,
            svarovani,
            NORM_VrtaniTrenise2D5,
            NORM_DRATOREZ_NASTR,
            NORM_Trenie_obrabeni_200,
            operace_TZ_a_manip,
            oStehovani,
            lakovani,
            frmTvary,
            Vyrobky,
            Vrtaky,
            Soustruzeni,
            PocetKusu,
            NORM_Obrobitelnost,
            NORM_ObrazeckyNoze,
            ModulTvarovaka,
            Mnozstvi,
            Eq,
            AktualizacePoctuUcty
        }
    }
}
