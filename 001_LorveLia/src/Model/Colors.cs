using System;
using System.Drawing;

namespace LorveLia
{
    /// <summary>An AutoCAD Color Index colour (0 ByBlock, 256 ByLayer, 1–255 palette), or a true colour.</summary>
    public class AciColor
    {
        public const short ByLayer = 256;
        public const short ByBlock = 0;

        short index = 7;
        public short Index { get { return index; } set { index = value; UseTrueColor = false; } }
        public bool UseTrueColor { get; set; }
        public Color TrueColor { get; set; }
        public bool IsByLayer { get { return index == ByLayer; } set { if (value) Index = ByLayer; } }
        public bool IsByBlock { get { return index == ByBlock; } set { if (value) Index = ByBlock; } }

        public AciColor() { }
        public AciColor(short index) { Index = index; }
        public AciColor(Color color) { TrueColor = color; index = NearestIndex(color); UseTrueColor = true; }

        public static AciColor FromCadIndex(short index) => new AciColor(index);
        public static AciColor FromCadIndex(int index) => new AciColor((short)index);
        public static AciColor Default => new AciColor(7);
        public static AciColor Red => new AciColor(1);
        public static AciColor Yellow => new AciColor(2);
        public static AciColor Green => new AciColor(3);
        public static AciColor Cyan => new AciColor(4);
        public static AciColor Blue => new AciColor(5);
        public static AciColor Magenta => new AciColor(6);
        public static AciColor DarkGray => new AciColor(8);
        public static AciColor LightGray => new AciColor(9);

        public Color ToColor() => UseTrueColor ? TrueColor : IndexToColor(index);

        static Color[] palette;
        /// <summary>RGB of an ACI index. 1–9 are fixed, 10–249 run in hue steps of 15° with five
        /// brightnesses, full and half saturation; 250–255 are greys.</summary>
        public static Color IndexToColor(short i)
        {
            if (palette == null)
            {
                var p = new Color[256];
                p[0] = Color.Black;
                Color[] first = { Color.Black, Color.FromArgb(255, 0, 0), Color.FromArgb(255, 255, 0), Color.FromArgb(0, 255, 0),
                    Color.FromArgb(0, 255, 255), Color.FromArgb(0, 0, 255), Color.FromArgb(255, 0, 255), Color.FromArgb(255, 255, 255),
                    Color.FromArgb(128, 128, 128), Color.FromArgb(192, 192, 192) };
                Array.Copy(first, p, 10);
                int[] v = { 255, 204, 153, 127, 76 };
                for (int k = 10; k < 250; k++)
                {
                    double hue = (k / 10 - 1) * 15.0;
                    int j = k % 10;
                    double val = v[j / 2] / 255.0;
                    double sat = (j % 2 == 0) ? 1.0 : 0.5;
                    p[k] = FromHsv(hue, sat, val);
                }
                int[] g = { 51, 80, 105, 130, 190, 255 };
                for (int k = 0; k < 6; k++) p[250 + k] = Color.FromArgb(g[k], g[k], g[k]);
                palette = p;
            }
            if (i < 0 || i > 255) return palette[7];
            return palette[i];
        }

        static Color FromHsv(double h, double s, double v)
        {
            double c = v * s, x = c * (1 - Math.Abs((h / 60) % 2 - 1)), m = v - c;
            double r = 0, g = 0, b = 0;
            if (h < 60) { r = c; g = x; } else if (h < 120) { r = x; g = c; } else if (h < 180) { g = c; b = x; }
            else if (h < 240) { g = x; b = c; } else if (h < 300) { r = x; b = c; } else { r = c; b = x; }
            return Color.FromArgb((int)Math.Round((r + m) * 255), (int)Math.Round((g + m) * 255), (int)Math.Round((b + m) * 255));
        }

        public static short NearestIndex(Color c)
        {
            short best = 7; int bestD = int.MaxValue;
            for (short i = 1; i < 256; i++)
            {
                Color p = IndexToColor(i);
                int d = (p.R - c.R) * (p.R - c.R) + (p.G - c.G) * (p.G - c.G) + (p.B - c.B) * (p.B - c.B);
                if (d < bestD) { bestD = d; best = i; }
            }
            return best;
        }

        public AciColor Clone() => (AciColor)MemberwiseClone();
        public override string ToString() => index == ByLayer ? "ByLayer" : index == ByBlock ? "ByBlock" : index.ToString();
    }

    /// <summary>Transparency 0–90 percent; -1 ByLayer, 100 ByBlock.</summary>
    public class Transparency
    {
        public short Value { get; set; }
        public bool IsByLayer { get { return Value == -1; } set { if (value) Value = -1; } }
        public bool IsByBlock { get { return Value == 100; } set { if (value) Value = 100; } }
        public Transparency() { Value = -1; }
        public Transparency(short value) { Value = value; }
        public Transparency(int value) { Value = (short)value; }
        public static Transparency ByLayer => new Transparency(-1);
        public static Transparency ByBlock => new Transparency(100);
        public Transparency Clone() => new Transparency(Value);
        public override string ToString() => IsByLayer ? "ByLayer" : IsByBlock ? "ByBlock" : Value.ToString();
    }

    /// <summary>Line weights in hundredths of a millimetre (group code 370).</summary>
    public enum Lineweight : short
    {
        Default = -3, ByBlock = -2, ByLayer = -1,
        W0 = 0, W5 = 5, W9 = 9, W13 = 13, W15 = 15, W18 = 18, W20 = 20, W25 = 25, W30 = 30, W35 = 35, W40 = 40,
        W50 = 50, W53 = 53, W60 = 60, W70 = 70, W80 = 80, W90 = 90, W100 = 100, W106 = 106, W120 = 120,
        W140 = 140, W158 = 158, W200 = 200, W211 = 211
    }
}
