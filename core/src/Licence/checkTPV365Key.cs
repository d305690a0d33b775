namespace tpv
{
    /// <summary>
    /// Převod nového (32místného) klíče TPV365 na registrační kód starého tvaru.
    /// Převod a jeho klíč patří ke skrytému obsahu programu a v jádru nejsou: Key je prázdný, takže okno licence
    /// takový klíč odmítne jako neplatný. Žádný klíč se zde nevytváří.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class checkTPV365Key
    {
        public checkTPV365Key(string kod)
        {
        }

        /// <summary>Registrační kód starého tvaru; prázdný, když se nový klíč nedá ověřit (v jádru vždy).</summary>
        public string Key
        {
            get { return string.Empty; }
        }
    }
}
