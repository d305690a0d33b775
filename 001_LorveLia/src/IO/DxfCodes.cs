using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace LorveLia.IO
{
    /// <summary>The value kind of a group code, from the DXF group code ranges.</summary>
    internal enum DxfValueKind { String, Double, Int16, Int32, Int64, Bool, Binary }

    internal static class DxfCodes
    {
        /// <summary>
        /// The value kind also decides how many bytes the binary reader consumes after each code.
        /// </summary>
        public static DxfValueKind Kind(int code)
        {
            if (code >= 0 && code <= 9) return DxfValueKind.String;
            if (code >= 10 && code <= 59) return DxfValueKind.Double;
            if (code >= 60 && code <= 79) return DxfValueKind.Int16;
            if (code >= 90 && code <= 99) return DxfValueKind.Int32;
            if (code == 100 || code == 102 || code == 105) return DxfValueKind.String;
            if (code >= 110 && code <= 149) return DxfValueKind.Double;
            if (code >= 160 && code <= 169) return DxfValueKind.Int64;
            if (code >= 170 && code <= 179) return DxfValueKind.Int16;
            if (code >= 210 && code <= 239) return DxfValueKind.Double;
            if (code >= 270 && code <= 289) return DxfValueKind.Int16;
            if (code >= 290 && code <= 299) return DxfValueKind.Bool;
            if (code >= 300 && code <= 309) return DxfValueKind.String;
            if (code >= 310 && code <= 319) return DxfValueKind.Binary;
            if (code >= 320 && code <= 369) return DxfValueKind.String;
            if (code >= 370 && code <= 389) return DxfValueKind.Int16;
            if (code >= 390 && code <= 399) return DxfValueKind.String;
            if (code >= 400 && code <= 409) return DxfValueKind.Int16;
            if (code >= 410 && code <= 419) return DxfValueKind.String;
            if (code >= 420 && code <= 429) return DxfValueKind.Int32;
            if (code >= 430 && code <= 439) return DxfValueKind.String;
            if (code >= 440 && code <= 459) return DxfValueKind.Int32;
            if (code >= 460 && code <= 469) return DxfValueKind.Double;
            if (code >= 470 && code <= 481) return DxfValueKind.String;
            if (code == 999) return DxfValueKind.String;
            if (code >= 1000 && code <= 1009) return DxfValueKind.String;
            if (code >= 1010 && code <= 1059) return DxfValueKind.Double;
            if (code >= 1060 && code <= 1070) return DxfValueKind.Int16;
            if (code == 1071) return DxfValueKind.Int32;
            // Any code not listed is treated as text, so in a binary file it is read up to the
            // next zero byte.
            return DxfValueKind.String;
        }

        /// <summary>The first bytes of a binary DXF file.</summary>
        public static readonly byte[] BinarySentinel = Encoding.ASCII.GetBytes("AutoCAD Binary DXF\r\n\u001a\0");

        public static string VersionString(DxfVersion v)
        {
            switch (v)
            {
                case DxfVersion.AutoCad12: return "AC1009";
                case DxfVersion.AutoCad2000: return "AC1015";
                case DxfVersion.AutoCad2004: return "AC1018";
                case DxfVersion.AutoCad2007: return "AC1021";
                case DxfVersion.AutoCad2010: return "AC1024";
                case DxfVersion.AutoCad2013: return "AC1027";
                // Any later version is written as "AC1032".
                default: return "AC1032";
            }
        }
        public static DxfVersion Version(string s)
        {
            switch (s)
            {
                case "AC1009": return DxfVersion.AutoCad12;
                case "AC1015": return DxfVersion.AutoCad2000;
                case "AC1018": return DxfVersion.AutoCad2004;
                case "AC1021": return DxfVersion.AutoCad2007;
                case "AC1024": return DxfVersion.AutoCad2010;
                case "AC1027": return DxfVersion.AutoCad2013;
                case "AC1032": return DxfVersion.AutoCad2018;
                // An unknown version string is read as AutoCad2000.
                default: return DxfVersion.AutoCad2000;
            }
        }
    }

    /// <summary>One group code and its value, as text.</summary>
    internal struct DxfPair
    {
        public int Code;
        public string Value;
        public DxfPair(int code, string value) { Code = code; Value = value; }
        public double D => double.Parse(Value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        public int I { get { double d; return double.TryParse(Value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (int)d : 0; } }
        public override string ToString() => Code + " " + Value;
    }

    /// <summary>Reads the group code/value pairs of an ASCII or binary DXF file.</summary>
    internal static class DxfPairReader
    {
        public static List<DxfPair> Read(string file)
        {
            byte[] data = File.ReadAllBytes(file);
            // A file shorter than the sentinel is read as ASCII.
            bool binary = data.Length >= DxfCodes.BinarySentinel.Length;
            for (int i = 0; binary && i < DxfCodes.BinarySentinel.Length; i++) if (data[i] != DxfCodes.BinarySentinel[i]) binary = false;
            return binary ? ReadBinary(data) : ReadAscii(data);
        }

        static Encoding TextEncoding(byte[] data)
        {
            // Strict UTF-8 throws on invalid bytes. Those files fall back to code page 1250, or to
            // ISO-8859-1 (28591) where 1250 is not available.
            try { return new UTF8Encoding(false, true).GetString(data) != null ? Encoding.UTF8 : null; }
            catch (DecoderFallbackException)
            {
                try { return Encoding.GetEncoding(1250); } catch { return Encoding.GetEncoding(28591); }
            }
        }

        static List<DxfPair> ReadAscii(byte[] data)
        {
            var list = new List<DxfPair>();
            string text = TextEncoding(data).GetString(data);
            var lines = text.Split('\n');
            // Lines are taken as code/value pairs; an odd trailing line is dropped.
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code;
                if (!int.TryParse(lines[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
                    throw new InvalidDataException("Bad group code at line " + (i + 1));
                // This strips the CR left by Split('\n') on CRLF files.
                string value = lines[i + 1].TrimEnd('\r');
                if (code == 999) continue;
                // Codes 1 and 3 keep their surrounding spaces because they carry text; all other
                // values are trimmed.
                list.Add(new DxfPair(code, code == 1 || code == 3 ? value : value.Trim()));
                // Pairs after EOF are ignored.
                if (code == 0 && value.Trim() == "EOF") break;
            }
            return list;
        }

        static List<DxfPair> ReadBinary(byte[] data)
        {
            var list = new List<DxfPair>();
            int pos = DxfCodes.BinarySentinel.Length;
            // A value cut short by the end of the file makes BitConverter throw ArgumentException.
            while (pos + 2 <= data.Length)
            {
                // Codes are 2 bytes in the host byte order.
                int code = BitConverter.ToInt16(data, pos); pos += 2;
                string value;
                switch (DxfCodes.Kind(code))
                {
                    // The "R" format round-trips the double, so the text parses back to the same
                    // value.
                    case DxfValueKind.Double: value = BitConverter.ToDouble(data, pos).ToString("R", CultureInfo.InvariantCulture); pos += 8; break;
                    case DxfValueKind.Int16: value = BitConverter.ToInt16(data, pos).ToString(CultureInfo.InvariantCulture); pos += 2; break;
                    case DxfValueKind.Int32: value = BitConverter.ToInt32(data, pos).ToString(CultureInfo.InvariantCulture); pos += 4; break;
                    case DxfValueKind.Int64: value = BitConverter.ToInt64(data, pos).ToString(CultureInfo.InvariantCulture); pos += 8; break;
                    case DxfValueKind.Bool: value = data[pos].ToString(CultureInfo.InvariantCulture); pos += 1; break;
                    case DxfValueKind.Binary:
                        {
                            // The chunk length is a single byte (at most 255); the bytes become
                            // hex text, so 0x0A 0xFF becomes "0AFF".
                            int len = data[pos]; pos++;
                            var sb = new StringBuilder();
                            for (int k = 0; k < len; k++) sb.Append(data[pos + k].ToString("X2"));
                            value = sb.ToString(); pos += len; break;
                        }
                    default:
                        {
                            int end = Array.IndexOf(data, (byte)0, pos);
                            if (end < 0) end = data.Length;
                            // Without a terminating zero the string runs to the end of the file,
                            // and pos then passes data.Length, which ends the loop.
                            value = Encoding.UTF8.GetString(data, pos, end - pos); pos = end + 1; break;
                        }
                }
                list.Add(new DxfPair(code, value));
                if (code == 0 && value == "EOF") break;
            }
            return list;
        }
    }
}
