using System;
using System.IO;

namespace tpv
{
    /// <summary>
    /// Soubor s texty prvků pásu karet (profil editoru). Jméno se zadává vůči složce programu, např. "\Profile_editor_de_DE.xml".
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class XmlSettingsStore
    {
        private readonly cXML _xml = new cXML();

        public XmlSettingsStore(string soubor)
        {
            string jmeno = soubor.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
            string plna = Path.IsPathRooted(jmeno) ? jmeno : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, jmeno);
            _xml.Path = Path.GetDirectoryName(plna);
            _xml.FileName = Path.GetFileName(plna);
        }

        /// <summary>Uloží text pod klíčem (cesta oddělená '/').</summary>
        public void PutSetting(string key, string value)
        {
            _xml.WriteValue(key, value);
        }
    }
}
