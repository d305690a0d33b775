// ViewPolyContour is called by the DSTV (NC1) import but is not in the first commit: written from
// its caller. It dimensions the straight edges of the outer contour and labels the part code.
using System.Linq;
using LorveLia.Entities;

namespace LorveLia
{
    public partial class LorveLiaControl
    {
        private void ViewPolyContour(string code, double thickness)
        {
            Polyline contour = myDXF.DXF.Polylines.LastOrDefault(p => p.Layer.Name == "FILLEDAREAS");
            if (contour == null || contour.Vertexes.Count < 2)
                return;
            AddLayerIfNotPresent("DIMENSION");
            int n = contour.Vertexes.Count;
            for (int i = 0; i < n; i++)
            {
                PolylineVertex a = contour.Vertexes[i];
                PolylineVertex b = contour.Vertexes[(i + 1) % n];
                // Arcs (a bulge) and closing edges of zero length get no dimension.
                if (a.Bulge != 0 || Vector3.Distance(a.Position, b.Position) < MathHelper.Epsilon)
                    continue;
                myDXF.AddAlignedDimension(new Vector3(a.Position.X, a.Position.Y, thickness), new Vector3(b.Position.X, b.Position.Y, thickness), 10, "DimNC", AciColor.ByLayer, "DIMENSION", "");
            }
            if (!string.IsNullOrEmpty(code))
            {
                Vector3 p = new Vector3(contour.Vertexes.Average(v => v.Position.X), contour.Vertexes.Average(v => v.Position.Y), thickness);
                myDXF.AddText(code, p, p, 5, 0, TextAlignment.MiddleCenter, "", AciColor.ByLayer, "DIMENSION", "");
            }
        }
    }
}
