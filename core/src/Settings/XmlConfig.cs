using System;

namespace tpv
{
    /// <summary>
    /// Pojmenovaný soubor nastavení (jméno + ".xml" ve složce ValueHelpers.pathToFile()), např. "lngM" pro texty prvků
    /// procházených lokalizací.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class XmlConfig
    {
        private readonly cXML _xml = new cXML();

        public XmlConfig(string nazev)
        {
            _xml.FileName = nazev + ".xml";
        }

        /// <summary>Hodnota pod klíčem; null, když chybí.</summary>
        public string GetValue(string key)
        {
            return _xml.GetValueFromNod(key);
        }

        /// <summary>Uloží hodnotu pod klíčem.</summary>
        public void SetValue(string key, string value)
        {
            _xml.WriteValue(key, value);
        }
    }
}
