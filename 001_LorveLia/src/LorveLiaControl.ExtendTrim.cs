/*
 * Extends arcs to a boundary and trims lines, arcs, circles and straight-segment polylines at
 * their intersections with boundary entities, editing the drawing held in m_DXFdoc. Both
 * operations take a click Position: for an extension it picks which intersection the arc reaches
 * and which end moves, and for a trim it picks which span of the entity is cut away. Edits remove
 * the original entity and add new pieces through the control's AddArc, AddLine, AddCircle and
 * AddLightWeightPolyline helpers, then set m_DXFdoc.Modified or raise OnDrawingChanged. Trim
 * raises OnBeforeDrawingChanged before editing unless Global.StopBeforeDrawingChangedEvent is set,
 * and loosens MathHelper.Epsilon while it handles arcs.
 */
using LorveLia;
using LorveLia.Blocks;
using LorveLia.Blocks.Viewports;
using LorveLia.Entities;
using LorveLia.Objects;
using LorveLia.Tables;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Line = LorveLia.Entities.Line;

namespace LorveLia
{
    public partial class LorveLiaControl : UserControl
    {
        #region Extend / Trtim

        /// <summary>
        /// Lengthens an arc so that one end reaches a line or arc boundary, choosing the end from
        /// where the click Position lies. Edge is forwarded to the intersection routines. Returns
        /// true when the document was edited, and false when no usable intersection was found or
        /// the boundary is neither a Line nor an Arc.
        /// </summary>
        private bool ExtendArc(Arc arc, EntityObject boundary, Vector2 Position, bool Edge = false)
        {
            // Only Line and Arc boundaries are handled; any other type falls through to return
            // false.
            switch (boundary.Type)
            {
                case EntityType.Line:
                    var line = (Line)boundary;
                    var intPoint1 = Vector2.NaN;
                    var intPoint2 = Vector2.NaN;
                    // Edge is passed for both flags of the line-arc search; numI1 counts the
                    // intersections found, and the points are in intPoint1 and intPoint2.
                    var numI1 = MathHelper._FindLineArcIntersections(arc, line, out intPoint1, out intPoint2, Edge, Edge);
                    var intPoint = intPoint1;
                    if (numI1 == 2)
                    {
                        // An intersection that already lies on the arc (PointOnArc2D near zero
                        // within 0.01) is no target for an extension, so it is dropped, the count
                        // is lowered and intPoint keeps the other point.
                        if (MathHelper.IsZero(MathHelper.PointOnArc2D(intPoint1, arc.Center.ToVector2()
                                    , arc.Radius, arc.StartPoint.ToVector2()
                                    , arc.EndPoint.ToVector2(), 0), 0.01))
                        {
                            intPoint1 = Vector2.NaN;
                            intPoint = intPoint2;
                            numI1--;
                        }
                        if (MathHelper.IsZero(MathHelper.PointOnArc2D(intPoint2, arc.Center.ToVector2()
                                    , arc.Radius, arc.StartPoint.ToVector2()
                                    , arc.EndPoint.ToVector2(), 0), 0.01))
                        {
                            intPoint2 = Vector2.NaN;
                            intPoint = intPoint1;
                            numI1--;
                        }
                        // When both intersections lie off the arc, the one nearer the click wins,
                        // so the user picks the target by clicking near it.
                        if (numI1 == 2)
                        {
                            if (Vector2.Distance(Position, intPoint1) < Vector2.Distance(Position, intPoint2))
                            {
                                numI1 = 1;
                            }
                            else
                            {
                                intPoint = intPoint2;
                                numI1 = 1;
                            }
                        }
                    }
                    if (numI1 == 1)
                    {
                        // 57.2957795130823 converts radians to degrees, so inpointStartAngle,
                        // PointerAngle and the arc's own angles are all in degrees.
                        double inpointStartAngle = 57.2957795130823 * Vector2.Angle(arc.Center.ToVector2(), intPoint);
                        double StartAngle = arc.StartAngle;
                        double EndAngle;
                        EndAngle = arc.EndAngle;
                        double PointerAngle = 57.2957795130823 * Vector2.Angle(arc.Center.ToVector2(), Position);
                        // middle splits the arc's angular span in half; e.g. start 30 and end 90
                        // give middle 60, so a click at 45 counts as being in the start half.
                        double middle = StartAngle + Math.Abs(EndAngle - StartAngle) / 2;
                        // An intersection that already sits at an arc end would leave the arc
                        // unchanged, so nothing is edited and the method falls through to return
                        // false.
                        if (!Vector2.Equals(arc.StartPoint.ToVector2(), intPoint, 0.01) && !Vector2.Equals(arc.EndPoint.ToVector2(), intPoint, 0.01))
                        {
                            if (EndAngle > StartAngle)
                            {
                                // A click in the start half gives a new arc from the intersection
                                // to the old end point, which moves the start. A click in the end
                                // half gives one from the old start point to the intersection.
                                if (PointerAngle > StartAngle && PointerAngle <= middle)
                                {
                                    var result = AddArc(arc.Center, arc.Radius, intPoint.ToVector3(), arc.EndPoint, arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                                }
                                if (PointerAngle > middle & PointerAngle < EndAngle)
                                {
                                    var result = AddArc(arc.Center, arc.Radius, arc.StartPoint, intPoint.ToVector3(), arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                                }
                                // The original arc is removed in this branch whichever half was
                                // chosen; the document is marked modified, but OnDrawingChanged is
                                // not raised here.
                                m_DXFdoc.RemoveEntity(arc);
                                m_DXFdoc.Modified = true;
                                return true;
                            }
                            else if (EndAngle < StartAngle)
                            {
                                if (PointerAngle > StartAngle && PointerAngle <= middle)
                                {
                                    var result = AddArc(arc.Center, arc.Radius, intPoint.ToVector3(), arc.EndPoint, arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                                }
                                else
                                {
                                    var result = AddArc(arc.Center, arc.Radius, arc.StartPoint, intPoint.ToVector3(), arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                                }
                                m_DXFdoc.RemoveEntity(arc);
                                m_DXFdoc.Modified = true;
                                return true;
                            }
                            else if (EndAngle < StartAngle)
                            {
                                EndAngle = EndAngle + 360;
                                if (PointerAngle > 0 && PointerAngle < 180) PointerAngle = PointerAngle + 360;
                            }
                            // Reached when StartAngle equals EndAngle. This path uses the
                            // angle-based AddArc overload, keeping one original angle and
                            // replacing the other with the intersection's angle.
                            if (PointerAngle < middle)
                            {
                                AddArc(arc.Center, arc.Radius, arc.StartAngle, inpointStartAngle, arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                            }
                            else
                            {
                                AddArc(arc.Center, arc.Radius, inpointStartAngle, arc.EndAngle, arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                            }
                            m_DXFdoc.RemoveEntity(arc);
                            m_DXFdoc.Modified = true;
                            return true;
                        }
                    }
                    break;
                // Arc boundary: arcWhere is the boundary and arcWhat is the arc being extended.
                case EntityType.Arc:
                    var arcWhere = (Arc)boundary;
                    var arcWhat = arc;
                    var intPointA = Vector2.NaN;
                    var intPointB = Vector2.NaN;
                    var numI = _FindArcArcIntersections(arcWhere, arcWhat, out intPointA, out intPointB, Edge);
                    // When there is no intersection but the two arcs share center and radius, they
                    // lie on one circle. Both are removed and replaced by a full circle with the
                    // extended arc's color, layer and linetype.
                    if (numI == 0)
                    {
                        if (arcWhere.Radius == arcWhat.Radius & arcWhere.Center == arcWhat.Center)
                        {
                            m_DXFdoc.RemoveEntity(boundary);
                            m_DXFdoc.RemoveEntity(arc);
                            AddCircle(arcWhere.Center, arcWhere.Radius, arcWhat.Color.Index, arcWhat.Layer.Name, arcWhat.Linetype.Name);
                            m_DXFdoc.Modified = true;
                            return true;
                        }
                    }
                    // With one intersection, its distances to the arc's two end points decide
                    // which end it replaces among the three points passed to the three-point
                    // AddArc overload. The arc is rebuilt rather than edited in place.
                    if (numI == 1)
                    {
                        var dist1 = Vector3.Distance(intPointA.ToVector3(), arcWhat.StartPoint);
                        var dist2 = Vector3.Distance(intPointA.ToVector3(), arcWhat.EndPoint);
                        Vector3 start;
                        Vector3 middle;
                        Vector3 end;
                        if (dist1 > dist2)
                        {
                            middle = intPointA.ToVector3();
                            end = arcWhat.EndPoint;
                            start = arcWhat.StartPoint;
                        }
                        else
                        {
                            start = intPointA.ToVector3();
                            end = arcWhat.StartPoint;
                            middle = arcWhat.EndPoint;
                        }
                        m_DXFdoc.RemoveEntity(arc);
                        AddArc(start, end, middle, arcWhat.Color.Index, arcWhat.Layer.Name, arcWhat.Linetype.Name);
                        m_DXFdoc.Modified = true;
                        return true;
                    }
                    // With two intersections, a clone of the arc has one end point moved and then
                    // replaces the original, which keeps the arc's other properties.
                    if (numI == 2)
                    {
                        var cloneArc = arcWhat.Clone();
                        var cStart = cloneArc.StartAngle;
                        var cEnd = cloneArc.EndAngle;
                        // Start and end both equal to 0 are treated as a full 0 to 360 sweep; any
                        // other pair of equal angles gives no usable sweep, and nothing changes.
                        if (cStart == 0 & cEnd == 0)
                        {
                            cStart = 0;
                            cEnd = 360;
                        }
                        if (cStart == cEnd)
                            return false;
                        var ptAngle = Vector2.Angle(arcWhat.Center.ToVector2(), Position) * 57.2957795130823;
                        // arcAngle is the sweep in degrees. When the arc crosses 0 it wraps; e.g.
                        // start 300 and end 60 give |360 - 300 + 60| = 120.
                        var arcAngle = Math.Abs(cStart - cEnd);
                        if (cEnd < cStart)
                        {
                            arcAngle = Math.Abs(360 - cStart + cEnd);
                        }
                        // angleFromStart and angleToEnd measure how far the click is from each end
                        // along the sweep; the smaller of the two selects the end to move.
                        var angleFromStart = ptAngle - cStart;
                        angleFromStart = MathHelper.Angle_1to360(angleFromStart);
                        var angleToEnd = arcAngle - angleFromStart;
                        // angPt1 and angPt2 are each intersection's angle measured from
                        // StartAngle, and angPt1To and angPt2To are measured from EndAngle. All
                        // four are wrapped into 0 to 360 below, so each gives how far past that
                        // end the point lies in increasing angle.
                        var angPt1 = Vector2.Angle(arcWhat.Center.ToVector2(), intPointA) * 57.2957795130823 - arcWhat.StartAngle;
                        var angPt2 = Vector2.Angle(arcWhat.Center.ToVector2(), intPointB) * 57.2957795130823 - arcWhat.StartAngle;
                        var angPt1To = Vector2.Angle(arcWhat.Center.ToVector2(), intPointA) * 57.2957795130823 - arcWhat.EndAngle;
                        var angPt2To = Vector2.Angle(arcWhat.Center.ToVector2(), intPointB) * 57.2957795130823 - arcWhat.EndAngle;
                        if (angPt1To < 0)
                            angPt1To += 360;
                        if (angPt2To < 0)
                            angPt2To += 360;
                        if (angPt1 < 0)
                            angPt1 += 360;
                        if (angPt2 < 0)
                            angPt2 += 360;
                        // After cEnd is unwrapped, cStart is below cEnd every time this point is
                        // reached, so the start-side angles are negated. Comparing the negated
                        // values then selects the intersection with the larger angle from the
                        // start, the one nearest behind it. E.g. start 30 with intersections at 10
                        // and 200 gives 340 and 170, negated -340 and -170, so the point at 10 is
                        // chosen.
                        if (cStart > cEnd)
                        {
                            cEnd += 360;
                        }
                        if (cStart < cEnd)
                        {
                            angPt1 = -angPt1;
                            angPt2 = -angPt2;
                        }
                        Vector2 newPoint;
                        bool ok = false;
                        // A click nearer the end moves EndPoint to the intersection reached first
                        // when going forward past EndAngle.
                        if (angleToEnd < angleFromStart)
                        {
                            if (angPt1To < angPt2To)
                            {
                                newPoint = intPointA;
                                ok = true;
                            }
                            else
                            {
                                newPoint = intPointB;
                                ok = true;
                            }
                            if (ok)
                                cloneArc.EndPoint = newPoint.ToVector3();
                        }
                        else
                        {
                            // A click nearer the start, or at equal distance, moves StartPoint to
                            // the intersection chosen by the negated start-side angles.
                            if (angPt1 < angPt2)
                            {
                                newPoint = intPointA;
                                ok = true;
                            }
                            else
                            {
                                newPoint = intPointB;
                                ok = true;
                            }
                            if (ok)
                                cloneArc.StartPoint = newPoint.ToVector3();
                        }
                        // ok is set on both paths above, so here the clone replaces the original
                        // and OnDrawingChanged is raised, which the line-boundary and
                        // one-intersection paths do not do.
                        if (ok)
                        {
                            m_DXFdoc.RemoveEntity(arcWhat);
                            m_DXFdoc.AddEntity(cloneArc);
                            m_DXFdoc.Modified = true;
                            OnDrawingChanged();
                            return true;
                        }
                        else
                        {
                            m_DXFdoc.Modified = false;
                            return false;
                        }
                    }
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Cuts away the span of Entity that contains the click Position, bounded by its
        /// intersections with Boundaries, and replaces Entity with the surviving pieces. A null or
        /// empty Boundaries list makes every other entity in the document a boundary. When the
        /// result is true, EntityUnder is set to the last piece created and OnDrawingChanged is
        /// raised.
        /// </summary>
        public bool Trim(List<EntityObject> Boundaries, EntityObject Entity, Vector2 Position)
        {
            bool trimResult = false;

            // Null and empty Boundaries are handled alike; trimResult serves as a flag here and is
            // reset before the trimming starts.
            if (Boundaries == null)
            {
                trimResult = true;

            }
            else if (Boundaries.Count == 0)
            {
                trimResult = true;
            }
            if (trimResult)
            {
                List<EntityObject> entsOnLayer = new List<EntityObject>();
                // Every document entity other than Entity becomes a boundary, whatever its layer.
                foreach (EntityObject e in m_DXFdoc.Entities)
                {
                    if (e != Entity)
                    {
                        entsOnLayer.Add(e);
                    }
                }
                Boundaries = entsOnLayer;
            }
            trimResult = false;

            EntityObject newEnt = null;

            var intPoints = new List<Vector2>();
            // Intersections from all boundaries are pooled in one list. The same point can appear
            // more than once, which the line branch filters with Contains.
            foreach (var Boundary in Boundaries)
            {
                intPoints.AddRange(MathHelper.FindIntersections(Entity, Boundary));
            }

            // With no intersection nothing happens, and this return comes before
            // OnBeforeDrawingChanged is raised.
            if (intPoints.Count().Equals(0)) return false;
            if (!Global.StopBeforeDrawingChangedEvent) OnBeforeDrawingChanged();
            // startSegment and endSegment index the pair of consecutive cut points that enclose
            // the click; -1 means no pair was found.
            int startSegment = -1;
            int endSegment = -1;
            List<Vector2> orderedPoints = new List<Vector2>();
            Vector2 intPoint1 = new Vector2();
            Vector2 intPoint2 = new Vector2();

            switch (Entity.Type)
            {
                case EntityType.Line:
                    var line = (Line)Entity;
                    // The click is projected onto the line so that the segment tests work with a
                    // point that lies exactly on it.
                    var point = MathHelper.FootPerpendicular(
                        line.StartPoint.ToVector2(),
                        line.EndPoint.ToVector2(),
                        Position);
                    // An intersection at the line's own end point is not a cut point; List.Remove
                    // drops only the first matching entry of each.
                    intPoints.Remove(line.StartPoint.ToVector2());
                    intPoints.Remove(line.EndPoint.ToVector2());
                    // With one cut point, the side of it that holds the projected click is removed
                    // by moving that end of the line to the cut point. A PointInSegment result of
                    // 0 is taken to mean inside the segment.
                    if (intPoints.Count() == 1)
                    {
                        if (MathHelper.PointInSegment(point.ToVector3(), intPoints[0].ToVector3(), line.EndPoint) == 0)
                        {
                            line.EndPoint = intPoints[0].ToVector3();
                        }
                        if (MathHelper.PointInSegment(point.ToVector3(), line.StartPoint, intPoints[0].ToVector3()) == 0)
                        {
                            line.StartPoint = intPoints[0].ToVector3();
                        }
                        // If the moved end lands on the other end, the zero-length line is
                        // deleted.
                        if (Vector2.Distance(line.StartPoint.ToVector2(), line.EndPoint.ToVector2()) == 0)
                        {
                            m_DXFdoc.RemoveEntity(line);
                        }
                        trimResult = true;
                    }
                    // With several cut points, the list is built as start point, unique cut points
                    // and end point, reordered with MathHelper._OrderByDistance, and then searched
                    // for the consecutive pair that encloses the click. If more than one pair
                    // matches, the last one wins.
                    if (intPoints.Count() > 1)
                    {
                        orderedPoints = new List<Vector2>();
                        orderedPoints.Add(line.StartPoint.ToVector2());
                        foreach (var intPt in intPoints)
                        {
                            if (!orderedPoints.Contains(intPt))
                                orderedPoints.Add(intPt);
                        }
                        orderedPoints.Add(line.EndPoint.ToVector2());
                        intPoints = MathHelper._OrderByDistance(orderedPoints);
                        for (int i = 0; i < intPoints.Count - 1; i++)
                        {
                            var locateS = MathHelper.PointInSegment(point.ToVector3(), intPoints[i].ToVector3(), intPoints[i + 1].ToVector3());
                            if (locateS == 0)
                            {
                                startSegment = i;
                                endSegment = i + 1;
                            }
                        }
                        // The line is replaced by at most two pieces outside the clicked span. The
                        // first piece exists only when the span does not start at index 0, the
                        // second only when the span does not end at the last index, and neither is
                        // added with zero length. E.g. a line from 0 to 10 cut at 3 and 7 and
                        // clicked at 5 gives the pair at indexes 1 and 2, and keeps 0 to 3 and 7
                        // to 10.
                        if (endSegment > startSegment)
                        {
                            m_DXFdoc.RemoveEntity(Entity);
                            if (startSegment > 0) { if (Vector2.Distance(intPoints[0], intPoints[startSegment]) > 0) newEnt = AddLine(intPoints[0].ToVector3(), intPoints[startSegment].ToVector3(), line.Color.Index, line.Layer.Name, line.Linetype.Name); }
                            if (endSegment < intPoints.Count() - 1)
                            {
                                if (Vector2.Distance(intPoints[endSegment], intPoints[intPoints.Count() - 1]) > 0) newEnt = AddLine(intPoints[endSegment].ToVector3(), intPoints[intPoints.Count() - 1].ToVector3(), line.Color.Index, line.Layer.Name, line.Linetype.Name);
                            }
                            trimResult = true;
                        }
                    }
                    break;
                case EntityType.Arc:
                    // Arc tests run with a looser MathHelper.Epsilon, which is set back to
                    // 0.000001 on both exits from this branch.
                    MathHelper.Epsilon = 0.001;
                    var arc = ((Arc)Entity);
                    // Cut points at the arc's own ends are dropped; with none left there is
                    // nothing to trim.
                    intPoints.Remove(arc.StartPoint.ToVector2());
                    intPoints.Remove(arc.EndPoint.ToVector2());
                    if (intPoints.Count() == 0)
                    {
                        MathHelper.Epsilon = 0.000001;
                        return false;
                    }
                    if (intPoints.Count() > 1)
                    {
                        trimResult = false;
                        // The click is mapped onto the arc by intersecting the arc with the line
                        // from the center through Position; of two hits, the one nearer the click
                        // is kept in intPoint1.
                        var numI = MathHelper._FindLineArcIntersections(arc, new Line(arc.Center.ToVector2(), Position), out intPoint1, out intPoint2, true);
                        if (numI == 2)
                        {
                            if (Vector2.Distance(Position, intPoint1) < Vector2.Distance(Position, intPoint2))
                            {
                                numI = 1;
                            }
                            else
                            {
                                intPoint1 = intPoint2;
                                numI = 1;
                            }
                        }
                        if (numI == 1)
                        {

                            var intPointsInPrimArc = new List<Vector2>();
                            var intPointsInSecondArc = new List<Vector2>();
                            var intPointsSorted = new List<Vector2>();
                            var angIntPoint = 400.0;
                            // The cut points are grouped so that, once each group is sorted by
                            // angle, start point, groups and end point follow the arc in order.
                            // When StartAngle is below EndAngle, points are split by
                            // Vector2.Angle(point, center) against π; this call passes the point
                            // first and the center second.
                            if (arc.StartAngle < arc.EndAngle)
                            {
                                for (int i = 0; i < intPoints.Count; i++)
                                {
                                    var currAngle = Vector2.Angle(intPoints[i], arc.Center.ToVector2());
                                    if (currAngle >= Math.PI)
                                    {
                                        intPointsInPrimArc.Add(intPoints[i]);
                                    }
                                    else
                                    {
                                        intPointsInSecondArc.Add(intPoints[i]);
                                    }
                                }
                            }
                            else
                            {
                                // For an arc that crosses 0 degrees, points at or past EndAngle
                                // (converted to radians) lie before the 0 crossing and go to
                                // intPointsSorted; the rest are split at π.
                                for (int i = 0; i < intPoints.Count; i++)
                                {
                                    var currAngle = Vector2.Angle(arc.Center.ToVector2(), intPoints[i]);

                                    if (currAngle < arc.EndAngle * (Math.PI / 180))
                                    {
                                        if (currAngle >= Math.PI)
                                        {
                                            intPointsInSecondArc.Add(intPoints[i]);
                                        }
                                        else
                                        {
                                            intPointsInPrimArc.Add(intPoints[i]);
                                        }
                                    }
                                    else
                                    {
                                        intPointsSorted.Add(intPoints[i]);
                                    }
                                    angIntPoint = currAngle;
                                }
                            }
                            // orderedPoints runs from the start point, through intPointsSorted,
                            // intPointsInPrimArc and intPointsInSecondArc each sorted by angle
                            // from the center, to the end point.
                            orderedPoints.Add(arc.StartPoint.ToVector2());
                            orderedPoints.AddRange(intPointsSorted.OrderBy(Intersection => Vector2.Angle(arc.Center.ToVector2(), Intersection)).ToList());
                            orderedPoints.AddRange(intPointsInPrimArc.OrderBy(Intersection => Vector2.Angle(arc.Center.ToVector2(), Intersection)).ToList());
                            orderedPoints.AddRange(intPointsInSecondArc.OrderBy(Intersection => Vector2.Angle(arc.Center.ToVector2(), Intersection)).ToList());
                            orderedPoints.Add(arc.EndPoint.ToVector2());
                            // Each consecutive pair is tested for containing the clicked arc point
                            // within 0.01, and the last match sets the span.
                            for (int i = 0; i < orderedPoints.Count - 1; i++)
                            {
                                if (MathHelper.IsZero(MathHelper.PointOnArc2D(intPoint1, arc.Center.ToVector2(), arc.Radius, orderedPoints[i], orderedPoints[i + 1], 0), 0.01))
                                {
                                    startSegment = i;
                                    endSegment = i + 1;
                                }
                            }
                            // The arc is replaced by two arcs: one from its start to the span's
                            // first point, and one from the span's second point to its end.
                            if (startSegment < endSegment)
                            {
                                m_DXFdoc.RemoveEntity(Entity);
                                newEnt = AddArc(arc.Center, arc.Radius, orderedPoints[0].ToVector3(), orderedPoints[startSegment].ToVector3(), arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                                newEnt = AddArc(arc.Center, arc.Radius, orderedPoints[endSegment].ToVector3(), orderedPoints[orderedPoints.Count - 1].ToVector3(), arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                                trimResult = true;
                            }
                        }
                    }
                    else
                    {
                        // With one cut point, orderedPoints is start, cut, end, so the clicked
                        // span is either 0 to 1 or 1 to 2.
                        orderedPoints.Add(arc.StartPoint.ToVector2());
                        orderedPoints.Add(intPoints[0]);
                        orderedPoints.Add(arc.EndPoint.ToVector2());
                        trimResult = false;
                        var numI = MathHelper._FindLineArcIntersections(arc, new Line(arc.Center.ToVector2(), Position), out intPoint1, out intPoint2, true);
                        if (numI == 2)
                        {
                            if (Vector2.Distance(Position, intPoint1) < Vector2.Distance(Position, intPoint2))
                            {
                                numI = 1;
                            }
                            else
                            {
                                intPoint1 = intPoint2;
                                numI = 1;
                            }
                        }
                        if (numI == 1)
                        {
                            for (int i = 0; i < orderedPoints.Count - 1; i++)
                            {
                                if (MathHelper.IsZero(MathHelper.PointOnArc2D(intPoint1, arc.Center.ToVector2(), arc.Radius, orderedPoints[i], orderedPoints[i + 1], 0), 0.01))
                                {
                                    startSegment = i;
                                    endSegment = i + 1;
                                }
                            }
                            // A click in the first span keeps the arc from the cut to the end; a
                            // click in the second span keeps it from the start to the cut.
                            m_DXFdoc.RemoveEntity(Entity);
                            if (startSegment == 0)
                            {
                                newEnt = AddArc(arc.Center, arc.Radius, orderedPoints[1].ToVector3(), orderedPoints[2].ToVector3(), arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                            }
                            if (endSegment == 2)
                            {
                                newEnt = AddArc(arc.Center, arc.Radius, orderedPoints[0].ToVector3(), orderedPoints[1].ToVector3(), arc.Color.Index, arc.Layer.Name, arc.Linetype.Name);
                            }
                            trimResult = true;
                        }
                    }
                    MathHelper.Epsilon = 0.000001;
                    break;
                // Circle: the cut points sorted by angle around the center form a closed ring, and
                // the click is mapped onto the circle the same way as for arcs.
                case EntityType.Circle:
                    var circ = (Circle)Entity;
                    var points = new List<Vector2>();
                    points.AddRange(intPoints.OrderBy(Start_Point => Vector2.Angle(circ.Center.ToVector2(), Start_Point)).ToList());
                    orderedPoints = points;
                    var numItercaction = MathHelper._FindLineCircleIntersections(circ, new Line(circ.Center.ToVector2(), Position), out intPoint1, out intPoint2);
                    if (numItercaction == 2)
                    {
                        if (Vector2.Distance(Position, intPoint1) < Vector2.Distance(Position, intPoint2))
                        {
                            numItercaction = 1;
                        }
                        else
                        {
                            intPoint1 = intPoint2;
                            numItercaction = 1;
                        }
                    }
                    if (numItercaction == 1)
                    {
                        // Besides each consecutive pair, the wrap-around span from the last point
                        // back to the first is tested, and a match there overrides the loop.
                        for (int i = 0; i < orderedPoints.Count - 1; i++)
                        {
                            if (MathHelper.IsZero(MathHelper.PointOnArc2D(intPoint1, circ.Center.ToVector2(), circ.Radius, orderedPoints[i], orderedPoints[i + 1], 0), 0.01))
                            {
                                startSegment = i;
                                endSegment = i + 1;
                            }
                        }
                        if (MathHelper.IsZero(MathHelper.PointOnArc2D(intPoint1, circ.Center.ToVector2(), circ.Radius, orderedPoints[orderedPoints.Count - 1], orderedPoints[0], 0), 0.01))
                        {
                            startSegment = orderedPoints.Count - 1;
                            endSegment = 0;
                        }
                        // The circle becomes one arc that starts at the far end of the clicked
                        // span and ends at its near end, so the clicked span is the part left out.
                        // E.g. cuts at 0, 90 and 180 degrees with a click at 45 give the span 0 to
                        // 1 and an arc from the 90 degree point to the 0 degree point.
                        m_DXFdoc.RemoveEntity(Entity);
                        if (endSegment >= 0 & startSegment >= 0)
                            newEnt = AddArc(circ.Center, circ.Radius, orderedPoints[endSegment].ToVector3(), orderedPoints[startSegment].ToVector3(), circ.Color.Index, circ.Layer.Name, circ.Linetype.Name);

                        trimResult = true;
                    }
                    break;

                // Ellipse: the end points of a partial ellipse join the cut points, and each point
                // is marked with a small red circle through DrawCircle. This branch changes no
                // entity and leaves trimResult false.
                case EntityType.Ellipse:
                    var ell = (Ellipse)Entity;
                    if (!ell.IsFullEllipse)
                    {
                        if (ell.StartAngle != ell.EndAngle)
                        {
                            intPoints.Add(ell.StartPoint.ToVector2());
                            intPoints.Add(ell.EndPoint.ToVector2());
                        }
                    }
                    if (intPoints.Count() == 0)
                    {
                        return false;
                    }
                    for (int i = 0; i < intPoints.Count; i++)
                    {
                        DrawCircle(new Pen(Color.Red, 0), intPoints[i], 1, false, true);
                    }
                    break;
                // Polylines and splines are reduced to an LwPolyline of vertex positions and
                // trimmed as straight segments.
                case EntityType.LightWeightPolyline:
                case EntityType.Polyline:
                case EntityType.Spline:
                    var polyPoints = new List<Vector2>();
                    var polyBulges = new List<double>();
                    var pol = new LwPolyline();
                    if (Entity.Type == EntityType.LightWeightPolyline)
                    {
                        pol = (LwPolyline)Entity;
                    }
                    if (Entity.Type == EntityType.Polyline)
                    {
                        var polDOrg = (Polyline)Entity;
                        List<LwPolylineVertex> LwVertices = new List<LwPolylineVertex>();
                        // A Polyline contributes only the X and Y of each vertex, so its copy has
                        // no bulges.
                        for (int i = 0; i < polDOrg.Vertexes.Count; i++)
                        {
                            LwVertices.Add(new LwPolylineVertex(polDOrg.Vertexes[i].Position.X, polDOrg.Vertexes[i].Position.Y));
                        }
                        pol = new LwPolyline(LwVertices);
                        pol.IsClosed = polDOrg.IsClosed;
                    }
                    if (Entity.Type == EntityType.Ellipse)
                    {
                        pol = ((Ellipse)Entity).ToPolyline(360);
                        pol.IsClosed = ((Ellipse)Entity).IsFullEllipse;
                    }
                    if (Entity.Type == EntityType.Spline)
                    {
                        // A spline is sampled with ToPolyline(1000), every sampled vertex but the
                        // last is copied, and the closed flag is taken from the spline.
                        var polDOrg = ((Spline)Entity).ToPolyline(1000);
                        List<LwPolylineVertex> LwVertices = new List<LwPolylineVertex>();
                        for (int i = 0; i < polDOrg.Vertexes.Count - 1; i++)
                        {
                            LwVertices.Add(new LwPolylineVertex(polDOrg.Vertexes[i].Position.X, polDOrg.Vertexes[i].Position.Y));
                        }
                        pol = new LwPolyline(LwVertices);
                        pol.IsClosed = ((Spline)Entity).IsClosed;
                    }
                    var closed = false;
                    closed = pol.IsClosed;

                    // A vertex with a nonzero bulge ends the trim with false, so only straight
                    // segments are handled below.
                    foreach (var i in pol.Vertexes)
                    {
                        polyPoints.Add(i.ToVector2());
                        polyBulges.Add(i.Bulge);
                        if (i.Bulge != 0.0) return false;
                    }


                    // A closed shape needs at least two cut points for a piece to remain after the
                    // cut.
                    if (intPoints.Count() < 2 & closed) return false;
                    // newPolyPoints rebuilds the vertex list with cut points inserted in place.
                    // newPolyClosed runs parallel to newPolyPoints and newPolyBulges and flags the
                    // entries that are inserted cut points.
                    var newPolyPoints = new List<Vector2>();
                    var newPolyBulges = new List<double>();
                    var newPolyClosed = new List<bool>();
                    var minDist = 1E+20;
                    //find the closest point on polyline to click-point
                    var pt = new Vector2();
                    var numSEgmentStart = 0;
                    var numSEgmentEnd = 0;
                    for (int i = 0; i < polyPoints.Count - 1; i++)
                    {
                        newPolyPoints.Add(polyPoints[i]);
                        newPolyBulges.Add(polyBulges[i]);
                        newPolyClosed.Add(false);
                        // The cut points on each segment are inserted in order of distance from
                        // its first vertex, so the rebuilt list stays in path order.
                        var segPoints = intPoints.OrderBy(Intersection => Vector2.Distance(polyPoints[i], Intersection)).ToList();
                        for (int j = 0; j < segPoints.Count; j++)
                        {
                            if (MathHelper.PointOnLineSegment(polyPoints[i], polyPoints[i + 1], segPoints[j]))
                            {
                                newPolyPoints.Add(segPoints[j]);
                                newPolyBulges.Add(0.0);
                                newPolyClosed.Add(true);
                            }
                        }
                    }
                    newPolyPoints.Add(polyPoints[polyPoints.Count - 1]);
                    newPolyBulges.Add(polyBulges[polyPoints.Count - 1]);
                    newPolyClosed.Add(false);

                    // For a closed shape, cut points on the closing segment from the last vertex
                    // back to the first are appended after the last vertex.
                    if (closed)
                    {
                        for (int i = 0; i < intPoints.Count; i++)
                        {
                            if (MathHelper.PointOnLineSegment(polyPoints[polyPoints.Count - 1], polyPoints[0], intPoints[i]))
                            {
                                newPolyPoints.Add(intPoints[i]);
                                newPolyBulges.Add(0.0);
                                newPolyClosed.Add(true);
                            }
                        }
                    }
                    // The click is projected onto each segment. Among projections that fall inside
                    // their segment, the one nearest the click sets numSEgmentStart and
                    // numSEgmentEnd, which stay 0 and 0 when none qualifies.
                    for (int i = 0; i < newPolyPoints.Count - 1; i++)
                    {
                        var pnt = MathHelper.FootPerpendicular(newPolyPoints[i], newPolyPoints[i + 1], Position);
                        var locateS = MathHelper.PointOnLineSegment(newPolyPoints[i], newPolyPoints[i + 1], pnt);
                        if (locateS)
                        {
                            if (Vector2.Distance(Position, pnt) < minDist)
                            {
                                pt = pnt;
                                minDist = Vector2.Distance(Position, pnt);
                                numSEgmentStart = i;
                                numSEgmentEnd = i + 1;
                            }
                        }
                    }
                    // When the shape is closed, the closing segment from the last rebuilt point to
                    // the first is a candidate too.
                    if (closed)
                    {
                        var pnt = MathHelper.FootPerpendicular(newPolyPoints[newPolyPoints.Count - 1], newPolyPoints[0], Position);
                        var locateS = MathHelper.PointOnLineSegment(newPolyPoints[newPolyPoints.Count - 1], newPolyPoints[0], pnt);
                        if (locateS)
                        {
                            if (Vector2.Distance(Position, pnt) < minDist)
                            {
                                pt = pnt;
                                minDist = Vector2.Distance(Position, pnt);
                                numSEgmentStart = newPolyPoints.Count - 1;
                                numSEgmentEnd = 0;
                            }
                        }
                    }
                    // startContain is the nearest flagged cut point at or before the clicked
                    // segment, and endContain is the nearest at or after it. For a closed shape,
                    // each search wraps around when nothing is found in its direction.
                    var startContain = -1;
                    var endContain = -1;
                    var flg1 = false;
                    for (int i = numSEgmentStart; i >= 0; i--)
                    {
                        if (newPolyClosed[i] == true & flg1 == false)
                        {
                            startContain = i;
                            flg1 = true;
                        }
                    }
                    if (startContain == -1 & closed == true)
                    {
                        for (int i = newPolyPoints.Count - 1; i > numSEgmentStart; i--)
                        {
                            if (newPolyClosed[i] == true & flg1 == false)
                            {
                                startContain = i;
                                flg1 = true;
                            }
                        }
                    }
                    flg1 = false;
                    for (int i = numSEgmentEnd; i < newPolyPoints.Count; i++)
                    {
                        if (newPolyClosed[i] == true & flg1 == false)
                        {
                            endContain = i;
                            flg1 = true;
                        }
                    }
                    if (endContain == -1 & closed == true)
                    {
                        for (int i = 0; i < numSEgmentEnd; i++)
                        {
                            if (newPolyClosed[i] == true & flg1 == false)
                            {
                                endContain = i;
                                flg1 = true;
                            }
                        }
                    }
                    // With no cut point after the click, endContain is set to 0, so the kept part
                    // starts at the first vertex.
                    if (endContain == -1) endContain = 0;
                    m_DXFdoc.RemoveEntity(Entity);
                    var pts = new List<Vector2>();
                    var bulges = new List<double>();
                    var ptsR = new List<Vector2>();
                    var bulgesR = new List<double>();
                    // When endContain is above startContain, the piece after the cut runs to the
                    // last vertex. A closed shape continues that piece through vertex 0 up to
                    // startContain, while an open one keeps the part up to startContain as a
                    // second piece in ptsR. E.g. an open polyline (0,0)-(10,0) cut at x=3 and x=7
                    // and clicked at x=5 gives rebuilt points 0, 3, 7, 10, with startContain 1 and
                    // endContain 2, and keeps 7 to 10 and 0 to 3.
                    if (endContain > startContain)
                    {
                        for (int i = endContain; i < newPolyPoints.Count; i++)
                        {
                            pts.Add(newPolyPoints[i]);
                            bulges.Add(newPolyBulges[i]);
                        }
                        if (closed)
                        {
                            for (int i = 0; i <= startContain; i++)
                            {
                                pts.Add(newPolyPoints[i]);
                                bulges.Add(newPolyBulges[i]);
                            }
                        }
                        else
                        {
                            for (int i = 0; i <= startContain; i++)
                            {
                                ptsR.Add(newPolyPoints[i]);
                                bulgesR.Add(newPolyBulges[i]);
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the kept part is the run from endContain to startContain, as
                        // when the cut search on a closed shape wrapped around.
                        for (int i = endContain; i <= startContain; i++)
                        {
                            pts.Add(newPolyPoints[i]);
                            bulges.Add(newPolyBulges[i]);
                        }
                    }
                    // Each kept run becomes a new open LwPolyline with the original color, layer
                    // and linetype, and its bulges are copied from the rebuilt list.
                    if (pts.Count > 0)
                    {
                        List<LwPolylineVertex> verts = new List<LwPolylineVertex>();
                        for (int i = 0; i < pts.Count; i++)
                        {
                            verts.Add(new LwPolylineVertex(pts[i], bulges[i]));
                        }
                        newEnt = AddLightWeightPolyline(verts, false, 0, Entity.Color.Index, Entity.Layer.Name, Entity.Linetype.Name);
                        trimResult = true;
                    }
                    if (ptsR.Count > 0)
                    {
                        List<LwPolylineVertex> verts = new List<LwPolylineVertex>();
                        for (int i = 0; i < ptsR.Count; i++)
                        {
                            verts.Add(new LwPolylineVertex(ptsR[i], bulgesR[i]));
                        }
                        newEnt = AddLightWeightPolyline(verts, false, 0, Entity.Color.Index, Entity.Layer.Name, Entity.Linetype.Name);
                        trimResult = true;
                    }
                    break;
            }
            // EntityUnder is pointed at the last piece added, and OnDrawingChanged is raised only
            // when trimResult is true.
            if (trimResult)
            {
                if (newEnt != null) EntityUnder = newEnt;
                OnDrawingChanged();
            }
            return trimResult;
        }
        /// <summary>
        /// Single-boundary form: a null Boundary yields an empty list, so the list overload then
        /// trims against every other entity in the document.
        /// </summary>
        public bool Trim(EntityObject Boundary, EntityObject Entity, Vector2 Position)
        {
            List<EntityObject> Boundaries = new List<EntityObject>();
            if (Boundary != null) Boundaries.Add(Boundary);
            return Trim(Boundaries, Entity, Position);
        }
        #endregion
    }
}
