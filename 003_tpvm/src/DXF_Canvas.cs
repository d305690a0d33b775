// DXF_Canvas's own code is not in the first commit. This is the smallest class its callers
// need, built on the LorveLia DXF viewer: it reads a DXF file, measures the drawing (size, cut
// length, holes) and draws it to an image for the previews.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorveLia;
using LorveLia.Entities;

namespace tpv
{
    public class DXF_Canvas
    {
        /// <summary>The preview area; its size sets mainScale.</summary>
        public PictureBox pictureBox1 = new PictureBox { Size = new Size(608, 608) };
        /// <summary>When set, ReadFromFile lets the user switch layers off before measuring.</summary>
        public bool VyberVrstev;
        /// <summary>Pixels of pictureBox1 per drawing unit, so the whole drawing fits.</summary>
        public double mainScale = 1;
        /// <summary>Cut length: the length of all shown outlines, in drawing units.</summary>
        public double palenaDelka;
        /// <summary>Number of holes (circles).</summary>
        public int pocOtvoru;
        /// <summary>Holes by diameter: diameter → count.</summary>
        public Dictionary<double, int> otvory = new Dictionary<double, int>();

        readonly LorveLiaControl viewer = new LorveLiaControl { BackColor = Color.White, ForeColor = Color.Black, ShowAxes = false };
        DxfDocument doc;
        double minX, minY, maxX, maxY;

        /// <summary>Reads the drawing and measures it. A file that cannot be read leaves it empty.</summary>
        public void ReadFromFile(string fileName)
        {
            doc = null;
            palenaDelka = 0; pocOtvoru = 0; otvory.Clear();
            minX = minY = double.MaxValue; maxX = maxY = double.MinValue;
            if (!viewer.ReadDXF(fileName, false)) return;
            if (VyberVrstev) viewer.ShowLayers();
            doc = viewer.DXF;
            foreach (EntityObject e in doc.Entities.Where(MathHelper.isEntityVisible))
            {
                palenaDelka += Length(e);
                if (e is Circle c)
                {
                    pocOtvoru++;
                    double d = Math.Round(2 * c.Radius, 2);
                    otvory[d] = otvory.TryGetValue(d, out int n) ? n + 1 : 1;
                }
                foreach (Vector2 p in Points(e))
                {
                    minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y);
                    maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y);
                }
            }
            double a = RozmerA(), b = RozmerB();
            mainScale = Math.Max(a, b) > 0 ? Math.Min(a > 0 ? pictureBox1.Width / a : double.MaxValue, b > 0 ? pictureBox1.Height / b : double.MaxValue) : 1;
        }

        /// <summary>Width of the drawing (X extent).</summary>
        public double RozmerA() => maxX >= minX ? Math.Round(maxX - minX, 4) : 0;
        /// <summary>Height of the drawing (Y extent).</summary>
        public double RozmerB() => maxY >= minY ? Math.Round(maxY - minY, 4) : 0;

        /// <summary>The drawing in an image whose longer side is sizePx pixels; null when there is nothing to draw.</summary>
        public System.Drawing.Image DrawToImage(double sizePx)
        {
            double a = RozmerA(), b = RozmerB(), m = Math.Max(a, b);
            if (doc == null || m <= 0 || sizePx < 1) return null;
            viewer.Size = new Size(Math.Max(1, (int)Math.Round(sizePx * a / m)), Math.Max(1, (int)Math.Round(sizePx * b / m)));
            viewer.ZoomCenter();
            Bitmap image = viewer.Image;
            if (image == null) return null;
            pictureBox1.Image = new Bitmap(image);
            return new Bitmap(image);
        }

        static double Length(EntityObject e)
        {
            switch (e)
            {
                case Line l: return l.Lenght;
                case Arc a: return a.Lenght;
                case Circle c: return c.Lenght;
                case LwPolyline p: return p.Lenght;
                case Polyline p: return p.Lenght;
                case Ellipse el: return el.Lenght;
                case Spline s: return Lines(s).Sum(l => l.Lenght);
                default: return 0;
            }
        }

        static IEnumerable<Line> Lines(EntityObject e) => MathHelper.ToLineEntities(e, 72).OfType<Line>();

        static IEnumerable<Vector2> Points(EntityObject e)
        {
            switch (e)
            {
                case LorveLia.Entities.Text t: return new[] { t.Position.ToVector2() };
                case MText t: return new[] { t.Position.ToVector2() };
                case LorveLia.Entities.Point p: return new[] { p.Position.ToVector2() };
                case Insert i: return new[] { i.Position.ToVector2() };
                default: return Lines(e).SelectMany(l => new[] { l.StartPoint.ToVector2(), l.EndPoint.ToVector2() });
            }
        }
    }
}
