/*
 * Collects static helpers for the drawing library: writing and decoding byte arrays and images
 * embedded in OLE data, hashing strings to uppercase hex, reading a disk serial and checking
 * stored registration and distribution codes, turning tolerance entries and AutoCAD text codes
 * into display strings, and building GraphicsPath outlines for multiline text. Several helpers
 * share static state in Global. thisDXF supplies the drawing variables that SetCoordsFormat turns
 * into the FmtCoords and FmtAngles patterns, and the block table that NewDimensionBlockName scans.
 * IsRegistered mixes WPK and HDS into the code it expects, so they must hold their intended values
 * before it runs.
 */
#region Using directives

using System;
using System.Globalization;
using System.Text;
using Microsoft.Win32;

using LorveLia.Attributes;
using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.Objects;
using LorveLia.Tables;

using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using Encoding = System.Text.Encoding;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Drawing.Text;
using LorveLia.Core.Utilities;
#endregion

namespace LorveLia
{
    #region Global

    /// <summary>
    /// Every member is static, so its fields act as process-wide state seen by every caller.
    /// </summary>
    internal static class Global
    {

        #region Member Functions

        /* 
         * Funzioni per i File e le immagini parte OLE
         */
        public static bool ByteArrayToFile(string fileName, byte[] byteArray)
        {
            // Any failure to create or write the file, such as a bad path, missing permission or a
            // null array, is written to the console and returned as false rather than thrown.
            try
            {
                // FileMode.Create truncates an existing file, so the array replaces its whole
                // content. The using block closes the stream before the result reaches the caller.
                using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(byteArray, 0, byteArray.Length);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception caught in process: {0}", ex);
                return false;
            }
        }
        /// <summary>
        /// Returns null instead of throwing when the bytes are not in a format GDI+ can read.
        /// </summary>
        public static System.Drawing.Image ByteArrayToImage(byte[] bytesArr)
        {
            // The stream is not disposed here, because an image from Image.FromStream needs its
            // source stream open while the image is in use.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(bytesArr);
            System.Drawing.Image returnImage = null;

            try
            {
                returnImage = System.Drawing.Image.FromStream(ms);
            }
            catch { }

            return returnImage;
        }
        /// <summary>
        /// Parses each pair of hex digits into one byte, e.g. "0AFF" gives { 0x0A, 0xFF }.
        /// </summary>
        public static byte[] ConvertHexStringToByteArray(string hexString)
        {
            if (hexString.Length % 2 != 0)
            {
                // Execution continues after the error is raised. The integer division below
                // ignores a trailing lone digit, so "ABC" yields the single byte 0xAB.
                LorveLiaControl.myDXF.OnError(new ErrorEventArgs(999, string.Format(CultureInfo.InvariantCulture, "The binary key cannot have an odd number of digits: {0}", hexString)));
            }

            byte[] data = new byte[hexString.Length / 2];
            for (int index = 0; index < data.Length; index++)
            {
                string byteValue = hexString.Substring(index * 2, 2);
                // Convert.ToByte with base 16 throws FormatException on a pair that is not hex,
                // and nothing here catches it.
                data[index] = Convert.ToByte(byteValue, 16);
            }

            return data;
        }
        /// <summary>
        /// Decodes each hex pair into the character with that code, e.g. "4142" gives "AB". Unlike
        /// the byte-array variant, it throws on an odd length.
        /// </summary>
        public static string ConvertHexStringToAscii(string hexString)
        {
            if (hexString.Length % 2 != 0)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "The binary key cannot have an odd number of digits: {0}", hexString));
            }

            string ascii = "";
            for (int index = 0; index < hexString.Length / 2; index++)
            {
                string charValue = hexString.Substring(index * 2, 2);
                byte ch = Convert.ToByte(charValue, 16);
                // Convert.ToChar maps the byte to the UTF-16 unit with the same number, so values
                // above 0x7F become Latin-1 characters.
                ascii += Convert.ToChar(ch).ToString();
            }
            return ascii;
        }

        /// <summary>
        /// Finds the start of an embedded image inside an OLE blob by scanning for a signature:
        /// bytes 42 4D ("BM") by default, or the four bytes D7 CD C6 9A when isMetafile is set. It
        /// returns a copy running from there to the image's end, or null when nothing usable is
        /// found.
        /// </summary>
        public static byte[] ConvertOLEtoBMP(byte[] bytesArr, bool isMetafile = false)
        {
            // Empty input gives null. A null array throws here instead.
            if (bytesArr.Length == 0) return null;

            // Stays 0 when no signature is found, which the check after the scan turns into null.
            int indexStartContent = 0;
            int lengthBMP;

            //Calcola se il file è un BMP oppure zippato od altro
            for (int i = 0; i < bytesArr.Length - 1; i++)
            {
                // ToString("X") formats a byte as uppercase hex without padding, so 0x42 compares
                // equal to "42".
                if (!isMetafile)
                {
                    if (bytesArr[i].ToString("X") == "42" && bytesArr[i + 1].ToString("X") == "4D")
                    {
                        indexStartContent = i;
                        break;
                    }
                }
                else
                {
                    // The i + 3 bound keeps the four-byte lookahead inside the array, because the
                    // loop limit only guarantees that i + 1 exists.
                    if (i + 3 < bytesArr.Length && bytesArr[i].ToString("X") == "D7" && bytesArr[i + 1].ToString("X") == "CD" && bytesArr[i + 2].ToString("X") == "C6" && bytesArr[i + 3].ToString("X") == "9A")
                    {
                        indexStartContent = i;
                        break;
                    }
                }
            }
            if (indexStartContent == 0) return null;

            if (isMetafile)
            {
                // No length field is read for metafiles, so everything from the signature to the
                // end of the blob is taken.
                lengthBMP = bytesArr.Length - indexStartContent;
            }
            else
            {
                // The size field occupies offsets 2 to 5 after the signature, so those bytes must
                // exist.
                if (indexStartContent + 6 > bytesArr.Length) return null;
                // Reads a 32-bit little-endian size, e.g. bytes 36 00 03 00 give 0x36 + 3·65536 =
                // 196662. A top byte of 0x80 or more overflows int to a negative value, which the
                // next check rejects.
                lengthBMP = bytesArr[indexStartContent + 5] * 256 * 256 * 256 + bytesArr[indexStartContent + 4] * 256 * 256 + bytesArr[indexStartContent + 3] * 256 + bytesArr[indexStartContent + 2];
            }
            // Rejects a declared size larger than the bytes left after the signature, so the copy
            // loop never reads past the array.
            if (lengthBMP < 0 || lengthBMP > bytesArr.Length - indexStartContent) return null;
            byte[] data = new byte[lengthBMP];
            for (int i = 0; i < lengthBMP; i++)
            {
                data[i] = bytesArr[indexStartContent + i];
            }
            return data;
        }


        /* 
         * Funzioni per l'Hardware
         */
        public class HardDrive
        {
            /// <summary>
            /// Holds the four WMI disk properties that HDidentifier reads. Nothing else in this
            /// class uses it.
            /// </summary>
            public string Model { get; set; }
            public string InterfaceType { get; set; }
            public string Caption { get; set; }
            public string SerialNo { get; set; }
        }

        /// <summary>
        /// Returns the trimmed serial of the first disk whose InterfaceType is IDE or SCSI. When no
        /// disk matches or the WMI query fails, the result is an empty string.
        /// </summary>
        public static string HDidentifier()
        {
            string strSerialNo = "";
            try
            {
                // Queries the WMI Win32_DiskDrive class, which yields one ManagementObject per
                // physical disk.
                var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    HardDrive hd = new HardDrive();
                    // If any of these properties is missing, ToString throws. The outer catch
                    // absorbs the error and ends the whole search, not only that disk.
                    hd.Model = wmi_HD["Model"].ToString().Trim();
                    hd.InterfaceType = wmi_HD["InterfaceType"].ToString().Trim();
                    hd.Caption = wmi_HD["Caption"].ToString().Trim();
                    hd.SerialNo = wmi_HD.GetPropertyValue("SerialNumber").ToString().Trim();
                    // Disks on other interfaces, such as USB, are skipped even when the query
                    // lists them first.
                    if (hd.InterfaceType == "IDE" || hd.InterfaceType == "SCSI")
                    {
                        strSerialNo = hd.SerialNo;
                        break;
                    }
                }
            }
            catch { }
            if (strSerialNo == null) strSerialNo = "NOHD";
            return strSerialNo;
        }


        /* 
         * Hash encryption
         */
        public static string GetSHA1Hash(string strToHash)
        {
            // Hashes the ASCII bytes with SHA-1 and returns 40 uppercase hex digits. ASCII
            // encoding turns every non-ASCII character into '?', so strings that differ only in
            // those characters hash the same.
            SHA1CryptoServiceProvider sha1Obj = new SHA1CryptoServiceProvider();
            byte[] bytesToHash = Encoding.ASCII.GetBytes(strToHash);

            bytesToHash = sha1Obj.ComputeHash(bytesToHash);

            string strResult = "";
            foreach (byte b in bytesToHash)
            {
                // "x2" gives two lowercase digits per byte, keeping leading zeros, and the result
                // is uppercased afterwards.
                strResult += b.ToString("x2");
            }

            return strResult.ToUpper();
        }
        /// <summary>
        /// Returns the MD5 digest of the ASCII bytes as 32 uppercase hex digits. IsRegistered and
        /// CheckDistributionCode compare fixed-length prefixes of this output.
        /// </summary>
        public static string EncryptMD5CSP(string strToHash)
        {            
            MD5CryptoServiceProvider md5Obj = new MD5CryptoServiceProvider();            
            byte[] bytesToHash = Encoding.ASCII.GetBytes(strToHash);            

            bytesToHash = md5Obj.ComputeHash(bytesToHash);
            string strResult = "";
            foreach (byte b in bytesToHash)
            {
                strResult += b.ToString("x2");
            }
            return strResult.ToUpper();
        }


        /*
         * Registration
         */
        public static bool IsRegistered()
        {
            // Registration holds when the stored value ac equals the first 8 hex digits of the MD5
            // of sc, WPK, HDS and the major version, concatenated in that order.
            bool isOK = false;
            string pass = "";
            RegistrationForm rf = new RegistrationForm();

            // The decrypted text is used as the full key path, including the hive name, that
            // Registry.GetValue requires.
            pass = rf.Decrypt("");
            string sc = "";
            string ac = "";
            try
            {
                // Registry.GetValue returns null when the key does not exist, so ToString throws
                // and control moves to the catch. A missing value name yields the "" default
                // instead.
                sc = Registry.GetValue(pass, "sc", "").ToString();
                ac = Registry.GetValue(pass, "ac", "").ToString();
            }
            catch
            {
                try
                {
                    // Creates the subkey under HKEY_CURRENT_USER with empty sc and ac. Here sc and
                    // ac stay empty, and an empty ac can never equal the 8-character prefix
                    // computed below.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\FileAssociations");
                    key.SetValue("sc", "");
                    key.SetValue("ac", "");
                    key.Close();
                }
                catch
                {
                    return true;
                }
            }
            string rightAC = "";
            // Split('.')[0] keeps only the major version, e.g. "2.1.0" gives "2", so a code stays
            // valid across minor versions. Substring(0, 8) keeps 8 of the 32 hex digits.
            rightAC = EncryptMD5CSP(sc + Global.WPK + Global.HDS + LorveLiaControl.myDXF.Version.Split('.')[0]).Substring(0, 8);
            if (rightAC == ac)
            {
                isOK = true;
            }
            return isOK;
        }
        #endregion

        /// <summary>
        /// Maps each character c to 159 − c, keeps spaces and drops CR and LF, e.g. 'A' (65)
        /// becomes '^' (94). Applying the mapping twice returns c, and ConvertToACIS performs the
        /// same steps, so either method undoes the other apart from the removed line breaks.
        /// </summary>
        public static string ConvertACIS(string ACISLine)
        {
            string newline = "";
            string oldline = ACISLine;
            for (int i = 0; i < oldline.Length; i++)
            {
                char c = oldline[i];
                switch ((int)c)
                {
                    case 32:
                        newline += c.ToString();
                        break;
                    case 10:
                        break;
                    case 13:
                        break;
                    default:
                        // The char cast keeps the low 16 bits, so codes above 159 wrap, e.g. 'é'
                        // (233) becomes 0xFFB6. The second pass still restores 233 modulo 65536.
                        newline += ((char)(159 - c)).ToString();
                        break;
                }
            }

            return newline;
        }

        /// <summary>
        /// Applies the same per-character mapping as ConvertACIS.
        /// </summary>
        public static string ConvertToACIS(string TXTLine)
        {
            string newline = "";
            string oldline = TXTLine;
            for (int i = 0; i < oldline.Length; i++)
            {
                char c = oldline[i];
                switch ((int)c)
                {
                    case 32:
                        newline += c.ToString();
                        break;
                    case 10:
                        break;
                    case 13:
                        break;
                    default:
                        newline += ((char)(159 - c)).ToString();
                        break;
                }
            }

            return newline;
        }

        /// <summary>
        /// Measures the straight distance between the first and last points, not the length along
        /// the path, and returns Solid when that distance is shorter than the pen's first dash
        /// entry. For example, endpoints (0,0) and (3,4) give 5, which with a first entry of 6
        /// returns Solid. The array needs at least one point.
        /// </summary>
        public static System.Drawing.Drawing2D.DashStyle DashStyle2SolidIfSmall(PointF[] pointArray, Pen myPen)
        {
            double totSize = Math.Sqrt((pointArray[0].X - pointArray[pointArray.Length - 1].X) * (pointArray[0].X - pointArray[pointArray.Length - 1].X) +
                                       (pointArray[0].Y - pointArray[pointArray.Length - 1].Y) * (pointArray[0].Y - pointArray[pointArray.Length - 1].Y));
            if (totSize < myPen.DashPattern[0])
            {
                return DashStyle.Solid;
            }
            else
            {
                return myPen.DashStyle;
            }
        }

        /// <summary>
        /// Returns one Unicode glyph for the entry's geometric symbol. None, unknown values and a
        /// null entry give "".
        /// </summary>
        public static string ToleranceSymbolToString(ToleranceEntry entry)
        {
            if (entry == null) return "";
            StringBuilder sb = new StringBuilder();
            switch (entry.GeometricSymbol)
            {
                case ToleranceGeometricSymbol.None:
                    break;
                case ToleranceGeometricSymbol.Position:
                    sb.Append("⌖"); //0x2316
                    break;
                case ToleranceGeometricSymbol.Concentricity:
                    sb.Append("◎"); //0x25CE
                    break;
                case ToleranceGeometricSymbol.Symmetry:
                    sb.Append("⌯"); //0x232F
                    break;
                case ToleranceGeometricSymbol.Parallelism:
                    sb.Append("∥");
                    break;
                case ToleranceGeometricSymbol.Perpendicularity:
                    sb.Append("⟂"); //0x27C2
                    break;
                case ToleranceGeometricSymbol.Angularity:
                    sb.Append("∠");
                    break;
                case ToleranceGeometricSymbol.Cylindricity:
                    sb.Append("⌭"); //0x232D
                    break;
                case ToleranceGeometricSymbol.Flatness:
                    sb.Append("⏥"); //0x23E5
                    break;
                case ToleranceGeometricSymbol.Roundness:
                    sb.Append(" ");
                    break;
                case ToleranceGeometricSymbol.Straightness:
                    sb.Append("⏤"); //0x23E4
                    break;
                case ToleranceGeometricSymbol.ProfileSurface:
                    sb.Append("⌓"); //0x2313
                    break;
                case ToleranceGeometricSymbol.ProfileLine:
                    sb.Append("⌒"); //0x2312
                    break;
                case ToleranceGeometricSymbol.CircularRunout:
                    sb.Append("↗"); //0x2197
                    break;
                case ToleranceGeometricSymbol.TotalRunOut:
                    sb.Append("⌰"); //0x2330
                    break;
                default:
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Concatenates symbol, two tolerance values and three datums without separators. For
        /// example, Position, a tolerance with diameter, Value "0.1" and Maximum condition, and
        /// datum "A" give "⌖⌀0.1ⓂA". Null parts add nothing.
        /// </summary>
        public static string ToleranceToString(ToleranceEntry entry)
        {
            if (entry == null) return "";

            StringBuilder sb = new StringBuilder();
            sb.Append(ToleranceSymbolToString(entry));

            sb.Append(ToleranceValueToString(entry.Tolerance1));
            sb.Append(ToleranceValueToString(entry.Tolerance2));

            sb.Append(DatumValueToString(entry.Datum1));
            sb.Append(DatumValueToString(entry.Datum2));
            sb.Append(DatumValueToString(entry.Datum3));

            return sb.ToString();
        }

        /// <summary>
        /// Returns "" for null. Otherwise it gives the optional diameter sign, the value's text and
        /// then a circled letter for the material condition.
        /// </summary>
        public static string ToleranceValueToString(ToleranceValue tolerance)
        {
            StringBuilder sb = new StringBuilder();

            if (tolerance != null)
            {
                if (tolerance.ShowDiameterSymbol) sb.Append("⌀"); //0x2300
                sb.Append(tolerance.Value);
                switch (tolerance.MaterialCondition)
                {
                    case ToleranceMaterialCondition.None:
                        break;
                    case ToleranceMaterialCondition.Maximum:
                        sb.Append("Ⓜ"); //0x24C2
                        break;
                    case ToleranceMaterialCondition.Least:
                        sb.Append("Ⓛ"); //0x24C1
                        break;
                    case ToleranceMaterialCondition.Regardless:
                        sb.Append("Ⓢ"); //0x24C8
                        break;
                    default:
                        break;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds the same form as ToleranceValueToString but without a diameter sign. A null datum
        /// gives "".
        /// </summary>
        public static string DatumValueToString(DatumReferenceValue datum)
        {
            StringBuilder sb = new StringBuilder();

            if (datum != null)
            {
                sb.Append(datum.Value);
                switch (datum.MaterialCondition)
                {
                    case ToleranceMaterialCondition.None:
                        break;
                    case ToleranceMaterialCondition.Maximum:
                        sb.Append("Ⓜ"); //0x24C2
                        break;
                    case ToleranceMaterialCondition.Least:
                        sb.Append("Ⓛ"); //0x24C1
                        break;
                    case ToleranceMaterialCondition.Regardless:
                        sb.Append("Ⓢ"); //0x24C8
                        break;
                    default:
                        break;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds the .NET custom format strings FmtCoords and FmtAngles from thisDXF's unit
        /// settings, so it must run again after those variables change. Unit types without a case
        /// here leave the previous pattern in place.
        /// </summary>
        public static void SetCoordsFormat()
        {
            switch (thisDXF.DrawingVariables.LUnits)
            {
                case LinearUnitType.Scientific:
                    // For example, LUprec 3 gives "0.000E+00", which formats 1234 as "1.234E+03".
                    FmtCoords = "0";
                    if (thisDXF.DrawingVariables.LUprec > 0)
                    {
                        FmtCoords += ".";
                        for (int i = 1; i <= thisDXF.DrawingVariables.LUprec; i++)
                        {
                            FmtCoords += "0";
                        }
                    }
                    FmtCoords += "E+00";
                    break;

                case LinearUnitType.Decimal:
                case LinearUnitType.Engineering:
                    // The # signs add no fixed digits, and only the final 0 forces a leading
                    // digit. For example, LUprec 2 gives a pattern that formats 0.5 as "0.50".
                    FmtCoords = "####################0";
                    if (thisDXF.DrawingVariables.LUprec > 0)
                    {
                        FmtCoords += ".";
                        for (int i = 1; i <= thisDXF.DrawingVariables.LUprec; i++)
                        {
                            FmtCoords += "0";
                        }
                    }
                    break;

                case LinearUnitType.WindowsDesktop:
                    // Follows the current culture instead of the drawing. A comma between # signs
                    // turns on digit grouping, and the decimals come from NumberDecimalDigits,
                    // e.g. 2 digits format 1234567.891 as "1,234,567.89" under an English culture.
                    System.Globalization.NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
                    FmtCoords = "";
                    for (int i = 1; i <= 6; i++)
                    {
                        FmtCoords += "###,";
                    }
                    FmtCoords += "##0";
                    if (nfi.NumberDecimalDigits > 0)
                    {
                        FmtCoords += ".";
                        for (int i = 1; i <= nfi.NumberDecimalDigits; i++)
                        {
                            FmtCoords += "0";
                        }
                    }
                    break;
            }

            switch (thisDXF.DrawingVariables.AUnits)
            {
                case AngleUnitType.DecimalDegrees:
                    FmtAngles = "0";
                    if (thisDXF.DrawingVariables.AUprec > 0)
                    {
                        FmtAngles += ".";
                        for (int i = 1; i <= thisDXF.DrawingVariables.AUprec; i++)
                        {
                            FmtAngles += "0";
                        }
                    }
                    break;
                case AngleUnitType.DegreesMinutesSeconds:
                    // Only a whole-number pattern is set for this unit type.
                    FmtAngles = "0";
                    break;
            }
        }

        /// <summary>
        /// Convert RGB to HSV
        /// <paramref name="hue">Hue in range [0, 360)</paramref>
        /// <paramref name="saturation">Saturation in range [0, 1]</paramref>
        /// <paramref name="value">Value in range [0, 1]</paramref>
        /// </summary>
        public static void ColorToHSV(Color color, out double hue, out double saturation, out double value)
        {
            // Saturation and value come from the channel max and min, e.g. RGB(255,128,0) gives s
            // = 1 − 0/255 = 1 and v = 1. Hue comes from Color.GetHue, about 30 degrees here. A max
            // of 0 (black) sets saturation to 0 to avoid dividing by zero.
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));

            hue = color.GetHue();
            saturation = (max == 0) ? 0 : 1d - (1d * min / max);
            value = max / 255d;
        }

        /// <summary>
        /// Convert HSV to RGB
        /// h is from 0-360
        /// s,v values are 0-1
        /// r,g,b values are 0-255
        /// </summary>
        public static Color ColorFromHSV(double hue, double saturation, double value)
        {
            // hi picks the 60-degree sector and f the position within it, and % 6 wraps hue 360
            // back to sector 0. For example, hue 90, s 1 and v 1 give hi 1, f 0.5, p 0, and q =
            // Convert.ToInt32(127.5) = 128 by rounding to even, so the result is RGB(128,255,0).
            int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);

            // Channels are scaled to 0–255 here. A saturation or value outside 0–1 produces a
            // channel outside that range, and Color.FromArgb then throws ArgumentException.
            value = value * 255;
            int v = Convert.ToInt32(value);
            int p = Convert.ToInt32(value * (1 - saturation));
            int q = Convert.ToInt32(value * (1 - f * saturation));
            int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

            if (hi == 0)
                return Color.FromArgb(255, v, t, p);
            else if (hi == 1)
                return Color.FromArgb(255, q, v, p);
            else if (hi == 2)
                return Color.FromArgb(255, p, v, t);
            else if (hi == 3)
                return Color.FromArgb(255, p, q, v);
            else if (hi == 4)
                return Color.FromArgb(255, t, p, v);
            else
                return Color.FromArgb(255, v, p, q);
        }

        /// <summary>
        /// Returns "*D" plus one more than the largest number after a "*D" prefix in any letter
        /// case, e.g. blocks *D1, *d3 and *D7 give "*D8". With no such block it returns "*D1".
        /// </summary>
        public static string NewDimensionBlockName()
        {
            int k = 0;
            int k1;
            foreach (Block block in thisDXF.Blocks.Items)
            {
                if (block.Name.ToLower().StartsWith("*d"))
                {
                    // A suffix that is not a whole number or exceeds 32767 makes Convert.ToInt16
                    // throw, so a block named "*DIM" or just "*D" stops the method.
                    k1 = Convert.ToInt16(block.Name.ToLower().Replace("*d", ""));
                    if (k1 > k) k = k1;
                }
            }
            k++;

            return "*D" + k.ToString();
        }

        public static string m_TrueTypeFontDir = "fonts";

        #region Private

        /// <summary>
        /// Shared drawing read by SetCoordsFormat, NewDimensionBlockName and IsRegistered.
        /// Replacing this reference changes what every later call sees.
        /// </summary>
        public static DxfDocument thisDXF = new DxfDocument();

        public static long handleValue = 0;
        /// <summary>
        /// Both format strings stay "0" until SetCoordsFormat runs.
        /// </summary>
        public static string FmtCoords = "0";
        public static string FmtAngles = "0";
        public static int m_RubberBandPenWidth = 0;
        public static bool InErrore = false;
        public static int LastErrorCode = 0;
        public static bool StopBeforeDrawingChangedEvent = false;
        public static bool IsFromString = false;
        /// <summary>
        /// WPK and HDS are both concatenated into the activation hash in IsRegistered, so changing
        /// either changes the code it expects.
        /// </summary>
        public static string WPK = "";  //PASSKEY
        public static string HDS = "";  //HARD DISK SERIAL
        #endregion

        internal static string _AcadChars(string s)
        {
            s = s.Replace("%%c", "Ø");
            s = s.Replace("%%d", "°");
            s = s.Replace("%%p", "±");
            s = s.Replace("%%%", "%");

            s = s.Replace("%%C", "Ø");
            s = s.Replace("%%D", "°");
            s = s.Replace("%%P", "±");
            s = s.Replace("%%%", "%");

            s = s.Replace("^J", Environment.NewLine);
            s = s.Replace("^I", "\t");
            s = s.Replace("^M", " ");
            return s;
        }

        /// <summary>
        /// True when the string has any non-ASCII character. ASCII counts one byte per character by
        /// substituting '?', while UTF-8 needs two to four bytes for those characters.
        /// </summary>
        private static bool IsUnicode(string input)
        {
            var asciiBytesCount = Encoding.ASCII.GetByteCount(input);
            var unicodBytesCount = Encoding.UTF8.GetByteCount(input);
            return asciiBytesCount != unicodBytesCount;
        }

        /// <summary>
        /// Builds the outline of an MText entity. It resolves the font from an inline \f code or
        /// the style, picks the alignment from the attachment point and inline codes, reads the
        /// height from \H, and lays the text out with AddString. It then flips Y, translates for
        /// the attachment point and rotates by rotText degrees about the insertion point.
        /// </summary>
        public static GraphicsPath _MTextPath(MText mtext, double rotText = 0)
        {
            // require to transform to the world coordinate system
            Vector3 transf = MathHelper.Transform(mtext.Position, mtext.Normal, CoordinateSystem.Object, CoordinateSystem.World);

            // _AcadChars then replaces any %% and caret codes left in the plain text.
            string str = _AcadChars(mtext.PlainText());

            // Inline numbers use '.', which is replaced with this culture separator before
            // parsing, e.g. "\H2.5x" is parsed as "2,5" under a comma culture.
            char dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];

            PointF location = transf.ToPointF();
            FontFamily myFont = null;
            string fontFileName = "";
            string fontValue = mtext.Value;
            // Removing \fgdt first means the \f search below finds another font code, if one
            // exists, rather than this one.
            if (fontValue.Contains(@"\fgdt"))  //gdt_simboli
            {
                fontValue = fontValue.Replace(@"\fgdt", "");    //tolgo il comando font
            }
            if (fontValue.Contains(@"\f"))
            {
                // The font name runs from just after \f up to the first '|' or ';', e.g.
                // "\fArial|b0|i0;Text" gives "Arial".
                fontFileName = fontValue.Substring(fontValue.IndexOf(@"\f") + 2);
                fontFileName = fontFileName.Split('|')[0];
                fontFileName = fontFileName.Split(';')[0];
            }
            if (fontFileName != "")
            {
                try
                {
                    // Falls back to the family "txt" when the named family cannot be created.
                    myFont = new FontFamily(fontFileName);
                }
                catch
                {
                    myFont = new FontFamily("txt");
                }
            }
            else
            {
                myFont = mtext.Style.fontFamily;
            }


            // AddString takes the FontStyle as an int, and 0 is Regular.
            int myGraphicsPathFlag = 0; //FontStyle.Regular;
            StringFormat stringFmt = StringFormat.GenericTypographic;
            if (IsUnicode(str))
            {
                myGraphicsPathFlag = 0;
                stringFmt = StringFormat.GenericDefault;
            }

            stringFmt.Alignment = StringAlignment.Near;
            switch (mtext.AttachmentPoint)
            {
                case MTextAttachmentPoint.TopCenter:
                case MTextAttachmentPoint.MiddleCenter:
                case MTextAttachmentPoint.BottomCenter:
                    stringFmt.Alignment = StringAlignment.Center;
                    break;

                case MTextAttachmentPoint.TopRight:
                case MTextAttachmentPoint.MiddleRight:
                case MTextAttachmentPoint.BottomRight:
                    stringFmt.Alignment = StringAlignment.Far;
                    break;
                default:
                    stringFmt.Alignment = StringAlignment.Near;
                    break;
            }
            // Inline paragraph codes override the attachment point. The last matching test wins,
            // so pxql beats pxqc, which beats pxqr.
            if (mtext.Value.Contains(@"pxqr"))  stringFmt.Alignment = StringAlignment.Far;
            if (mtext.Value.Contains(@"pxqc"))  stringFmt.Alignment = StringAlignment.Center;
            if (mtext.Value.Contains(@"pxql"))  stringFmt.Alignment = StringAlignment.Near;



            // When a \S stack code is present, every '#' in the text becomes '/', e.g. "1#2" shows
            // as "1/2".
            if (mtext.Value.Contains(@"\S"))
            {
                str = str.Replace("#", "/");
            }

            GraphicsPath myPath = new GraphicsPath();
            float heightF = (float)mtext.Height;
            // A zero or negative entity height is raised to 1 for the font size.
            if (heightF <= 0) heightF = 1;

            // Counts occurrences of \P in the raw value by testing each suffix, plus one, e.g.
            // "A\PB\PC" gives 3 lines.
            int numLines = mtext.Value.Select((c, i) => mtext.Value.Substring(i)).Count(sub => sub.StartsWith(@"\P")) + 1;
            if (numLines == 0) numLines = 1;

            double heightDouble = mtext.Height;
            // Only the first \H is used. A value ending in x multiplies the base height, e.g.
            // height 2 with "\H1.5x;" gives 3, while a plain number replaces it. A malformed
            // number makes Parse throw, and this method does not catch it.
            if (mtext.Value.Contains(@"\H"))
            {
                string stringaHeight = mtext.Value.Substring(mtext.Value.IndexOf(@"\H") + 2);
                stringaHeight = stringaHeight.Split(';')[0];
                if (stringaHeight.Contains("x"))
                {
                    heightF = heightF * float.Parse(stringaHeight.Replace("x", "").Replace('.', dec), CultureInfo.CurrentCulture); ;
                    heightDouble = heightDouble * double.Parse(stringaHeight.Replace("x", "").Replace('.', dec), CultureInfo.CurrentCulture);
                }
                else
                {
                    heightF = float.Parse(stringaHeight.Replace('.', dec), CultureInfo.CurrentCulture);
                    heightDouble = double.Parse(stringaHeight.Replace('.', dec), CultureInfo.CurrentCulture);
                }
            }
            // A parsed \H of 0 falls back to the entity height.
            if (heightF == 0) heightF = (float)mtext.Height;

            // Without a rectangle width, the box is estimated at one text height per character,
            // e.g. 10 characters at height 2.5 give 25.
            double wStr = heightDouble * str.Length;

            Font myFontObject = new Font(myFont, heightF, FontStyle.Regular, GraphicsUnit.Point);
            if (mtext.RectangleWidth > 0) wStr = mtext.RectangleWidth;

            float lineSpacing = 1.100f;
            if (stringFmt.Alignment == StringAlignment.Far)
            {
                if (mtext.RectangleWidth - wStr > 0)
                {
                    location.X += (float)(mtext.RectangleWidth - wStr)*0.6f;
                }
            }
            // The layout box starts at the insertion point and has a negative height equal to the
            // line height times the line count.
            RectangleF rect = new RectangleF(location.X, location.Y, (float)wStr, -(float)heightDouble * numLines);
            GraphicsPath tmp = new GraphicsPath();
            // The em size is the height times the 1.1 line-spacing factor, further scaled by a
            // positive style width factor. AddString takes a single size, so both axes scale
            // together.
            float sizeRif = heightF * lineSpacing;
            if (mtext.Style.WidthFactor > 0) sizeRif *= (float)mtext.Style.WidthFactor;
            tmp.AddString(str, myFont, myGraphicsPathFlag, sizeRif, rect, stringFmt);

            // The matrix mirrors Y. Matrix.Translate prepends, so each offset is applied before
            // the flip: for TopLeft a point at y maps to 2·Ly + h/5 − y, e.g. Ly 10 and h 5 send y
            // 10 to 11 and y 14 to 7. Center and Right cases also shift X by half or all of wStr,
            // middle cases move by half a line, and bottom cases by the whole block height.
            System.Drawing.Drawing2D.Matrix trans = new System.Drawing.Drawing2D.Matrix(1f, 0, 0, -1f, 0, 0);
            // when at the origin the bounds top left corner is at 0,0, we need to move the bounds top left corner to the coordinate origin
            switch (mtext.AttachmentPoint)
            {
                case MTextAttachmentPoint.TopLeft:
                    trans.Translate(0, -location.Y * 2 - (float)heightDouble / 5);
                    break;

                case MTextAttachmentPoint.TopCenter:
                    trans.Translate(-(float)wStr / 2, (float)(-location.Y * 2 - heightDouble / 5));
                    break;

                case MTextAttachmentPoint.TopRight:
                    trans.Translate(-(float)wStr, (-location.Y) * 2 - (float)heightDouble / 5);
                    break;

                case MTextAttachmentPoint.MiddleLeft:
                    trans.Translate(0, -(float)(location.Y * 2) - (float)heightDouble / 2 - (float)heightDouble / 5);
                    break;

                case MTextAttachmentPoint.MiddleCenter:
                    trans.Translate(-(float)wStr / 2, -(float)(location.Y * 2) - (float)heightDouble / 2 - (float)heightDouble / 5);
                    break;

                case MTextAttachmentPoint.MiddleRight:
                    trans.Translate(-(float)wStr, -(float)(location.Y * 2) - (float)heightDouble / 2 - (float)heightDouble / 5);
                    break;

                case MTextAttachmentPoint.BottomLeft:
                    trans.Translate(0, (float)(-location.Y * 2 - heightDouble * numLines - heightDouble / 5));
                    break;

                case MTextAttachmentPoint.BottomCenter:
                    trans.Translate(-(float)wStr / 2, (float)(-location.Y * 2 - heightDouble * numLines - heightDouble / 5));
                    break;

                case MTextAttachmentPoint.BottomRight:
                    trans.Translate(-(float)wStr, (float)(-location.Y * 2 - heightDouble * numLines - heightDouble / 5));
                    break;
            }
            tmp.Transform(trans);
            // Rotation happens after the flip and is skipped when the angle is zero.
            if (rotText != 0)
            {
                System.Drawing.Drawing2D.Matrix trans2 = new System.Drawing.Drawing2D.Matrix(1f, 0, 0, 1f, 0, 0);
                // RotateAt takes degrees and pivots on the insertion point.
                trans2.RotateAt((float)rotText, location);
                tmp.Transform(trans2);
            }

            GraphicsPath tmp2;
            try
            { tmp2 = tmp; }
            catch { tmp2 = null; }
            return tmp2;
        }

        /// <summary>
        /// Maps horizontal and vertical justification codes to TextAlignment. Vertical 1–3 with
        /// horizontal 0–2 give the Bottom, Middle and Top variants. On the baseline (vertical 0),
        /// horizontal 0–5 give BaselineLeft, BaselineCenter, BaselineRight, Aligned, Middle and
        /// Fit. Any other pair gives BaselineLeft, e.g. (1, 2) gives MiddleCenter.
        /// </summary>
        public static TextAlignment ObtainAlignment(short horizontal, short vertical)
        {
            TextAlignment alig = TextAlignment.BaselineLeft;
            if (horizontal == 0 && vertical == 3) alig = TextAlignment.TopLeft;
            else if (horizontal == 1 && vertical == 3) alig = TextAlignment.TopCenter;
            else if (horizontal == 2 && vertical == 3) alig = TextAlignment.TopRight;
            else if (horizontal == 0 && vertical == 2) alig = TextAlignment.MiddleLeft;
            else if (horizontal == 1 && vertical == 2) alig = TextAlignment.MiddleCenter;
            else if (horizontal == 2 && vertical == 2) alig = TextAlignment.MiddleRight;
            else if (horizontal == 0 && vertical == 1) alig = TextAlignment.BottomLeft;
            else if (horizontal == 1 && vertical == 1) alig = TextAlignment.BottomCenter;
            else if (horizontal == 2 && vertical == 1) alig = TextAlignment.BottomRight;
            else if (horizontal == 0 && vertical == 0) alig = TextAlignment.BaselineLeft;


            // Every pair this second chain accepts left alig at BaselineLeft in the first chain,
            // so the two chains never overwrite each other's results.
            if (horizontal == 1 && vertical == 0) alig = TextAlignment.BaselineCenter;
            else if (horizontal == 2 && vertical == 0) alig = TextAlignment.BaselineRight;
            else if (horizontal == 3 && vertical == 0) alig = TextAlignment.Aligned;
            else if (horizontal == 4 && vertical == 0) alig = TextAlignment.Middle;
            else if (horizontal == 5 && vertical == 0) alig = TextAlignment.Fit;
            return alig;
        }

        /// <summary>
        /// Starts as Vector2.NaN. NaN components compare false with any number, so this value
        /// equals no real point.
        /// </summary>
        public static Vector2 LastClick = Vector2.NaN;


        /// <summary>
        /// CheckDistributionCode
        /// Metodo per il controllo della correttezza del codice di distribuzione
        /// </summary>   
        public static bool CheckDistributionCode(string input)
        {
            // Il campo input è il CODICE DI DISTRIBUZIONE
            if (string.IsNullOrEmpty(input) || input.Length < 25)
            {
                return false;   // Il codice di distribuzione non può essere nullo o vuoto
            }
            // The input splits into a 12-character id and the next 13 characters. Those 13 must
            // equal the first 13 hex digits of the MD5 of the id followed by the fixed suffix, and
            // characters after the 25th are ignored.
            string id = input.Substring(0, 12);
            string encryptedCode = input.Substring(12, 13);
            string temp = EncryptMD5CSP(id + "121096").Substring(0, 13);
            // The comparison is case-sensitive, and the hash is uppercase, so a code typed with
            // lowercase hex letters fails.
            return (temp == encryptedCode);
        }
    }
    #endregion
}
