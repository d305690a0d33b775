// Generátor zástupných zdrojů formulářů (spouští ho sestavení pod Mono, viz TpvEdit.csproj).
// První commit nemá žádné .resx: formuláře čtou přes ComponentResourceManager seznamy obrázků,
// obrázky a ikony, které nejsou k dispozici. Generátor projde zdrojové soubory, najde klíče
// resources.GetObject(…) a pro každou třídu zapíše Namespace.Třída.resources s prázdnými
// zástupnými obrázky (seznam obrázků má tolik prázdných položek, kolik jich formulář pojmenuje
// nebo použije). Nic z obsahu původních zdrojů se nevytváří.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>
/// Scans every .cs file under the source folder given as the first argument for a
/// ComponentResourceManager variable and its GetObject calls, and writes one .resources file per
/// class into the output folder given as the second argument. Keys gathered from all files of a
/// class go into one shared dictionary, so partial classes end up in a single file. The cast type
/// at each call picks the value: ImageListStreamer data built by Seznam, an icon from Ikona, or
/// else an empty 16×16 bitmap.
/// </summary>
static class GenRes
{
    static int Main(string[] args)
    {
        string src = args[0], outDir = args[1];
        Directory.CreateDirectory(outDir);
        var sady = new Dictionary<string, Dictionary<string, object>>();
        foreach (string soubor in Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories))
        {
            string text = File.ReadAllText(soubor);
            // Only the first ComponentResourceManager assignment in a file is used; group 1 is the
            // variable name that the GetObject search below keys on.
            Match t = Regex.Match(text, @"(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager\s*\(\s*typeof\s*\(\s*([\w.]+)\s*\)\s*\)");
            if (!t.Success) continue;
            string promenna = t.Groups[1].Value;
            string trida = t.Groups[2].Value;
            // An unqualified class gets the first namespace declared in the file, so the output
            // name matches the one the manager looks up, e.g. "frmX" becomes
            // "TpvEdit.frmX.resources".
            if (!trida.Contains("."))
            {
                Match ns = Regex.Match(text, @"^\s*namespace\s+([\w.]+)", RegexOptions.Multiline);
                trida = (ns.Success ? ns.Groups[1].Value + "." : string.Empty) + trida;
            }
            Dictionary<string, object> sada;
            if (!sady.TryGetValue(trida, out sada)) sady[trida] = sada = new Dictionary<string, object>();
            // Group 1 is the list assigned through .ImageStream (if any), group 2 the cast type
            // and group 3 the GetObject argument, which may hold one nested call such as c.al(n).
            foreach (Match m in Regex.Matches(text, @"(?:([\w.]+)\.ImageStream\s*=\s*(?:\((?=\s*\())?\s*)?\(\s*([\w.]+)\s*\)\s*\(?\s*\b" + promenna + @"\.GetObject\s*\(\s*([^()]*(?:\([^()]*\))?)\s*\)"))
            {
                string klic = Klic(m.Groups[3].Value);
                string typ = m.Groups[2].Value;
                // The first value found for a key wins; unrecognised arguments yield null and are
                // skipped.
                if (klic == null || sada.ContainsKey(klic)) continue;
                if (typ.EndsWith("ImageListStreamer")) sada[klic] = Seznam(TextTridy(soubor), m.Groups[1].Value);
                else if (typ.EndsWith("Icon")) sada[klic] = Ikona();
                else sada[klic] = new Bitmap(16, 16);
            }
        }
        foreach (var p in sady)
        {
            using (var w = new ResourceWriter(Path.Combine(outDir, p.Key + ".resources")))
            {
                foreach (var r in p.Value)
                {
                    // Image-list data is stored raw with the ImageListStreamer type name, so the
                    // reader deserializes it instead of returning plain bytes.
                    if (r.Value is byte[]) w.AddResourceData(r.Key, typeof(ImageListStreamer).AssemblyQualifiedName, (byte[])r.Value);
                    else w.AddResource(r.Key, r.Value);
                }
            }
        }
        return 0;
    }

    // Text všech souborů třídy (X.cs, X.Designer.cs, X.2.cs…): obrázky seznamu se počítají i tam,
    // kde je formulář použije mimo designer.
    static string TextTridy(string soubor)
    {
        string jmeno = Path.GetFileName(soubor);
        // The stem ends at the first dot, so "frmA.Designer.cs" gathers every "frmA.*" file in the
        // same folder.
        string kmen = jmeno.Substring(0, jmeno.IndexOf('.'));
        var sb = new System.Text.StringBuilder();
        foreach (string f in Directory.GetFiles(Path.GetDirectoryName(soubor), kmen + ".*"))
            sb.Append(File.ReadAllText(f));
        return sb.ToString();
    }

    // Klíč: textová konstanta, nebo číslo skrytého textu (c.al(n), c._n, Common.mc(n)), jehož
    // přístup vrací číslo jako text.
    static string Klic(string arg)
    {
        arg = arg.Trim();
        // A quoted literal is its own key; otherwise the first run of at least six digits, with a
        // minus sign directly before it kept, e.g. "-  1234567" gives "-1234567".
        Match s = Regex.Match(arg, "^\"(.*)\"$");
        if (s.Success) return s.Groups[1].Value;
        Match n = Regex.Match(arg, @"(-?)\s*(\d{6,})");
        return n.Success ? n.Groups[1].Value + n.Groups[2].Value : null;
    }

    // Seznam obrázků: data ve tvaru, který čte ImageListStreamer ("MSFt" + RLE hlavička seznamu a
    // bitmapa s obrázky vedle sebe); obrázky jsou prázdné (černé = průhledné pozadí).
    static byte[] Seznam(string text, string seznam)
    {
        string jmeno = seznam.Substring(seznam.LastIndexOf('.') + 1);
        // The count is the highest index seen in SetKeyName(n) or Images[n] plus one, at least 1;
        // SetKeyName(4) alone gives 5 images.
        int pocet = 1;
        foreach (Match m in Regex.Matches(text, @"\b" + Regex.Escape(jmeno) + @"\s*\.\s*Images\s*\.\s*SetKeyName\s*\(\s*(\d+)"))
            pocet = Math.Max(pocet, int.Parse(m.Groups[1].Value) + 1);
        foreach (Match m in Regex.Matches(text, @"\b" + Regex.Escape(jmeno) + @"\s*\.\s*Images\s*\[\s*(\d+)\s*\]"))
            pocet = Math.Max(pocet, int.Parse(m.Groups[1].Value) + 1);
        const int cx = 16, cy = 16;
        // Images sit side by side in one 24-bit strip, each row padded to a multiple of 4 bytes: 3
        // images give 48 pixels and 144 bytes per row.
        int w = cx * pocet, radek = (w * 3 + 3) / 4 * 4;
        var ms = new MemoryStream();
        var b = new BinaryWriter(ms);
        b.Write((ushort)0x4C49); b.Write((ushort)0x101);
        b.Write((ushort)pocet); b.Write((ushort)pocet); b.Write((ushort)pocet);
        b.Write((ushort)cx); b.Write((ushort)cy); b.Write(-1); b.Write((ushort)0);
        for (int i = 0; i < 4; i++) b.Write((short)-1);
        b.Write((byte)'B'); b.Write((byte)'M'); b.Write(54); b.Write(0); b.Write(54);
        b.Write(40); b.Write(w); b.Write(cy); b.Write((short)1); b.Write((short)24);
        b.Write(0); b.Write(radek * cy); b.Write(2835); b.Write(2835); b.Write(0); b.Write(0);
        // All pixel bytes are zero, which yields black, empty images.
        b.Write(new byte[radek * cy]);
        byte[] surova = ms.ToArray();
        var data = new MemoryStream();
        data.Write(new byte[] { (byte)'M', (byte)'S', (byte)'F', (byte)'t' }, 0, 4);
        // Run-length coding writes (count, byte) pairs with runs capped at 255, e.g. 300 zero
        // bytes become (255,0) and (45,0).
        for (int i = 0; i < surova.Length;)
        {
            int n = 1;
            while (i + n < surova.Length && n < 255 && surova[i + n] == surova[i]) n++;
            data.WriteByte((byte)n); data.WriteByte(surova[i]);
            i += n;
        }
        var f = new MemoryStream();
        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(f, new DataSeznamu(data.ToArray()));
        return f.ToArray();
    }

    [Serializable]
    sealed class DataSeznamu : System.Runtime.Serialization.ISerializable
    {
        readonly byte[] data;
        public DataSeznamu(byte[] data) { this.data = data; }
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // SetType makes BinaryFormatter record the object as ImageListStreamer, so reading it
            // back builds a real ImageListStreamer from the "Data" entry.
            info.SetType(typeof(ImageListStreamer));
            info.AddValue("Data", data);
        }
    }

    // Prázdná ikona 16×16 (32 bitů, průhledná).
    static Icon Ikona()
    {
        var ms = new MemoryStream();
        var b = new BinaryWriter(ms);
        b.Write((short)0); b.Write((short)1); b.Write((short)1);
        b.Write((byte)16); b.Write((byte)16); b.Write((byte)0); b.Write((byte)0);
        // The image data is 1128 bytes (40-byte header, 1024 bytes of colour, 64 bytes of mask)
        // and starts at offset 22, right after the 6-byte header and one 16-byte entry.
        b.Write((short)1); b.Write((short)32); b.Write(40 + 16 * 16 * 4 + 16 * 4); b.Write(22);
        // The height of 32 counts the colour image and the mask together, as icons require.
        b.Write(40); b.Write(16); b.Write(32); b.Write((short)1); b.Write((short)32);
        b.Write(0); b.Write(16 * 16 * 4); b.Write(0); b.Write(0); b.Write(0); b.Write(0);
        b.Write(new byte[16 * 16 * 4]);
        b.Write(new byte[16 * 4]);
        // Rewinding is required because Icon reads from the current position.
        ms.Position = 0;
        return new Icon(ms);
    }
}
