namespace tpv
{
    /// <summary>
    /// Texty a jména sloupců číselníku poměrů (tabulka PomerLD) pro frmPomerLD.
    /// Vlastní kód této třídy není v prvním commitu; jména sloupců jsou ta, která čte grid
    /// (DataPropertyName) a editor (PomerLD: ID, Pomer, Koeficient).
    /// </summary>
    public static class InsLang
    {
        public static string tpv { get { return App.NAZEV; } }
        // aliasy sloupců gridu (DataPropertyName v frmPomerLD)
        public static string Id { get { return "Id"; } }
        public static string Nazev { get { return "Název"; } }
        public static string Sazba { get { return "Sazba"; } }
        public static string jednotka { get { return "Jednotka"; } }
        // sloupce tabulky (česky / anglicky)
        public static string PomerLD { get { return "PomerLD"; } }
        public static string NazevPomeru { get { return "Pomer"; } }
        public static string sNazev { get { return "Pomer"; } }
        public static string jednLng { get { return "Pomer"; } }
        public static string jedn { get { return "Pomer"; } }
        // hlášení
        public static string idPomeruJeCislo { get { return "Název poměru musí být číslo."; } }
        public static string IdPomeruJeCislo { get { return "The ratio name must be a number."; } }
        public static string ChcetePomerStornovat { get { return "Chcete poměr stornovat?"; } }
        public static string ChcetePomerStornovatLD { get { return "Do you want to cancel the ratio?"; } }
        public static string NelzePomerOdstranitKdyzPouzePoslEditLD { get { return "Poměr nelze odstranit, zbývají jen poslední záznamy."; } }
        public static string NelzePomerOdstranitKdyzPouzePoslEditLDD { get { return "The ratio cannot be removed, only the last records are left."; } }
        public static string Stornovano { get { return "Stornováno."; } }
        public static string Vymazano { get { return "Removed."; } }
    }
}
