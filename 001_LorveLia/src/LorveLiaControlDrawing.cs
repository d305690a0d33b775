/*
 * Draws ACIS-based 3D solids, regions and 3D faces for the control, turning each into simpler
 * entities or polygons. DrawSolid3D copies the solid's stored text records into the shared
 * ACISlines list. It reads the transform record, then turns curve and surface records into Arc,
 * Circle, Point and Line entities drawn through _DrawEntity with the solid's normal, color and
 * layer. Region_find_edge links curve records to their edges, and spheres and tori become wire
 * rings by setting the shared RotX, RotY, RotZ and RotCenter fields around each draw. DrawFace3D
 * projects four vertices and either draws selected edges or hands them to DrawRenderedPolygon,
 * which shades the face and outlines it or queues it in Face3Ds. MinPointIns and MaxPointIns are
 * reset before a solid or region is drawn and copied onto it afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.TablesObjects;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Globalization;

namespace LorveLia
{
    public partial class LorveLiaControl : UserControl
    {
        /// <summary>
        /// Every parse below relies on fixed field positions in the records. A record with too few
        /// fields, or a non-numeric field, throws an exception. The empty catch at the end then
        /// stops drawing this solid, so later records are not drawn and the extent assignment after
        /// the loop is skipped.
        /// </summary>
        private void DrawSolid3D(Solid3D solid3D)
        {
            try
            {
                // The extents start inverted at plus and minus 100000000. Whatever these fields
                // hold once the record loop ends is copied into the solid's MinExtension and
                // MaxExtension. If nothing changes them in between, the solid keeps these inverted
                // bounds.
                MinPointIns = new Vector3(100000000, 100000000, 100000000);
                MaxPointIns = new Vector3(-100000000, -100000000, -100000000);
                int i = 0;
                // ACISlines is a shared field that is refilled for each solid, and
                // Region_find_edge reads the same list. Its contents therefore describe only the
                // solid currently being drawn.
                ACISlines.Clear();
                // Slot 0 holds this header, and the "$n" references parsed below are used directly
                // as ACISlines indices. Adding, removing or reordering lines here shifts what
                // every reference points to.
                ACISlines.Add("asmheader");
                if (solid3D.ProprietaryDataLines != null)
                {
                    if (solid3D.ProprietaryDataLines.Count > 0)
                    {
                        foreach (string s in solid3D.ProprietaryDataLines)
                        {
                            i++;
                            string newLine = Global.ConvertACIS(s);
                            // The counter starts at 1 after the first increment, so the first
                            // three stored lines are skipped. Any later line starting with
                            // asmheader, compared in lower case, is dropped, leaving slot 0 as the
                            // only header.
                            if (i > 3)
                            {
                                if (!newLine.ToLower().StartsWith("asmheader"))
                                {
                                    ACISlines.Add(newLine);
                                }
                            }
                        }
                    }
                }
                if (ACISlines.Count > 0)
                {
                    // First pass: find the transform record. With none, the rotation stays
                    // identity and the offset stays zero. With several, the last one wins, because
                    // each overwrites every field it sets.
                    Matrix transform = Matrix.Identity;
                    Vector3 transformLocation = Vector3.Zero;
                    for (int s = 0; s < ACISlines.Count; s++)
                    {
                        string[] parts = ACISlines[s].Split(' ');

                        if (parts.Length > 0)
                        {
                            if (parts[0] == "transform")
                            {
                                string[] data = ACISlines[s].Split(' ');
                                double locX = 0;
                                double locY = 0;
                                double locZ = 0;
                                // Fields 12 to 14 are the translation. Below it is added to every
                                // point after the rotation, whether or not a rotation was read.
                                locX = double.Parse(data[12], System.Globalization.CultureInfo.InvariantCulture);
                                locY = double.Parse(data[13], System.Globalization.CultureInfo.InvariantCulture);
                                locZ = double.Parse(data[14], System.Globalization.CultureInfo.InvariantCulture);
                                transformLocation = new Vector3(locX, locY, locZ);
                                // Fields 3 to 11 fill the 3x3 matrix three at a time by column.
                                // Fields 3, 4 and 5 go to M11, M21 and M31; 6, 7 and 8 go to M12,
                                // M22 and M32; 9, 10 and 11 go to M13, M23 and M33.
                                transform.M11 = double.Parse(data[3], System.Globalization.CultureInfo.InvariantCulture);
                                transform.M21 = double.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture);
                                transform.M31 = double.Parse(data[5], System.Globalization.CultureInfo.InvariantCulture);
                                transform.M12 = double.Parse(data[6], System.Globalization.CultureInfo.InvariantCulture);
                                transform.M22 = double.Parse(data[7], System.Globalization.CultureInfo.InvariantCulture);
                                transform.M32 = double.Parse(data[8], System.Globalization.CultureInfo.InvariantCulture);
                                transform.M13 = double.Parse(data[9], System.Globalization.CultureInfo.InvariantCulture);
                                transform.M23 = double.Parse(data[10], System.Globalization.CultureInfo.InvariantCulture);
                                transform.M33 = double.Parse(data[11], System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                    }
                    // Second pass: each recognized record type becomes plain entities. Unknown
                    // record types fall through the switch and draw nothing.
                    for (int s = 0; s < ACISlines.Count; s++)
                    {
                        string[] parts = ACISlines[s].Split(' ');
                        if (parts.Length > 0)
                        {
                            switch (parts[0])
                            {
                                case "ellipse-curve":
                                    // The center comes from fields 4 to 6 and the two axis values
                                    // from fields 8 and 9. Field 7 is only tested for its sign,
                                    // which decides the angle order further down.
                                    float ellipseA = Convert.ToSingle(parts[8], System.Globalization.CultureInfo.InvariantCulture);
                                    float ellipseDir = Convert.ToSingle(parts[7], System.Globalization.CultureInfo.InvariantCulture);
                                    float ellipseB = Convert.ToSingle(parts[9], System.Globalization.CultureInfo.InvariantCulture);
                                    // Negative axis values are made positive, so only their
                                    // magnitudes reach the radius calculation.
                                    if (ellipseA < 0)
                                    {
                                        ellipseA = Math.Abs(ellipseA);
                                    }
                                    if (ellipseB < 0)
                                    {
                                        ellipseB = Math.Abs(ellipseB);
                                    }
                                    // Region_find_edge returns 0 when no edge references this
                                    // record. Slot 0 is the header, so 0 never names a real edge,
                                    // which is why the test is greater than zero.
                                    int edgeIndex = Region_find_edge(s);
                                    if (edgeIndex > 0)
                                    {
                                        Vector3 arcStart = Vector3.Zero;
                                        Vector3 arcEnd = Vector3.Zero;
                                        string[] edgeData = ACISlines[edgeIndex].Split(' ');
                                        // Edge fields 4 and 6 are the start and end vertex
                                        // references, with the "$" stripped before parsing. A zero
                                        // in either one skips the arc.
                                        int startVertex = Convert.ToInt32(edgeData[4].Replace("$", ""));
                                        int endVertex = Convert.ToInt32(edgeData[6].Replace("$", ""));
                                        if (startVertex > 0 && endVertex > 0)
                                        {
                                            edgeData = ACISlines[startVertex].Split(' ');
                                            // For a vertex, the point reference is its
                                            // second-to-last field. The point records then hold X,
                                            // Y and Z in fields 4 to 6.
                                            int startPoint = Convert.ToInt32(edgeData[edgeData.Length - 2].Replace("$", ""));
                                            edgeData = ACISlines[endVertex].Split(' ');
                                            int endPoint = Convert.ToInt32(edgeData[edgeData.Length - 2].Replace("$", ""));
                                            edgeData = ACISlines[startPoint].Split(' ');
                                            arcStart.X = MathHelper.Round(double.Parse(edgeData[4], System.Globalization.CultureInfo.InvariantCulture));
                                            arcStart.Y = MathHelper.Round(double.Parse(edgeData[5], System.Globalization.CultureInfo.InvariantCulture));
                                            arcStart.Z = MathHelper.Round(double.Parse(edgeData[6], System.Globalization.CultureInfo.InvariantCulture));
                                            edgeData = ACISlines[endPoint].Split(' ');
                                            arcEnd.X = MathHelper.Round(double.Parse(edgeData[4], System.Globalization.CultureInfo.InvariantCulture));
                                            arcEnd.Y = MathHelper.Round(double.Parse(edgeData[5], System.Globalization.CultureInfo.InvariantCulture));
                                            arcEnd.Z = MathHelper.Round(double.Parse(edgeData[6], System.Globalization.CultureInfo.InvariantCulture));
                                            Vector3 arcCenter = Vector3.Zero;
                                            arcCenter.X = MathHelper.Round(double.Parse(parts[4], System.Globalization.CultureInfo.InvariantCulture));
                                            arcCenter.Y = MathHelper.Round(double.Parse(parts[5], System.Globalization.CultureInfo.InvariantCulture));
                                            arcCenter.Z = MathHelper.Round(double.Parse(parts[6], System.Globalization.CultureInfo.InvariantCulture));
                                            // Rotation is applied only when a non-identity
                                            // transform was read. The translation is added in
                                            // every case and is zero when no transform record
                                            // exists.
                                            if (transform != Matrix.Identity)
                                            {
                                                arcStart = Matrix.Multiply(transform, arcStart);
                                                arcEnd = Matrix.Multiply(transform, arcEnd);
                                                arcCenter = Matrix.Multiply(transform, arcCenter);
                                            }
                                            arcCenter += transformLocation;
                                            arcStart += transformLocation;
                                            arcEnd += transformLocation;
                                            // The angles are measured from the moved center to the
                                            // moved endpoints. This is why all three points are
                                            // rotated and offset before this step.
                                            double startAngle = MathHelper.Angle2Points(arcCenter, arcStart);
                                            double endAngle = MathHelper.Angle2Points(arcCenter, arcEnd);
                                            // The radius is the length of the vector formed by the
                                            // two axis values. For 3 and -4, the abs step gives 3
                                            // and 4, and the radius is sqrt(9 + 16) = 5.
                                            double arcRadius = Math.Sqrt(Math.Pow(ellipseA, 2) + Math.Pow(ellipseB, 2));
                                            // Equal start and end angles are turned into a full 0
                                            // to 360 circle instead of a zero-length arc.
                                            if (startAngle == endAngle)
                                            {
                                                startAngle = 0;
                                                endAngle = 360;
                                            }
                                            // A zero radius, which happens when both axis values
                                            // are 0, draws nothing.
                                            if (arcRadius > 0)
                                            {
                                                Arc arc = new Arc { Center = arcCenter, Radius = arcRadius };
                                                // A positive field 7 keeps start then end. Zero or a
                                                // negative value swaps the two angles before the arc
                                                // is drawn.
                                                if (ellipseDir > 0)
                                                {
                                                    arc.StartAngle = startAngle;
                                                    arc.EndAngle = endAngle;
                                                }
                                                else
                                                {
                                                    arc.StartAngle = endAngle;
                                                    arc.EndAngle = startAngle;
                                                }
                                                arc.Normal = solid3D.Normal;
                                                arc.Color = solid3D.Color;
                                                EntityObject _arc = arc;
                                                _arc.Layer = solid3D.Layer;
                                                _DrawEntity(_arc, null);
                                            }
                                        }
                                    }
                                    break;
                                case "sphere-surface":
                                    // A sphere has its center in fields 2 to 4 and its radius in
                                    // field 5. It is drawn as latitude rings plus meridian rings,
                                    // not as a surface.
                                    Vector3 pc = Vector3.Zero;
                                    pc.X = MathHelper.Round(double.Parse(parts[2], System.Globalization.CultureInfo.InvariantCulture));
                                    pc.Y = MathHelper.Round(double.Parse(parts[3], System.Globalization.CultureInfo.InvariantCulture));
                                    pc.Z = MathHelper.Round(double.Parse(parts[4], System.Globalization.CultureInfo.InvariantCulture));
                                    double pr = MathHelper.Round(double.Parse(parts[5], System.Globalization.CultureInfo.InvariantCulture));
                                    // Only the center goes through the rotation. The radius is
                                    // used unchanged.
                                    if (transform != Matrix.Identity)
                                    {
                                        pc = Matrix.Multiply(transform, pc);
                                    }
                                    pc += transformLocation;
                                    Circle circle = new Circle { Center = pc, Normal = solid3D.Normal, Color = solid3D.Color, Radius = pr };
                                    EntityObject _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    
                                    // For m = 1 to 3, a pair of rings is drawn at m times 22.5
                                    // degrees above and below the equator along Z. Each ring sits
                                    // at height pr*sin and has radius pr*cos, so it lies on the
                                    // sphere. For pr = 10 and m = 2 (45 degrees), both values are
                                    // 7.071.
                                    for (int m = 1; m < 4; m++)
                                    {
                                        circle = new Circle
                                        {
                                            Center = pc + new Vector3(0, 0, pr * Math.Sin(m * 22.5d * Math.PI / 180)),
                                            Normal = solid3D.Normal,
                                            Color = solid3D.Color,
                                            Radius = pr * Math.Cos(m * 22.5d * Math.PI / 180)
                                        };
                                        _circle = circle;
                                        _circle.Layer = solid3D.Layer;
                                        _DrawEntity(_circle, null);
                                        circle = new Circle
                                        {
                                            Center = pc - new Vector3(0, 0, pr * Math.Sin(m * 22.5d * Math.PI / 180)),
                                            Normal = solid3D.Normal,
                                            Color = solid3D.Color,
                                            Radius = pr * Math.Cos(m * 22.5d * Math.PI / 180)
                                        };
                                        _circle = circle;
                                        _circle.Layer = solid3D.Layer;
                                        _DrawEntity(_circle, null);
                                    }
                                    // The next four circles are meridians. Each is the equatorial
                                    // circle turned a quarter turn by RotX about RotCenter = pc,
                                    // with RotZ of 0, 90, 45 and -45 degrees in turn.
                                    circle = circle = new Circle { Center = pc, Normal = solid3D.Normal, Color = solid3D.Color, Radius = pr };
                                    RotX = Math.PI / 2;
                                    RotCenter = pc;
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    
                                    // The shared rotation fields go back to zero right after each
                                    // draw. The next _DrawEntity call therefore starts without
                                    // this rotation.
                                    RotX = 0;
                                    RotCenter = Vector3.Zero;

                                    circle = circle = new Circle { Center = pc, Normal = solid3D.Normal, Color = solid3D.Color, Radius = pr };
                                    RotX = Math.PI / 2;
                                    RotZ = Math.PI / 2;
                                    RotCenter = pc;
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    
                                    RotX = 0;
                                    RotZ = 0;
                                    RotCenter = Vector3.Zero;

                                    circle = circle = new Circle { Center = pc, Normal = solid3D.Normal, Color = solid3D.Color, Radius = pr };
                                    RotX = Math.PI / 2;
                                    RotZ = Math.PI / 4;
                                    RotCenter = pc;
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    
                                    RotX = 0;
                                    RotZ = 0;
                                    RotCenter = Vector3.Zero;

                                    circle = circle = new Circle { Center = pc, Normal = solid3D.Normal, Color = solid3D.Color, Radius = pr };
                                    RotX = Math.PI / 2;
                                    RotZ = -Math.PI / 4;
                                    RotCenter = pc;
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    
                                    RotX = 0;
                                    RotZ = 0;
                                    RotCenter = Vector3.Zero;
                                    break;
                                case "torus-surface":
                                    // A torus reads its center from fields 4 to 6, axis values
                                    // from fields 7 to 9, tr1 from field 10 and tr2 from field 11.
                                    // Its rings are laid out around tc along Z.
                                    Vector3 tc = Vector3.Zero;
                                    Vector3 tax = Vector3.Zero;
                                    tc.X = MathHelper.Round(double.Parse(parts[4], System.Globalization.CultureInfo.InvariantCulture));
                                    tc.Y = MathHelper.Round(double.Parse(parts[5], System.Globalization.CultureInfo.InvariantCulture));
                                    tc.Z = MathHelper.Round(double.Parse(parts[6], System.Globalization.CultureInfo.InvariantCulture));
                                    tax.X = MathHelper.Round(double.Parse(parts[7], System.Globalization.CultureInfo.InvariantCulture));
                                    tax.Y = MathHelper.Round(double.Parse(parts[8], System.Globalization.CultureInfo.InvariantCulture));
                                    tax.Z = MathHelper.Round(double.Parse(parts[9], System.Globalization.CultureInfo.InvariantCulture));
                                    double tr1 = MathHelper.Round(double.Parse(parts[10], System.Globalization.CultureInfo.InvariantCulture));
                                    double tr2 = MathHelper.Round(double.Parse(parts[11], System.Globalization.CultureInfo.InvariantCulture));
                                    if (transform != Matrix.Identity)
                                    {
                                        tc = Matrix.Multiply(transform, tc);
                                    }
                                    tc += transformLocation;
                                    // The outer and inner equator rings have radii tr1 + tr2 and
                                    // tr1 - tr2, so tr1 = 10 and tr2 = 2 give 12 and 8. The next
                                    // two rings, of radius tr1, sit at z plus and minus tr2.
                                    circle = new Circle { Center = tc, Normal = solid3D.Normal, Color = solid3D.Color, Radius = tr1 + tr2 };
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    
                                    circle = new Circle { Center = tc, Normal = solid3D.Normal, Color = solid3D.Color, Radius = tr1 - tr2 };
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    circle = new Circle { Center = new Vector3(tc.X, tc.Y, tc.Z - tr2), Normal = solid3D.Normal, Color = solid3D.Color, Radius = tr1 };
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    circle = new Circle { Center = new Vector3(tc.X, tc.Y, tc.Z + tr2), Normal = solid3D.Normal, Color = solid3D.Color, Radius = tr1 };
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    
                                    // Eight cross-section circles of radius tr2 are drawn, one
                                    // every 45 degrees, since (m*PI/2)/2 is m times 45 degrees.
                                    // Their centers are tc + (tr1*sin, tr1*cos, 0). Each gets RotX
                                    // of a quarter turn and RotZ = 90 - m*45 degrees about its own
                                    // center. For tr1 = 10 and m = 1, the center is offset by
                                    // (7.07, 7.07) and RotZ is 45 degrees.
                                    for (int m = 0; m <= 7; m++)
                                    {
                                        circle = circle = new Circle
                                        {
                                            Center = tc + new Vector3(tr1 * Math.Sin((m * Math.PI / 2) / 2), tr1 * Math.Cos((m * Math.PI / 2) / 2), 0),
                                            Normal = solid3D.Normal,
                                            Color = solid3D.Color,
                                            Radius = tr2
                                        };
                                        RotX = Math.PI / 2;
                                        RotZ = (Math.PI / 2) - (m * Math.PI / 2) / 2;
                                        RotCenter = circle.Center;
                                        _circle = circle;
                                        _circle.Layer = solid3D.Layer;
                                        _DrawEntity(_circle, null);
                                        
                                        // RotY is also cleared here, although this branch never
                                        // sets it.
                                        RotX = 0;
                                        RotY = 0;
                                        RotZ = 0;
                                        RotCenter = Vector3.Zero;
                                    }
                                    // Four more rings sit at height plus and minus tr2*sin45 with
                                    // radii tr1 plus or minus tr2*sin45. For tr1 = 10 and tr2 = 2,
                                    // the offset is 1.414 and the radii are 11.414 and 8.586.
                                    circle = new Circle { Center = tc + new Vector3(0, 0, tr2 * Math.Sin(Math.PI / 4)), Normal = solid3D.Normal, Color = solid3D.Color, Radius = tr1 + (tr2 * Math.Sin(Math.PI / 4)) };
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    circle = new Circle { Center = tc - new Vector3(0, 0, tr2 * Math.Sin(Math.PI / 4)), Normal = solid3D.Normal, Color = solid3D.Color, Radius = tr1 + (tr2 * Math.Sin(Math.PI / 4)) };
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    circle = new Circle { Center = tc + new Vector3(0, 0, tr2 * Math.Sin(Math.PI / 4)), Normal = solid3D.Normal, Color = solid3D.Color, Radius = tr1 - (tr2 * Math.Sin(Math.PI / 4)) };
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    circle = new Circle { Center = tc - new Vector3(0, 0, tr2 * Math.Sin(Math.PI / 4)), Normal = solid3D.Normal, Color = solid3D.Color, Radius = tr1 - (tr2 * Math.Sin(Math.PI / 4)) };
                                    _circle = circle;
                                    _circle.Layer = solid3D.Layer;
                                    _DrawEntity(_circle, null);
                                    
                                    break;
                                // Face records are recognized but draw nothing.
                                case "face":
                                    break;
                                case "plane-surface":
                                    // A plane record is drawn as a single point at fields 2 to 4.
                                    // These values are used as parsed, without MathHelper.Round.
                                    Vector3 pv = Vector3.Zero;
                                    pv.X = double.Parse(parts[2], System.Globalization.CultureInfo.InvariantCulture);
                                    pv.Y = double.Parse(parts[3], System.Globalization.CultureInfo.InvariantCulture);
                                    pv.Z = double.Parse(parts[4], System.Globalization.CultureInfo.InvariantCulture);
                                    Entities.Point point = new Entities.Point { Position = pv, Normal = solid3D.Normal, Color = solid3D.Color };
                                    EntityObject _point = point;
                                    _point.Layer = solid3D.Layer;
                                    _DrawEntity(_point, null);
                                    
                                    break;
                                case "straight-curve":
                                    // The edge that references this straight curve is found the
                                    // same way as in the ellipse branch, and 0 means no edge.
                                    int ind1 = Region_find_edge(s);
                                    if (ind1 > 0)
                                    {
                                        Vector3 v1 = Vector3.Zero;
                                        Vector3 v2 = Vector3.Zero;
                                        int vind1 = 0;
                                        int vind2 = 0;
                                        string[] data = ACISlines[ind1].Split(' ');
                                        vind1 = Convert.ToInt32(data[4].Replace("$", ""));
                                        vind2 = Convert.ToInt32(data[6].Replace("$", ""));
                                        int v1ref = 0;
                                        int v2ref = 0;
                                        bool Drawing;
                                        // Drawing is true only when both vertex references are
                                        // positive. Otherwise no line is drawn.
                                        if (vind1 > 0)
                                        {
                                            Drawing = vind2 > 0;
                                        }
                                        else
                                        {
                                            Drawing = false;
                                        }
                                        if (Drawing)
                                        {
                                            data = ACISlines[vind1].Split(' ');
                                            // Here the point reference is field 6 of each vertex
                                            // record. The ellipse branch instead takes the
                                            // second-to-last field.
                                            v1ref = Convert.ToInt32(data[6].Replace("$", ""));
                                            data = ACISlines[vind2].Split(' ');
                                            v2ref = Convert.ToInt32(data[6].Replace("$", ""));
                                            data = ACISlines[v1ref].Split(' ');
                                            // A point line whose first field is blank has its
                                            // coordinates read from fields 1 to 3 instead of 4 to
                                            // 6.
                                            if (data[0].Trim() != "")
                                            {
                                                v1.X = MathHelper.Round(double.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture));
                                                v1.Y = MathHelper.Round(double.Parse(data[5], System.Globalization.CultureInfo.InvariantCulture));
                                                v1.Z = MathHelper.Round(double.Parse(data[6], System.Globalization.CultureInfo.InvariantCulture));
                                            }
                                            else
                                            {
                                                v1.X = MathHelper.Round(double.Parse(data[1], System.Globalization.CultureInfo.InvariantCulture));
                                                v1.Y = MathHelper.Round(double.Parse(data[2], System.Globalization.CultureInfo.InvariantCulture));
                                                v1.Z = MathHelper.Round(double.Parse(data[3], System.Globalization.CultureInfo.InvariantCulture));
                                            }
                                            data = ACISlines[v2ref].Split(' ');
                                            if (data[0].Trim() != "")
                                            {
                                                v2.X = MathHelper.Round(double.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture));
                                                v2.Y = MathHelper.Round(double.Parse(data[5], System.Globalization.CultureInfo.InvariantCulture));
                                                v2.Z = MathHelper.Round(double.Parse(data[6], System.Globalization.CultureInfo.InvariantCulture));
                                            }
                                            else
                                            {
                                                v2.X = MathHelper.Round(double.Parse(data[1], System.Globalization.CultureInfo.InvariantCulture));
                                                v2.Y = MathHelper.Round(double.Parse(data[2], System.Globalization.CultureInfo.InvariantCulture));
                                                v2.Z = MathHelper.Round(double.Parse(data[3], System.Globalization.CultureInfo.InvariantCulture));
                                            }
                                            // The same rule applies as for arcs: rotate only for a
                                            // non-identity transform, then always add the
                                            // translation.
                                            if (transform != Matrix.Identity)
                                            {
                                                v1 = Matrix.Multiply(transform, v1);
                                                v2 = Matrix.Multiply(transform, v2);
                                            }
                                            v1 += transformLocation;
                                            v2 += transformLocation;
                                            Line line = new Line { Normal = solid3D.Normal, StartPoint = v1, Color = solid3D.Color, EndPoint = v2 };
                                            EntityObject _line = line;
                                            _line.Layer = solid3D.Layer;
                                            _DrawEntity(_line, null);
                                            
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                solid3D.MinExtension = MinPointIns;
                solid3D.MaxExtension = MaxPointIns;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns the index of the last "edge" record in ACISlines whose curve reference equals
        /// index, or 0 when none matches. The whole list is scanned on every call, so n curves cost
        /// n full scans.
        /// </summary>
        private int Region_find_edge(int index)
        {
            int result = 0;
            for (int s = 0; s < ACISlines.Count; s++)
            {
                string[] parts = ACISlines[s].Split(' ');
                // The field holding the curve reference depends on the record. An edge with more
                // than 8 fields whose field 12 is "unknown" uses field 9; every other edge uses
                // field 5.
                if (parts[0] == "edge")
                {
                    if (parts.Length > 8)
                    {
                        // The Length <= 12 test comes first, so parts[12] is read only when it
                        // exists.
                        if (parts.Length <= 12 || parts[12] != "unknown")
                        {
                            // A non-numeric reference makes Convert.ToInt32 throw. The exception
                            // passes up to DrawSolid3D's catch, which ends drawing of that solid.
                            if (Convert.ToInt32(parts[5].Replace("$", "")) == index)
                            {
                                // The scan does not stop at a match, so a later matching edge
                                // overwrites an earlier one.
                                result = s;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(parts[9].Replace("$", "")) == index)
                            {
                                result = s;
                            }
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(parts[5].Replace("$", "")) == index)
                        {
                            result = s;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Resets the shared extents, draws each entity that RegionEntities returns, and then
        /// stores the extents on the region. The reset overwrites any extents an enclosing drawing
        /// had collected in these fields.
        /// </summary>
        private void DrawRegion(Entities.Region region)
        {
            MinPointIns = new Vector3(100000000, 100000000, 100000000);
            MaxPointIns = new Vector3(-100000000, -100000000, -100000000);
            foreach (EntityObject entity in region.RegionEntities())
            {
                _DrawEntity(entity, null);
            }
            region.MinExtension = MinPointIns;
            region.MaxExtension = MaxPointIns;
        }
        /// <summary>
        /// Shades a four-vertex face by its angle to a fixed light, then either outlines it now or
        /// queues it in Face3Ds for later drawing. DrawFace3D calls it with points that have
        /// already been through _PointTransform.
        /// </summary>
        private void DrawRenderedPolygon(Vector3 FirstVertex, Vector3 SecondVertex, Vector3 ThirdVertex, Vector3 FourthVertex)
        {
            // The normal is the cross product of the first two edges, each rounded to 3 decimals.
            // When the second edge rounds to zero, as for a triangle whose third vertex repeats
            // the second, the edge from third to fourth is used instead.
            Vector3 v1 = SecondVertex - FirstVertex;
            Vector3 v2 = ThirdVertex - SecondVertex;
            if (Vector3.Round(v2, 3) == Vector3.Zero) v2 = FourthVertex - ThirdVertex;
            Vector3 n = Vector3.CrossProduct(Vector3.Round(v1, 3), Vector3.Round(v2, 3));
            // The light direction is fixed at (1, 1, 0) before normalizing, so brightness depends
            // only on the face's orientation.
            Vector3 vLightSource = new Vector3(1, 1, 0);
            n.Normalize();
            vLightSource.Normalize();
            // (1 + dot)/2 maps a dot product of -1 to 1 onto 0 to 1, then 0.2 is added and the
            // result is capped at 1. A dot of 1 gives 1, 0 gives 0.7, and -1 gives 0.2.
            double Ilum = (1 + Vector3.DotProduct(vLightSource, n)) / 2;
            // A zero cross product, from collinear vertices, can leave the normalized vector as
            // NaN. This guard then sets the value to 0, which gives a final brightness of 0.2.
            if (double.IsNaN(Ilum)) Ilum = 0d;
            if (Ilum < 0d) Ilum = 0d;
            Ilum = Ilum + 0.2;
            if (Ilum > 1) Ilum = 1;
            double H;
            double S;
            double V;
            // Only the HSV value is scaled, so hue and saturation of the pen color are kept and
            // the face only gets darker.
            Global.ColorToHSV(myPen.Color, out H, out S, out V);
            Color new_color = Global.ColorFromHSV(H, S, V * Ilum);
            System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(new_color);
            PointF[] points = new PointF[4];

            points[0] = FirstVertex.ToPointF();
            points[1] = SecondVertex.ToPointF();
            points[2] = ThirdVertex.ToPointF();
            points[3] = FourthVertex.ToPointF();

            switch (m_Rendering)
            {
                // Wireframe draws the outline at once in the plain pen color. The width is 0 on
                // screen and 0.001 while printing.
                case RenderingType.WireFrame:

                    myPen.Width = 0;
                    if (OnPrinting)
                    {
                        myPen.Width = 0.001f;
                    }
                    ctlGraphics.DrawPolygon(myPen, points);
                    break;
                // Both shaded modes only queue the face with its shaded color and depth. Nothing
                // is drawn in this method for them.
                case RenderingType.Shaded:
                case RenderingType.ShadedEdges:
                    // The depth is the distance from the midpoint of the diagonal from first to
                    // third vertex to the point 1000 units along -ViewDirection. dotN works out to
                    // -1000 times ViewDirection.Z, and the distance is multiplied by minus its
                    // sign. When ViewDirection.Z is 0, the sign is 0 and every face gets depth 0.
                    Vector3 f1 = Vector3.MidPoint(FirstVertex, ThirdVertex);
                    double distance = Vector3.Distance(f1, -ViewDirection * 1000);
                    double dotN = Vector3.DotProduct(Vector3.UnitZ, -ViewDirection * 1000);
                    distance = distance * -Math.Sign(dotN);
                    _Face3D f3d = new _Face3D
                    {
                        FirstVertex = points[0],
                        SecondVertex = points[1],
                        ThirdVertex = points[2],
                        FourthVertex = points[3],
                        EyeDistance = distance,
                        Color = new_color
                    };
                    Face3Ds.Add(f3d);
                    break;
                // Hidden mode sets the pen width like wireframe but queues the face in the
                // unshaded pen color, with the same depth rule as the shaded modes.
                case RenderingType.Hidden:
                    myPen.Width = 0;
                    if (OnPrinting)
                    {
                        myPen.Width = 0.001f;
                    }
                    Vector3 fd = Vector3.MidPoint(FirstVertex, ThirdVertex);
                    double dist = Vector3.Distance(fd, -ViewDirection * 1000);
                    double dotNd = Vector3.DotProduct(Vector3.UnitZ, -ViewDirection * 1000);
                    dist = dist * -Math.Sign(dotNd);
                    _Face3D f3h = new _Face3D
                    {
                        FirstVertex = points[0],
                        SecondVertex = points[1],
                        ThirdVertex = points[2],
                        FourthVertex = points[3],
                        EyeDistance = dist,
                        Color = myPen.Color
                    };
                    Face3Ds.Add(f3h);
                    break;
            }
        }
        /// <summary>
        /// Projects the face's four vertices, records them for the extents, and then draws either
        /// the rendered polygon or the individual visible edges.
        /// </summary>
        private void DrawFace3D(Face3D face3d)
        {
            myPen.Width = 0;
            if (OnPrinting)
            {
                myPen.Width = 0.001f;
            }
            PointF[] points = new PointF[4];
            Vector3 point1 = face3d.FirstVertex;
            Vector3 point2 = face3d.SecondVertex;
            Vector3 point3 = face3d.ThirdVertex;
            Vector3 point4 = face3d.FourthVertex;
            // For each vertex, the raw model point goes to _FindDrawingExtensionHeader. It is then
            // transformed with the face normal, and the transformed point goes to
            // _FindDrawingExtensionFromPoint and into the PointF array. Reordering these steps
            // changes which coordinates each call receives.
            _FindDrawingExtensionHeader(point1);
            point1 = _PointTransform(point1, face3d.Normal);
            _FindDrawingExtensionHeader(point2);
            point2 = _PointTransform(point2, face3d.Normal);
            _FindDrawingExtensionHeader(point3);
            point3 = _PointTransform(point3, face3d.Normal);
            _FindDrawingExtensionHeader(point4);
            point4 = _PointTransform(point4, face3d.Normal);
            _FindDrawingExtensionFromPoint(point1, false);
            points[0].X = (float)point1.X;
            points[0].Y = (float)point1.Y;
            _FindDrawingExtensionFromPoint(point2, false);
            points[1].X = (float)point2.X;
            points[1].Y = (float)point2.Y;
            _FindDrawingExtensionFromPoint(point3, false);
            points[2].X = (float)point3.X;
            points[2].Y = (float)point3.Y;
            _FindDrawingExtensionFromPoint(point4, false);
            points[3].X = (float)point4.X;
            points[3].Y = (float)point4.Y;
            // Only flags exactly equal to Visibles go through DrawRenderedPolygon, which follows
            // m_Rendering. Any other value draws plain outline edges with myPen, whatever the
            // rendering mode.
            if (face3d.EdgeFlags == Face3DEdgeFlags.Visibles)
            {
                DrawRenderedPolygon(point1, point2, point3, point4);
            }
            else
            {
                // A set flag hides its edge: First hides 1 to 2, Second 2 to 3, Third 3 to 4 and
                // Fourth 4 to 1. With First and Third set, only the edges 2 to 3 and 4 to 1 are
                // drawn.
                if ((face3d.EdgeFlags & Face3DEdgeFlags.First) != Face3DEdgeFlags.First)
                {
                    ctlGraphics.DrawLine(myPen, points[0].X, points[0].Y, points[1].X, points[1].Y);
                }
                if ((face3d.EdgeFlags & Face3DEdgeFlags.Second) != Face3DEdgeFlags.Second)
                {
                    ctlGraphics.DrawLine(myPen, points[1].X, points[1].Y, points[2].X, points[2].Y);
                }
                if ((face3d.EdgeFlags & Face3DEdgeFlags.Third) != Face3DEdgeFlags.Third)
                {
                    ctlGraphics.DrawLine(myPen, points[2].X, points[2].Y, points[3].X, points[3].Y);
                }
                if ((face3d.EdgeFlags & Face3DEdgeFlags.Fourth) != Face3DEdgeFlags.Fourth)
                {
                    ctlGraphics.DrawLine(myPen, points[3].X, points[3].Y, points[0].X, points[0].Y);
                }
            }
        }
    }
}
