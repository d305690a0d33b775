using System;
using System.IO;
using System.Xml;

namespace tpv
{
    /// <summary>
    /// Hodnoty uložené v XML souboru jako &lt;Settings&gt;&lt;Setting Key="…" Value="…"/&gt;&lt;/Settings&gt;.
    /// Bez nastavení Path a FileName je to uživatelské XML: User.xml ve složce ValueHelpers.pathToFile().
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class cXML
    {
        /// <summary>Jméno uživatelského XML.</summary>
        public const string UserXmlFileName = "User.xml";

        private string _path;
        private string _fileName = UserXmlFileName;

        /// <summary>Složka souboru.</summary>
        public string Path
        {
            get { return _path ?? ValueHelpers.pathToFile(); }
            set { _path = value; }
        }

        /// <summary>Jméno souboru ve složce Path.</summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        private string FullName
        {
            get { return System.IO.Path.Combine(Path, FileName); }
        }

        /// <summary>Hodnota uložená pod klíčem; null, když klíč (nebo soubor) chybí.</summary>
        public string GetValueFromNod(string key)
        {
            lock (_cache)
            {
                XmlElement e = Find(LoadShared(), key);
                return e == null ? null : e.GetAttribute("Value");
            }
        }

        /// <summary>Uloží hodnotu pod klíčem.</summary>
        public void WriteValue(string key, string value)
        {
            WriteValueWithAttr("Setting", key, value);
        }

        /// <summary>Uloží hodnotu pod klíčem do uzlu se zadaným jménem.</summary>
        public void WriteValueWithAttr(string node, string key, string value)
        {
            XmlDocument doc;
            lock (_cache) doc = (XmlDocument)LoadShared().Clone();
            XmlElement e = Find(doc, key);
            if (e == null)
            {
                e = doc.CreateElement(XmlConvert.EncodeLocalName(string.IsNullOrEmpty(node) ? "Setting" : node));
                e.SetAttribute("Key", key);
                doc.DocumentElement.AppendChild(e);
            }
            e.SetAttribute("Value", value ?? string.Empty);
            string dir = System.IO.Path.GetDirectoryName(FullName);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
            Save(doc);
        }

        /// <summary>Odstraní všechny klíče začínající předponou.</summary>
        internal void RemoveKeys(string prefix)
        {
            if (!File.Exists(FullName)) return;
            XmlDocument doc;
            lock (_cache) doc = (XmlDocument)LoadShared().Clone();
            for (int i = doc.DocumentElement.ChildNodes.Count - 1; i >= 0; i--)
            {
                XmlElement e = doc.DocumentElement.ChildNodes[i] as XmlElement;
                if (e != null && e.GetAttribute("Key").StartsWith(prefix, StringComparison.Ordinal))
                    doc.DocumentElement.RemoveChild(e);
            }
            Save(doc);
        }

        private static readonly System.Collections.Generic.Dictionary<string, Obsah> _cache = new System.Collections.Generic.Dictionary<string, Obsah>();

        private sealed class Obsah
        {
            public DateTime Cas;
            public XmlDocument Doc;
        }

        /// <summary>Obsah souboru jen ke čtení (drží se, dokud se soubor nezmění).</summary>
        private XmlDocument LoadShared()
        {
            string file = FullName;
            lock (_cache)
            {
                DateTime cas = File.Exists(file) ? File.GetLastWriteTimeUtc(file) : DateTime.MinValue;
                Obsah o;
                if (_cache.TryGetValue(file, out o) && o.Cas == cas) return o.Doc;
                XmlDocument doc = Load();
                _cache[file] = new Obsah { Cas = cas, Doc = doc };
                return doc;
            }
        }

        /// <summary>Uloží dokument a podrží si ho jako aktuální obsah souboru.</summary>
        private void Save(XmlDocument doc)
        {
            string file = FullName;
            lock (_cache)
            {
                doc.Save(file);
                _cache[file] = new Obsah { Cas = File.GetLastWriteTimeUtc(file), Doc = (XmlDocument)doc.Clone() };
            }
        }

        /// <summary>Obsah souboru k úpravě; chybějící nebo poškozený soubor dá prázdný kořen Settings.</summary>
        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                if (File.Exists(FullName)) doc.Load(FullName);
            }
            catch (XmlException)
            {
                doc = new XmlDocument();
            }
            if (doc.DocumentElement == null) doc.AppendChild(doc.CreateElement("Settings"));
            return doc;
        }

        private static XmlElement Find(XmlDocument doc, string key)
        {
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                if (e != null && e.GetAttribute("Key") == key) return e;
            }
            return null;
        }
    }
}
