/*
 * Offsets drawing entities by a distance toward the side of a picked point, joins pairs of
 * entities, sets the drawing limits and shows the about dialog, all as members of the partial
 * LorveLiaControl. Offset clones its input, computes the new geometry and creates the result
 * through the control's Add methods, so the source entity itself is left as it was. Splines are
 * flattened to a polyline and sent back through the polyline path. Join picks a strategy by the
 * two entity types: it moves line ends, adds a bridging line, or hands off to Extend, JoinArcs and
 * the polyline and spline join helpers. Join also sets the shared MathHelper.Epsilon tolerance and
 * brackets its work with the BeforeDrawingChanged event and the
 * Global.StopBeforeDrawingChangedEvent flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Win32;

namespace LorveLia
{
    using Entities;

    public partial class LorveLiaControl : UserControl
    {
        #region public methods


        /// <summary>
        /// Returns a new entity with width of offset and is either interior or exterior depending on the inside point.
        /// </summary>
        /// <param name="Entity">Entity to be offset.</param>
        /// <param name="Offset">Offset distance.</param>
        /// <param name="Position">Point to offset.</param>
        /// <returns>New Entityobject.</returns>
        public EntityObject Offset(EntityObject Entity, double Offset, Vector2 Position)
        {
            // Tempent stays null for Attribute, AttributeDefinition and every type without a case
            // below, so the caller gets null when nothing was offset. The polyline path can also
            // return null early.
            EntityObject Tempent = null;
            Vector2[] Polypts = new Vector2[0];
            Arc arc;
            Circle circle;
            Ellipse ell;
            double angle1 = 0;
            double angle2 = 0;
            double distance = 0;
            double offsetX, offsetY;
            Line line;
            Ray ray;
            XLine xl;
            LwPolyline poly;
            List<LwPolylineVertex> list;
            switch (Entity.Type)
            {
                case EntityType.Arc:
                    // The clone is only read. The result is created through AddArc with the same
                    // center, angles, color, layer and linetype; only the radius changes.
                    arc = (Arc)Entity.Clone();
                    // A pick inside the radius shrinks the arc. Outside the circle, the side of
                    // the chord from start point to end point, as IsLeft judges it, decides: the
                    // IsLeft side shrinks and the other side grows. Example: radius 10, Offset 2,
                    // pick 4 units from the center gives radius 8.
                    if (Vector3.Distance(arc.Center, Position.ToVector3()) <= arc.Radius)
                    {
                        distance = arc.Radius - Offset;
                    }
                    else
                    {
                        if (IsLeft(arc.StartPoint.ToVector2(), arc.EndPoint.ToVector2(), Position))
                        {
                            distance = arc.Radius - Offset;
                        }
                        else
                        {
                            distance = arc.Radius + Offset;
                        }
                    }
                    Tempent = AddArc(arc.Center, distance, arc.StartAngle, arc.EndAngle, arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                    break;
                // Attributes have no offset, so break leaves Tempent null.
                case EntityType.Attribute:
                    break;
                case EntityType.AttributeDefinition:
                    break;
                case EntityType.Circle:
                    circle = (Circle)Entity.Clone();
                    // Example: radius 10 and Offset 2 give radius 8 for a pick 5 units from the
                    // center and 12 for a pick 15 units away. A pick exactly on the circle counts
                    // as inside.
                    if (Vector3.Distance(circle.Center, Position.ToVector3()) <= circle.Radius)
                    {
                        distance = circle.Radius - Offset;
                    }
                    else
                    {
                        distance = circle.Radius + Offset;
                    }
                    Tempent = AddCircle(circle.Center, distance, circle.Color.Index, circle.Layer.Name, circle.Linetype.Name);
                    break;
                case EntityType.Ellipse:
                    ell = (Ellipse)Entity.Clone();
                    // The ellipse is flattened only to get a polygon for the inside test. The
                    // result is still an ellipse, built from the changed axes.
                    list = ell.ToPolyline(10).Vertexes;
                    Polypts = new Vector2[list.Count];
                    for (int i = 0; i < list.Count; i++)
                    {
                        Polypts[i] = new Vector2(list[i].Position.X, list[i].Position.Y);
                    }

                    double dist1 = ell.MajorAxis;
                    double dist2 = ell.MinorAxis;
                    // Both axis lengths change by twice Offset, one Offset on each side of the
                    // center. Example: axes 20 and 10 with Offset 1 become 18 and 8 for an inside
                    // pick, and 22 and 12 for an outside pick.
                    if ((MathHelper.PointInPolygon(Polypts, Position)))
                    {
                        dist1 = dist1 - Offset * 2;
                        dist2 = dist2 - Offset * 2;
                    }
                    else
                    {
                        dist1 = dist1 + Offset * 2;
                        dist2 = dist2 + Offset * 2;
                    }
                    Tempent = AddEllipse(ell.Center, dist1, dist2, ell.Rotation, ell.StartAngle, ell.EndAngle, ell.Color.Index, ell.Layer.Name, ell.Linetype.Name);
                    break;
                case EntityType.Line:
                    line = (Line)Entity.Clone();
                    // angle1 is used as the direction from start to end in radians. Adding π/2
                    // turns it to the left-hand normal and subtracting turns it to the right.
                    // Example: (0,0)-(10,0) has angle 0, so a pick on the IsLeft side with Offset
                    // 2 moves both ends by (0,2).
                    angle1 = Vector2.Angle(line.StartPoint.ToVector2(), line.EndPoint.ToVector2());
                    if (IsLeft(line.StartPoint.ToVector2(), line.EndPoint.ToVector2(), Position))
                    {
                        offsetX = Offset * Math.Cos(angle1 + Math.PI / 2);
                        offsetY = Offset * Math.Sin(angle1 + Math.PI / 2);
                    }
                    else
                    {
                        offsetX = Offset * Math.Cos(angle1 - Math.PI / 2);
                        offsetY = Offset * Math.Sin(angle1 - Math.PI / 2);
                    }
                    // The same vector shifts both endpoints, so the copy keeps the original's
                    // length and direction.
                    Vector3 vect = new Vector3(offsetX, offsetY, 0);
                    Tempent = AddLine(line.StartPoint + vect, line.EndPoint + vect, line.Color.Index, line.Layer.Name, line.Linetype.Name);
                    break;
                case EntityType.XLine:
                    // An XLine is offset like a line, with Origin and Origin + Direction as its
                    // two points. Only the origin moves, and the direction is reused unchanged.
                    xl = (XLine)Entity.Clone();
                    angle1 = Vector2.Angle(xl.Origin.ToVector2(), (xl.Origin + xl.Direction).ToVector2());
                    if (IsLeft(xl.Origin.ToVector2(), (xl.Origin + xl.Direction).ToVector2(), Position))
                    {
                        offsetX = Offset * Math.Cos(angle1 + Math.PI / 2);
                        offsetY = Offset * Math.Sin(angle1 + Math.PI / 2);
                    }
                    else
                    {
                        offsetX = Offset * Math.Cos(angle1 - Math.PI / 2);
                        offsetY = Offset * Math.Sin(angle1 - Math.PI / 2);
                    }
                    vect = new Vector3(offsetX, offsetY, 0);
                    Tempent = AddXLine(xl.Origin + vect, xl.Direction, xl.Color.Index, xl.Layer.Name, xl.Linetype.Name);
                    break;
                case EntityType.Ray:
                    // A ray follows the same steps as an XLine: its origin moves sideways and its
                    // direction stays the same.
                    ray = (Ray)Entity.Clone();
                    angle1 = Vector2.Angle(ray.Origin.ToVector2(), (ray.Origin + ray.Direction).ToVector2());
                    if (IsLeft(ray.Origin.ToVector2(), (ray.Origin + ray.Direction).ToVector2(), Position))
                    {
                        offsetX = Offset * Math.Cos(angle1 + Math.PI / 2);
                        offsetY = Offset * Math.Sin(angle1 + Math.PI / 2);
                    }
                    else
                    {
                        offsetX = Offset * Math.Cos(angle1 - Math.PI / 2);
                        offsetY = Offset * Math.Sin(angle1 - Math.PI / 2);
                    }
                    vect = new Vector3(offsetX, offsetY, 0);
                    Tempent = AddRay(ray.Origin + vect, ray.Direction, ray.Color.Index, ray.Layer.Name, ray.Linetype.Name);
                    break;
                case EntityType.LightWeightPolyline:
                case EntityType.Polyline:
                    // Both polyline kinds are worked on as an LwPolyline. A heavy Polyline is
                    // copied vertex by vertex, keeping each bulge and the XY of each position,
                    // along with the closed flag, widths, color, layer and linetype.
                    poly = new LwPolyline();
                    if (Entity.Type == EntityType.LightWeightPolyline)
                    {
                        poly = (LwPolyline)Entity.Clone();
                    }
                    else
                    {
                        Polyline pl = (Polyline)Entity.Clone();
                        List<LwPolylineVertex> vts = new List<LwPolylineVertex>();
                        foreach (var item in pl.Vertexes)
                        {
                            LwPolylineVertex vt = new LwPolylineVertex();
                            vt.Bulge = item.Bulge;
                            vt.Position = item.Position.ToVector2();
                            vts.Add(vt);
                        }
                        poly.Vertexes = vts;
                        poly.IsClosed = pl.IsClosed;
                        poly.StartWidth = pl.StartWidth;
                        poly.EndWidth = pl.EndWidth;
                        poly.Color = pl.Color;
                        poly.Layer = pl.Layer;
                        poly.Linetype = pl.Linetype;
                    }
                    // A vertex is dropped when it equals the next one, and the last vertex is
                    // dropped when it equals the first, so no zero-length segments remain.
                    // Example: A,B,B,C,A becomes A,B,C. The vertex list is replaced only when
                    // something was dropped.
                    var dist = new List<LwPolylineVertex>();
                    for (int i = 0; i < poly.Vertexes.Count() - 1; i++)
                    {
                        if (!(poly.Vertexes[i].Position == poly.Vertexes[i + 1].Position))
                        {
                            dist.Add(poly.Vertexes[i]);
                        }
                    }
                    if (!(poly.Vertexes[poly.Vertexes.Count() - 1].Position == poly.Vertexes[0].Position))
                    {
                        dist.Add(poly.Vertexes[poly.Vertexes.Count() - 1]);
                    }
                    if (!(dist.Count() == poly.Vertexes.Count()))
                    {
                        poly.Vertexes = dist;
                    }
                    // Exploding gives lines and arcs. Their distinct points, with each arc sampled
                    // by ToPolyline(9), form a polygon used only for the orientation and inside
                    // tests below. ptlist.Contains compares exact coordinates, so only exactly
                    // equal points are merged.
                    var entities = poly.Explode();
                    var vlist = new List<LwPolylineVertex>();
                    var ptlist = new List<Vector2>();
                    foreach (EntityObject item in entities)
                    {
                        switch (item.Type)
                        {
                            case EntityType.Line:
                                Line line1 = (Line)item;
                                if (!ptlist.Contains(line1.StartPoint.ToVector2()))
                                {
                                    ptlist.Add(line1.StartPoint.ToVector2());
                                }
                                if (!ptlist.Contains(line1.EndPoint.ToVector2()))
                                {
                                    ptlist.Add(line1.EndPoint.ToVector2());
                                }
                                break;
                            case EntityType.Arc:
                                var l = ((Arc)item).ToPolyline(9).Vertexes;
                                for (int i = 0; i < l.Count; i++)
                                {
                                    if (!(ptlist.Contains(l[i].ToVector2())))
                                    {
                                        ptlist.Add(l[i].ToVector2());
                                    }
                                }
                                break;
                        }
                    }
                    // polygonDir holds the orientation from ClockwisePolygon. ptInpoly is the
                    // negation of PointInPolygon, so it is true when Position lies outside the
                    // sampled polygon.
                    var polygonDir = MathHelper.ClockwisePolygon(ptlist.ToArray());
                    var ptInpoly = !(MathHelper.PointInPolygon(ptlist.ToArray(), Position));
                    // ofsPrev, ofsCurr and ofsNext index the vertices before, at and after vertex
                    // i. Closed polylines wrap at both ends. Open ones reuse the end vertex
                    // itself, so the first and last vertex each see a zero-length neighbour
                    // segment.
                    var ofsPrev = 0;
                    var ofsCurr = 0;
                    var ofsNext = 0;
                    for (int i = 0; i < poly.Vertexes.Count; i++)
                    {
                        if (i == 0)
                        {
                            if (poly.IsClosed)
                            {
                                ofsPrev = poly.Vertexes.Count - 1;
                            }
                            else
                            {
                                ofsPrev = 0;
                            }
                            ofsCurr = i;
                            ofsNext = i + 1;
                        }
                        if ((i > 0) && (i < poly.Vertexes.Count - 1))
                        {
                            ofsPrev = i - 1;
                            ofsCurr = i;
                            ofsNext = i + 1;
                        }
                        if (i == poly.Vertexes.Count - 1)
                        {
                            ofsPrev = i - 1;
                            ofsCurr = i;
                            if (poly.IsClosed)
                            {
                                ofsNext = 0;
                            }
                            else
                            {
                                ofsNext = poly.Vertexes.Count - 1;
                            }
                        }

                        // Each vertex becomes the intersection of its two adjacent segments after
                        // both are moved sideways by Offset. Example: a closed square
                        // (0,0),(10,0),(10,10),(0,10) with left normals and Offset 1: at (10,0)
                        // the bottom edge moves to y=1 and the right edge to x=9, giving (9,1).
                        // Only chord directions are used here, so bulges play no part.
                        Vector2 offsetVectorA = new Vector2();
                        Vector2 offsetVectorB = new Vector2();
                        angle1 = Vector2.Angle(poly.Vertexes[ofsPrev].Position, poly.Vertexes[ofsCurr].Position);
                        angle2 = Vector2.Angle(poly.Vertexes[ofsCurr].Position, poly.Vertexes[ofsNext].Position);
                        // Left-hand normals are used when ptInpoly equals polygonDir, and
                        // right-hand normals otherwise. Both segments at a vertex take the same
                        // side. The same test flips the arc radius further down.
                        if (((ptInpoly) && (polygonDir)) || (!(ptInpoly) && (!(polygonDir))))
                        {
                            offsetVectorA.X = Offset * Math.Cos(angle1 + Math.PI / 2);
                            offsetVectorA.Y = Offset * Math.Sin(angle1 + Math.PI / 2);
                            offsetVectorB.X = Offset * Math.Cos(angle2 + Math.PI / 2);
                            offsetVectorB.Y = Offset * Math.Sin(angle2 + Math.PI / 2);
                        }
                        else
                        {
                            offsetVectorA.X = Offset * Math.Cos(angle1 - Math.PI / 2);
                            offsetVectorA.Y = Offset * Math.Sin(angle1 - Math.PI / 2);
                            offsetVectorB.X = Offset * Math.Cos(angle2 - Math.PI / 2);
                            offsetVectorB.Y = Offset * Math.Sin(angle2 - Math.PI / 2);
                        }
                        // l1pt1 to l1pt2 is the offset previous segment and l2pt1 to l2pt2 the
                        // offset next segment. l1 and l2 are their direction vectors, passed to
                        // FindIntersection with their start points.
                        var l1pt1 = poly.Vertexes[ofsPrev].Position + offsetVectorA;
                        var l2pt1 = poly.Vertexes[ofsCurr].Position + offsetVectorB;
                        var l1pt2 = poly.Vertexes[ofsCurr].Position + offsetVectorA;
                        var l2pt2 = poly.Vertexes[ofsNext].Position + offsetVectorB;
                        var l1 = l1pt2 - l1pt1;
                        var l2 = l2pt2 - l2pt1;
                        var pt = MathHelper.FindIntersection(l1pt1, l1, l2pt1, l2);
                        // When FindIntersection gives a NaN X, the vertex falls back to a shifted
                        // copy of itself. The first vertex uses the next segment's offset, and
                        // every other vertex uses the previous segment's offset.
                        if (double.IsNaN(pt.X))
                        {
                            if (i == 0)
                            {
                                pt = l2pt1;
                            }
                            else
                            {
                                pt = l1pt2;
                            }
                        }
                        vlist.Add(new LwPolylineVertex(pt));
                    }
                    // lineList gets one element per vertex: an extended Line for a straight
                    // segment, or a full Circle standing in for an arc segment. Segment i runs
                    // from vertex i to i + 1, and the last segment wraps to vertex 0. vlist and
                    // poly.Vertexes have the same count, so either one bounds the wrap.
                    var InterPts = new List<LwPolylineVertex>();
                    var lineList = new List<EntityObject>();
                    for (int i = 0; i < vlist.Count; i++)
                    {
                        ofsPrev = i;
                        ofsCurr = i + 1;
                        if (ofsCurr == poly.Vertexes.Count)
                        {
                            ofsPrev = poly.Vertexes.Count - 1;
                            ofsCurr = 0;
                        }
                        // Rounding to six places makes a bulge smaller than 0.0000005 in size
                        // count as straight.
                        var bulge = Math.Round(poly.Vertexes[ofsPrev].Bulge, 6);
                        if (bulge == 0)
                        {
                            vlist[ofsPrev].Bulge = 0;
                            InterPts.Add(vlist[ofsPrev]);
                            var angle = Vector2.Angle(vlist[ofsPrev].Position, vlist[ofsCurr].Position);
                            // The line through the two offset corners is extended by a quarter of
                            // its length past each end. Example: (0,1)-(8,1) has sep 2 and becomes
                            // (-2,1)-(10,1). The join loop below intersects this extended line,
                            // not the bare segment.
                            var sep = Vector2.Distance(vlist[ofsPrev].Position, vlist[ofsCurr].Position) / 4;
                            var x1 = vlist[ofsPrev].Position.X - Math.Cos(angle) * sep;
                            var y1 = vlist[ofsPrev].Position.Y - Math.Sin(angle) * sep;
                            var x2 = vlist[ofsCurr].Position.X + Math.Cos(angle) * sep;
                            var y2 = vlist[ofsCurr].Position.Y + Math.Sin(angle) * sep;
                            var tempLine = new Line(new Vector2(x1, y1), new Vector2(x2, y2));
                            lineList.Add(tempLine);
                        }
                        else
                        {
                            Vector2 c;
                            double r, start1, end1;
                            // BulgeParam turns the original chord and bulge into the arc's center
                            // c and radius r. start1 and end1 are not used here.
                            MathHelper.BulgeParam(poly.Vertexes[ofsPrev].Position, poly.Vertexes[ofsCurr].Position,
                                bulge, out c, out r, out start1, out end1);
                            // The radius grows for one sign of bulge and shrinks for the other,
                            // and the sign flips when polygonDir equals ptInpoly. That is the same
                            // case that picked left-hand normals above. Example: r 5, Offset 1 and
                            // a positive bulge give 6 when the two flags differ and 4 when they
                            // match.
                            var dir = Math.Sign(bulge);
                            if (polygonDir == ptInpoly)
                                dir = -dir;
                            var vor = r + dir * Offset;

                            // The offset arc is represented by a whole circle with the original
                            // center. Its new end points come later from its intersections with
                            // the neighbouring elements.
                            var vcircle = new Circle();
                            vcircle.Center = c.ToVector3();
                            vcircle.Radius = vor;
                            lineList.Add(vcircle);

                        }
                    }

                    // Walks each neighbouring pair in lineList, wrapping the last element to the
                    // first, and stores one joined point where the pair meets, near original
                    // vertex p2. A point's Bulge records what follows it: 0 when lineList[p2] is a
                    // line, and the 1000000 marker when it is a circle. The marker is turned into
                    // a real bulge further down.
                    var joinedPoints = new List<LwPolylineVertex>();
                    var tempPt = new Vector2();
                    for (int i = 0; i < lineList.Count; i++)
                    {
                        int p1 = i;
                        int p2 = i + 1;
                        if (p2 == lineList.Count)
                        {
                            p1 = lineList.Count - 1;
                            p2 = 0;
                        }
                        if (lineList[p1].Type == EntityType.Line && lineList[p2].Type == EntityType.Line)
                        {
                            // Two lines that do not meet add no point, so joinedPoints can end up
                            // shorter than lineList.
                            tempPt = _FindLineLineIntersection((Line)lineList[p1], (Line)lineList[p2], true);
                            if (!double.IsNaN(tempPt.X))
                                joinedPoints.Add(new LwPolylineVertex(tempPt, 0));
                        }
                        if (lineList[p1].Type == EntityType.Line && lineList[p2].Type == EntityType.Circle)
                        {
                            Vector2 pnt1 = Vector2.NaN;
                            Vector2 pnt2 = Vector2.NaN;
                            var pnts = MathHelper.FindLineCircleIntersections((Line)lineList[p1], (Circle)lineList[p2],
                                out pnt1, out pnt2);
                            // If a line misses an offset circle, the whole Offset returns null and
                            // nothing is added to the drawing.
                            if (pnts == 0)
                                return null;
                            // With one hit, whichever of pnt1 and pnt2 is not NaN is used.
                            if (pnts == 1)
                            {
                                if (!double.IsNaN(pnt1.X))
                                {
                                    joinedPoints.Add(new LwPolylineVertex(pnt1, 1000000));
                                }
                                else
                                {
                                    if (!double.IsNaN(pnt2.X))
                                    {
                                        joinedPoints.Add(new LwPolylineVertex(pnt2, 1000000));
                                    }
                                }
                            }
                            // Of two hits, the one nearer original vertex p2 is kept, since that
                            // is where the two segments met before offsetting. On a tie, pnt1 is
                            // kept.
                            if (pnts == 2)
                            {
                                tempPt = pnt1;
                                if (Vector2.Distance(pnt2, poly.Vertexes[p2].Position) <
                                    Vector2.Distance(pnt1, poly.Vertexes[p2].Position))
                                    tempPt = pnt2;
                                joinedPoints.Add(new LwPolylineVertex(tempPt, 1000000));
                            }
                        }
                        // A circle followed by a line chooses its point the same way, but the
                        // bulge is 0 because the segment after the point is the straight one.
                        if (lineList[p1].Type == EntityType.Circle && lineList[p2].Type == EntityType.Line)
                        {
                            Vector2 pnt1 = Vector2.NaN;
                            Vector2 pnt2 = Vector2.NaN;
                            var pnts = MathHelper.FindLineCircleIntersections((Line)lineList[p2], (Circle)lineList[p1],
                                out pnt1, out pnt2);
                            if (pnts == 0)
                                return null;
                            if (pnts == 1)
                            {
                                if (!double.IsNaN(pnt1.X))
                                {
                                    joinedPoints.Add(new LwPolylineVertex(pnt1, 0));
                                }
                                else
                                {
                                    if (!double.IsNaN(pnt2.X))
                                    {
                                        joinedPoints.Add(new LwPolylineVertex(pnt2, 0));
                                    }
                                }
                            }
                            if (pnts == 2)
                            {
                                tempPt = pnt1;
                                if (Vector2.Distance(pnt2, poly.Vertexes[p2].Position) <
                                    Vector2.Distance(pnt1, poly.Vertexes[p2].Position))
                                    tempPt = pnt2;
                                joinedPoints.Add(new LwPolylineVertex(tempPt, 0));
                            }
                        }
                        // Two offset arcs in a row: the point again starts an arc, so it takes the
                        // marker.
                        if (lineList[p1].Type == EntityType.Circle && lineList[p2].Type == EntityType.Circle)
                        {
                            Vector2 pnt1 = Vector2.NaN;
                            Vector2 pnt2 = Vector2.NaN;
                            var pnts = MathHelper.FindCircleCircleIntersections((Circle)lineList[p1], (Circle)lineList[p2],
                                out pnt1, out pnt2);
                            if (pnts == 0)
                                return null;
                            if (pnts == 1)
                            {
                                if (!double.IsNaN(pnt1.X))
                                {
                                    joinedPoints.Add(new LwPolylineVertex(pnt1, 1000000));
                                }
                                else
                                {
                                    if (!double.IsNaN(pnt2.X))
                                    {
                                        joinedPoints.Add(new LwPolylineVertex(pnt2, 1000000));
                                    }
                                }
                            }
                            if (pnts == 2)
                            {
                                tempPt = pnt1;
                                if (Vector2.Distance(pnt2, poly.Vertexes[p2].Position) <
                                    Vector2.Distance(pnt1, poly.Vertexes[p2].Position))
                                    tempPt = pnt2;
                                joinedPoints.Add(new LwPolylineVertex(tempPt, 1000000));
                            }
                        }
                    }
                    // Each marked point gets a true bulge. joinedPoints[p1] lies at vertex p2, so
                    // the arc it starts runs from vertex p2 to p3, and its center comes from those
                    // original vertices and their bulge. This index match holds when every pair
                    // above added exactly one point.
                    for (int i = 0; i < joinedPoints.Count; i++)
                    {
                        int p1 = i;
                        int p2 = i + 1;
                        int p3 = i + 2;
                        if (p2 == joinedPoints.Count)
                        {
                            p1 = joinedPoints.Count - 1;
                            p2 = 0;
                            p3 = 1;
                        }
                        if (p3 == joinedPoints.Count)
                        {
                            p3 = 0;
                        }
                        if (joinedPoints[p1].Bulge == 1000000) // 1000000 is junk value for circle
                        {
                            var a = joinedPoints[p1].Position;
                            var b = joinedPoints[p2].Position;
                            Vector2 c;
                            double r, start1, end1;
                            MathHelper.BulgeParam(poly.Vertexes[p2].Position, poly.Vertexes[p3].Position,
                                poly.Vertexes[p2].Bulge, out c, out r, out start1, out end1);
                            // ang1 and ang2 are the directions from the center to the arc's new
                            // start and end, in degrees. The folding steps bring the size of the
                            // difference to between 0 and 180.
                            var ang1 = Vector2.Angle(c, a) * (180 / Math.PI);
                            var ang2 = Vector2.Angle(c, b) * (180 / Math.PI);
                            var delAng = ang1 - ang2;
                            if (delAng < -180)
                                delAng = delAng + 360;
                            if (delAng > 180)
                                delAng = 360 - delAng;
                            // The bulge is the tangent of a quarter of the included angle, signed
                            // by the original bulge so that the arc keeps its turning direction.
                            // Example: a at 0° and b at 90° give delAng -90, a sweep of 90° and a
                            // bulge of tan(22.5°) ≈ 0.414 times that sign.
                            var delAng1 = Math.Abs(delAng) * (Math.PI / 180);
                            var dir = Math.Sign(poly.Vertexes[p2].Bulge);
                            joinedPoints[p1].Bulge = Math.Tan(delAng1 / 4) * dir;
                        }



                    }

                    // Rotates the list right by one, so the last joined point, which sits at
                    // vertex 0, goes first. After this, point i of the result lines up with vertex
                    // i of the input. With no joined points at all, the offset corners in vlist
                    // are used instead.
                    var newJoinedPoints = new List<LwPolylineVertex>();
                    if (joinedPoints.Count > 0)
                        newJoinedPoints.Add(joinedPoints[joinedPoints.Count - 1]);
                    else
                        newJoinedPoints.AddRange(vlist);
                    for (int i = 0; i < joinedPoints.Count - 1; i++)
                    {
                        newJoinedPoints.Add(joinedPoints[i]);
                    }
                    joinedPoints = newJoinedPoints;
                    // The result gets one constant width, the mean of the source's start and end
                    // widths. It also keeps the source's closed flag, color, layer and linetype.
                    var TempPlineWidth = (poly.StartWidth + poly.EndWidth) / 2;
                    Tempent = AddLightWeightPolyline(joinedPoints, poly.IsClosed, TempPlineWidth, poly.Color.Index, poly.Layer.Name, poly.Linetype.Name);
                    
                   
                    break;

                case EntityType.Spline:
                    // A spline is flattened with ToPolyline(100) and passed back into Offset,
                    // which takes the Polyline case. The result is therefore a lightweight
                    // polyline, not a spline.
                    Spline sp = (Spline)Entity.Clone();
                    Polyline spline_poly = sp.ToPolyline(100);
                    Tempent = this.Offset(spline_poly, Offset, Position);
                    break;
            }
            return Tempent;

        }

        /// <summary>
        /// Joins Entity1 to Entity2 at Position.
        /// </summary>
        /// <param name="Entity1">Entity to be joined.</param>
        /// <param name="Entity2">The second entity to be joined.</param>
        /// <param name="Position">Adjacent position to Entity1.</param>
        /// <returns>True if successful.</returns>
        public bool Join(EntityObject
            Entity1, EntityObject Entity2, Vector2 Position)
        {
            // The shared MathHelper tolerance is set from the drawing's LUprec before any geometry
            // test. For example, LUprec 4 gives 0.0001. The value stays set after Join returns.
            MathHelper.Epsilon = Math.Pow(10, -DXF.DrawingVariables.LUprec); //using AutoCAD LUPrec for precision
            // Null input returns false before the drawing-changed event fires and before the flag
            // is touched.
            if (Entity1 == null || Entity2 == null)
            {
                return false;
            }

            var result = false;
            // The event fires here unless a caller has already set the flag. Setting the flag
            // keeps nested work that checks it from raising the event again.
            if (!(Global.StopBeforeDrawingChangedEvent)) OnBeforeDrawingChanged();
            Global.StopBeforeDrawingChangedEvent = true;
            // Line-Line join---------------------
            if (Entity1.Type == EntityType.Line && Entity2.Type == EntityType.Line)
            {
                // Both lines are extended toward each other. The second Extend runs only when the
                // first succeeds, and result becomes true only when both do.
                if (Extend(Entity1, Entity2, Position, true))
                    if (Extend(Entity2, Entity1, Position, true))
                        result = true;
            }
            // Arc-Arc join----------------------
            if (Entity1.Type == EntityType.Arc && Entity2.Type == EntityType.Arc)
            {
                if (JoinArcs((Arc)Entity1, (Arc)Entity2, Position)) result = true;
            }
            // arc-arc extend------------------------
            if (!(result) && Entity1.Type == EntityType.Arc && Entity2.Type == EntityType.Arc)
            {
                // Extend is tried only after JoinArcs above has failed; a failed JoinArcs
                // changes nothing, so it is not tried again.
                if (Extend(Entity2, Entity1, Position, true)) result = true;
            }
            // Two ellipses return false at once, without any join attempt.
            if (Entity1.Type == EntityType.Ellipse && Entity2.Type == EntityType.Ellipse)
            {
                return false;
            }

            // The remaining type pairs are tried only when none of the line and arc steps above
            // succeeded.
            if (!(result))
            {
                // Arc-Line join--------------------------
                if (Entity1.Type == EntityType.Arc && Entity2.Type == EntityType.Line)
                {
                    // Compares the four endpoint pairs of the arc and the line and keeps the
                    // closest one. tsp or tep records whether the line's start or end took part.
                    // Because the test is strict less-than, a later pair at an equal distance does
                    // not replace an earlier one. Example: arc ends (0,0),(5,5) and line ends
                    // (5,6),(9,9) give the arc end and line start, with a gap of 1.
                    Vector3 a1s, a1e, l2s, l2e;
                    a1s = new Vector3();
                    a1e = new Vector3();
                    l2s = new Vector3();
                    l2e = new Vector3();
                    a1s = ((Arc)Entity1).StartPoint;
                    a1e = ((Arc)Entity1).EndPoint;
                    l2s = ((Line)Entity2).StartPoint;
                    l2e = ((Line)Entity2).EndPoint;

                    bool tsp, tep;
                    tsp = false;
                    tep = false;

                    // 1e20 is the starting bound, so the first pair wins the first comparison for
                    // any real gap.
                    double a1ll2sep = 1e20;
                    Vector3 tempnew1 = new Vector3();
                    Vector3 tempnew2 = new Vector3();
                    if (Vector3.Distance(a1s, l2s) < a1ll2sep)
                    {
                        a1ll2sep = Vector3.Distance(a1s, l2s);
                        tempnew1 = a1s;
                        tempnew2 = l2s;
                        tep = false;
                        tsp = true;
                    }
                    if (Vector3.Distance(a1s, l2e) < a1ll2sep)
                    {
                        a1ll2sep = Vector3.Distance(a1s, l2e);
                        tempnew1 = a1s;
                        tempnew2 = l2e;
                        tep = true;
                        tsp = false;
                    }

                    if (Vector3.Distance(a1e, l2s) < a1ll2sep)
                    {
                        a1ll2sep = Vector3.Distance(a1e, l2s);
                        tempnew1 = a1e;
                        tempnew2 = l2s;
                        tep = false;
                        tsp = true;
                    }
                    if (Vector3.Distance(a1e, l2e) < a1ll2sep)
                    {
                        a1ll2sep = Vector3.Distance(a1e, l2e);
                        tempnew1 = a1e;
                        tempnew2 = l2e;
                        tep = true;
                        tsp = false;
                    }

                    // A gap that rounds to zero snaps the line's chosen end onto the arc end.
                    // Otherwise both entities stay as they are, and a new line bridges the gap
                    // using the arc's color, layer and linetype. Either way result is true.
                    if (MathHelper.Round(a1ll2sep) == 0)
                    {
                        if (tsp)
                        {
                            ((Line)Entity2).StartPoint = tempnew1;
                            result = true;
                        }
                        if (tep)
                        {
                            ((Line)Entity2).EndPoint = tempnew1;
                            result = true;
                        }
                    }
                    else
                    {
                        AddLine(tempnew1, tempnew2, Entity1.Color.Index, Entity1.Layer.Name, Entity1.Linetype.Name);
                        result = true;
                    }

                }
                // Line-Arc join---------------------
                if (Entity1.Type == EntityType.Line && Entity2.Type == EntityType.Arc)
                {
                    // Same search as above with the roles swapped. Here the line is Entity1, so a
                    // zero gap moves Entity1's end onto the arc end, and a bridging line takes the
                    // line's color, layer and linetype.
                    Vector3 l1s, l1e, a2s, a2e;
                    l1s = new Vector3();
                    l1e = new Vector3();
                    a2s = new Vector3();
                    a2e = new Vector3();
                    l1s = ((Line)Entity1).StartPoint;
                    l1e = ((Line)Entity1).EndPoint;
                    a2s = ((Arc)Entity2).StartPoint;
                    a2e = ((Arc)Entity2).EndPoint;

                    bool tsp, tep;
                    tsp = false;
                    tep = false;

                    double l1la2sep = 1e20;
                    Vector3 tempnew1 = new Vector3();
                    Vector3 tempnew2 = new Vector3();
                    if (Vector3.Distance(l1s, a2s) < l1la2sep)
                    {
                        l1la2sep = Vector3.Distance(l1s, a2s);
                        tempnew1 = l1s;
                        tempnew2 = a2s;
                        tep = false;
                        tsp = true;
                    }
                    if (Vector3.Distance(l1s, a2e) < l1la2sep)
                    {
                        l1la2sep = Vector3.Distance(l1s, a2e);
                        tempnew1 = l1s;
                        tempnew2 = a2e;
                        tep = false;
                        tsp = true;
                    }

                    if (Vector3.Distance(l1e, a2s) < l1la2sep)
                    {
                        l1la2sep = Vector3.Distance(l1e, a2s);
                        tempnew1 = l1e;
                        tempnew2 = a2s;
                        tep = true;
                        tsp = false;
                    }
                    if (Vector3.Distance(l1e, a2e) < l1la2sep)
                    {
                        l1la2sep = Vector3.Distance(l1e, a2e);
                        tempnew1 = l1e;
                        tempnew2 = a2e;
                        tep = true;
                        tsp = false;
                    }

                    if (MathHelper.Round(l1la2sep) == 0)
                    {
                        if (tsp)
                        {
                            ((Line)Entity1).StartPoint = tempnew2;
                            result = true;
                        }
                        if (tep)
                        {
                            ((Line)Entity1).EndPoint = tempnew2;
                            result = true;
                        }
                    }
                    else
                    {
                        AddLine(tempnew1, tempnew2, Entity1.Color.Index, Entity1.Layer.Name, Entity1.Linetype.Name);
                        result = true;
                    }

                }
                // Polyline-? join----------------
                if (Entity1.Type == EntityType.Polyline || Entity2.Type == EntityType.Polyline)
                {
                    // The polyline is passed as the first argument. When both entities are
                    // polylines, the second call's result replaces the first. Across these three
                    // blocks, a later block's result likewise overwrites an earlier one.
                    if (Entity1.Type == EntityType.Polyline)
                    {
                        result = JoinPolylineEntity((Polyline)Entity1, Entity2, Position);
                    }
                    if (Entity2.Type == EntityType.Polyline)
                    {
                        result = JoinPolylineEntity((Polyline)Entity2, Entity1, Position);
                    }
                }
                // LWPolyline-LWPolyline join--------------------
                if (Entity1.Type == EntityType.LightWeightPolyline || Entity2.Type == EntityType.LightWeightPolyline)
                {
                    if (Entity1.Type == EntityType.LightWeightPolyline)
                    {
                        result = JoinLwPolylineEntity((LwPolyline)Entity1, Entity2, Position);
                    }
                    if (Entity2.Type == EntityType.LightWeightPolyline)
                    {
                        result = JoinLwPolylineEntity((LwPolyline)Entity2, Entity1, Position);
                    }
                }
                // Spline-Spline join-------------------
                if (Entity1.Type == EntityType.Spline || Entity2.Type == EntityType.Spline)
                {
                    if (Entity1.Type == EntityType.Spline)
                    {
                        result = JoinSplineEntity((Spline)Entity1, Entity2, Position);
                    }
                    if (Entity2.Type == EntityType.Spline)
                    {
                        result = JoinSplineEntity((Spline)Entity2, Entity1, Position);
                    }
                }
            }
            // The document is marked modified through myDXF only on success. The flag is then
            // cleared, so the next change raises the event again.
            if (result) myDXF.DXF.Modified = true;
            Global.StopBeforeDrawingChangedEvent = false;
            return result;
        }

        /// <summary>
        /// Sets the drawing variables min and max limits.
        /// </summary>
        /// <param name="StartPoint">New minimum location.</param>
        /// <param name="EndPoint">New maximum location.</param>
        public void SetLimits(Vector2 StartPoint, Vector2 EndPoint)
        {
            // Without a loaded document nothing is stored. The two points are stored as given,
            // with no check that StartPoint lies below and to the left of EndPoint.
            if (m_DXFdoc != null)
            {
                m_DXFdoc.DrawingVariables.LimMin = StartPoint;
                m_DXFdoc.DrawingVariables.LimMax = EndPoint;

                m_DXFdoc.Modified = true;
            }
        }

        /// <summary>
        /// About DXFReader.
        /// </summary>
        public void About()
        {
            // ShowDialog blocks until the box closes. myDXF, which Join uses to mark the document
            // modified, is pointed at this control before the dialog result is checked.
            AboutBox a = new AboutBox();
            DialogResult dr = a.ShowDialog();
            myDXF = this;
            if (dr == DialogResult.Cancel)
            {
                myDXF.RegisterComponent();
            }
        }
        #endregion
    }
}
