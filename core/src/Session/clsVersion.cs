namespace tpv
{
    /// <summary>
    /// Edice (typ licence) programu. AppSettings.App_TypeOfLicence obsahuje jméno jedné z hodnot (ToString()).
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class clsVersion
    {
        public enum Verze
        {
            DemoVersion,
            Start,
            Basic,
            edu,
            PZ,
            TpvEdit,
            HierarchyNHRWindows
        }
    }
}
