namespace tpv
{
    /// <summary>
    /// Pojmenované texty modulů (nadpisy, chybová hlášení, filtry souborů).
    /// Vlastní kód této třídy není v prvním commitu; texty jsou napsány podle jmen.
    /// </summary>
    public static class TranslateTexts
    {
        public static string txtNadpisK2 { get { return Translate.LngM("Kalkulace", "Calculation"); } }
        public static string txtNadpisOperace2 { get { return Translate.LngM("Operace", "Operation"); } }
        public static string txtZmazat { get { return Translate.LngM("Smazat", "Delete"); } }
        public static string txtVlozit { get { return Translate.LngM("Vložit", "Insert"); } }
        public static string txtZakazat { get { return Translate.LngM("Zakázat", "Disable"); } }
        public static string txtTiteRozpis_Images { get { return Translate.LngM("Obrázky", "Images"); } }
        public static string txtFilterRozpis_Images { get { return Translate.LngM("Obrázky", "Images"); } }
        public static string txtAllFiles { get { return Translate.LngM("Všechny soubory", "All files"); } }
        public static string txtUkonCnc { get { return Translate.LngM("Úkon CNC", "CNC task"); } }
        public static string txtUkonDoKalkulace { get { return Translate.LngM("Úkon do kalkulace", "Task to calculation"); } }
        public static string errZadanyObrazekNelzeZobrazit { get { return Translate.LngM("Zadaný obrázek nelze zobrazit.", "The image cannot be shown."); } }
        public static string errWinFormDialogImage1 { get { return Translate.LngM("Chyba při výběru obrázku.", "Error choosing the image."); } }
        public static string errWinFormDialogImage2 { get { return Translate.LngM("Soubor nelze otevřít jako obrázek.", "The file cannot be opened as an image."); } }
        public static string txtErrOpenImageOfOper { get { return Translate.LngM("Chyba při otevření obrázku operace", "Error opening the operation image"); } }
        public static string txtErrControlMouseDown { get { return Translate.LngM("Chyba při kliknutí", "Mouse down error"); } }
        public static string txtErrTabDatDataGridView_KeyUp { get { return Translate.LngM("Chyba při zadávání do tabulky", "Grid key error"); } }
        public static string txtErrTabDatDataGridView_EditingControlShowing { get { return Translate.LngM("Chyba při editaci tabulky", "Grid editing error"); } }
    }
}
