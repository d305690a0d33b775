using System.Drawing;
using System.Drawing.Drawing2D;

namespace TpvControls
{
    /// <summary>Shared drawing of the controls: a rectangle with the chosen corners rounded.</summary>
    internal static class Kresleni
    {
        internal static GraphicsPath ZaoblenyObdelnik(Rectangle r, int polomer, Corners rohy)
        {
            GraphicsPath path = new GraphicsPath();
            int d = System.Math.Min(polomer * 2, System.Math.Min(r.Width, r.Height));
            if (d <= 0)
            {
                path.AddRectangle(r);
                return path;
            }
            if ((rohy & Corners.TopLeft) != 0) path.AddArc(r.X, r.Y, d, d, 180, 90);
            else path.AddLine(r.X, r.Y, r.X, r.Y);
            if ((rohy & Corners.TopRight) != 0) path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            else path.AddLine(r.Right, r.Y, r.Right, r.Y);
            if ((rohy & Corners.BottomRight) != 0) path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            else path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if ((rohy & Corners.BottomLeft) != 0) path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            else path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            path.CloseFigure();
            return path;
        }
    }
}
