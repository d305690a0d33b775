/*
 * Finds two kinds of drawing problems and returns them as lists. The first kind is end points of
 * open geometry that no other end point meets. The second kind is entities that repeat another
 * entity of the same kind. NotConnectedPoints works on the entities it is given: it gathers the
 * two end points of each visible open entity, and of each element of an open MLine, then keeps
 * only the positions that occur exactly once after rounding. CoincidentEntities takes no input and
 * reads the entity lists of the shared LorveLiaControl.myDXF.DXF document instead, comparing
 * entities pairwise within each kind and, for lines, also against polyline segments.
 * NotConnectedPoints also assigns the class-level Epsilon before it returns, so it changes state
 * that the rest of MathHelper can see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorveLia.Entities;

namespace LorveLia
{
    public partial class MathHelper
    {
        /// <summary>
        /// Returns the loose ends among the given entities: end points that match no other
        /// collected end point. An empty input returns an empty list at once. Otherwise each open
        /// entity adds its two end points, and the grouping step at the end removes every position
        /// that is shared. Example: lines (0,0)-(1,0) and (1,0)-(2,0) collect (0,0), (1,0), (1,0)
        /// and (2,0), and only (0,0) and (2,0) come back.
        /// </summary>
        public static List<Vector2> NotConnectedPoints(IEnumerable<EntityObject> Entities)
        {
            // Collects every candidate end point, duplicates included; shared ones are removed
            // only at the end, so a match does not depend on which entity came first.
            var notConnectedPoints = new List<Vector2>();

            // Count() walks the whole sequence once, and the foreach below walks it again.
            if (Entities.Count() == 0) return notConnectedPoints;

            // Number of decimals passed to Vector2.Round for the end points of every case except
            // the ellipse, so that ends which round alike compare equal.
            int decimalsPrecision = 2;
            // Reused by the line, arc, polyline and spline cases; each of those assigns both
            // before adding them, so no value carries over from one entity to the next.
            Vector2 startPoint = new Vector2();
            Vector2 endPoint = new Vector2();

            foreach (var myEntity in Entities)
            {
                // Entities for which isEntityVisible returns false add no points, so they are
                // never reported as loose ends and never close off another entity's end.
                if (!isEntityVisible(myEntity)) continue;
                if (!isEntityVisible(myEntity)) continue;

                // Entity kinds not listed in this switch add no points at all.
                switch (myEntity.Type)
                {
                    // Only a partial ellipse has ends; a full ellipse adds nothing.
                    case EntityType.Ellipse:
                        if (!((Ellipse)myEntity).IsFullEllipse)
                        {
                            Ellipse ell = (Ellipse)myEntity;


                            // The end point comes from the parametric form: half the major axis
                            // times the cosine of the angle, and half the minor axis times its
                            // sine. With MajorAxis 4, MinorAxis 2 and angle 0, the local point is
                            // (2, 0, 0).
                            double angle = ell.StartAngle;
                            Vector3 point = new Vector3(
                                ell.MajorAxis / 2 * Math.Cos(angle),
                                ell.MinorAxis / 2 * Math.Sin(angle),
                                0);
                            // Rotation is multiplied by DegToRad before the turn about the Z axis,
                            // while the start and end angles go to Cos and Sin as they are.
                            Vector3 pointRotated = MathHelper.RotateAboutAxis(
                                point,
                                Vector3.UnitZ,
                                ell.Rotation * DegToRad);
                            // Moves the point from the ellipse's own plane, given by Normal, into
                            // world coordinates, and only then adds Center.
                            Vector3 p = MathHelper.Transform(
                                pointRotated,
                                ell.Normal,
                                CoordinateSystem.Object,
                                CoordinateSystem.World) + ell.Center;

                            // Ellipse ends skip Vector2.Round, unlike the other cases, so they
                            // meet other ends only through the Round calls of the final grouping.
                            var startEllipseP = p.ToVector2();


                            // Same steps as for the start point, reusing angle, point,
                            // pointRotated and p.
                            angle = ell.EndAngle;
                            point = new Vector3(
                                ell.MajorAxis / 2 * Math.Cos(angle),
                                ell.MinorAxis / 2 * Math.Sin(angle),
                                0);
                            pointRotated = MathHelper.RotateAboutAxis(
                                point,
                                Vector3.UnitZ,
                                ell.Rotation * DegToRad);
                            p = MathHelper.Transform(
                                pointRotated,
                                ell.Normal,
                                CoordinateSystem.Object,
                                CoordinateSystem.World) + ell.Center;



                            var endEllipseP = p.ToVector2();

                            // Exact comparison of the unrounded points: when start and end
                            // coincide, the ellipse closes on itself and adds no ends.
                            if (startEllipseP != endEllipseP)
                            {
                                notConnectedPoints.Add(startEllipseP);
                                notConnectedPoints.Add(endEllipseP);
                            }
                        }
                        break;
                    case EntityType.Line:
                        // A line always adds both ends, because it has no closed form to test.
                        startPoint = Vector2.Round(((Line)myEntity).StartPoint.ToVector2(), decimalsPrecision);
                        endPoint = Vector2.Round(((Line)myEntity).EndPoint.ToVector2(), decimalsPrecision);
                        notConnectedPoints.Add(startPoint);
                        notConnectedPoints.Add(endPoint);

                        break;
                    case EntityType.Arc:
                        // Arc ends are rounded first and, for a normal other than UnitZ,
                        // transformed and rounded again, so the world-space point is the one that
                        // gets grouped.
                        startPoint = Vector2.Round(((Arc)myEntity).StartPoint.ToVector2(), decimalsPrecision);
                        endPoint = Vector2.Round(((Arc)myEntity).EndPoint.ToVector2(), decimalsPrecision);
                        if (myEntity.Normal != Vector3.UnitZ)
                        {
                            //used to takee into account the case where the circle is warped in 3D space
                            startPoint = Vector2.Round(Transform(startPoint.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                        CoordinateSystem.World).ToVector2(), decimalsPrecision);
                            endPoint = Vector2.Round(Transform(endPoint.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                        CoordinateSystem.World).ToVector2(), decimalsPrecision);
                        }
                        notConnectedPoints.Add(startPoint);
                        notConnectedPoints.Add(endPoint);
                        break;
                    case EntityType.LightWeightPolyline:

                        // A closed polyline has no free ends and adds nothing; an open one adds
                        // only its first and last vertex, whatever lies between.
                        if (!((LwPolyline)myEntity).IsClosed)
                        {
                            // LwPolyline vertex positions are already Vector2, so they go to
                            // Vector2.Round without ToVector2.
                            startPoint = Vector2.Round(((LwPolyline)myEntity).Vertexes[0].Position, decimalsPrecision);
                            endPoint = Vector2.Round(((LwPolyline)myEntity).Vertexes[((LwPolyline)myEntity).Vertexes.Count - 1].Position, decimalsPrecision);
                            if (myEntity.Normal != Vector3.UnitZ)
                            {
                                //used to take into account the case where the lwpolyline is warped in 3D space
                                startPoint = Vector2.Round(Transform(startPoint.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                        CoordinateSystem.World).ToVector2(), decimalsPrecision);
                                endPoint = Vector2.Round(Transform(endPoint.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                        CoordinateSystem.World).ToVector2(), decimalsPrecision);

                            }
                            notConnectedPoints.Add(startPoint);
                            notConnectedPoints.Add(endPoint);
                        }

                        break;
                    case EntityType.Polyline:
                        // Same rule as for the lightweight polyline: only an open Polyline adds
                        // its first and last vertex, with Z dropped by ToVector2.
                        if (!((Polyline)myEntity).IsClosed)
                        {
                            startPoint = Vector2.Round(((Polyline)myEntity).Vertexes[0].Position.ToVector2(), decimalsPrecision);
                            endPoint = Vector2.Round(((Polyline)myEntity).Vertexes[((Polyline)myEntity).Vertexes.Count - 1].Position.ToVector2(), decimalsPrecision);
                            if (myEntity.Normal != Vector3.UnitZ)
                            {
                                //used to takee into account the case where the polyline is warped in 3D space
                                startPoint = Vector2.Round(Transform(startPoint.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                        CoordinateSystem.World).ToVector2(), decimalsPrecision);
                                endPoint = Vector2.Round(Transform(endPoint.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                        CoordinateSystem.World).ToVector2(), decimalsPrecision);

                            }
                            notConnectedPoints.Add(startPoint);
                            notConnectedPoints.Add(endPoint);
                        }
                        break;
                    case EntityType.Spline:
                        // An open spline's ends are taken as its first and last control points.
                        if (!((Spline)myEntity).IsClosed)
                        {
                            startPoint = Vector2.Round(((Spline)myEntity).ControlPoints[0].Position.ToVector2(), decimalsPrecision);
                            endPoint = Vector2.Round(((Spline)myEntity).ControlPoints[((Spline)myEntity).ControlPoints.Count - 1].Position.ToVector2(), decimalsPrecision);
                            // A spline with a normal other than UnitZ gets the same
                            // object-to-world step and second rounding as arcs and polylines.
                            if (myEntity.Normal != Vector3.UnitZ)
                            {
                                startPoint = Vector2.Round(Transform(startPoint.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                        CoordinateSystem.World).ToVector2(), decimalsPrecision);
                                endPoint = Vector2.Round(Transform(endPoint.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                        CoordinateSystem.World).ToVector2(), decimalsPrecision);
                            }
                            notConnectedPoints.Add(startPoint);
                            notConnectedPoints.Add(endPoint);
                        }
                        break;
               
                    case EntityType.MLine:
                        // Each element of an open MLine is a separate strand with its own two
                        // ends, so the loop adds two points per element: an MLine with three
                        // elements adds six.
                        if (!((MLine)myEntity).IsClosed)
                        {
                            MLine mlin = (MLine)myEntity;
                            // The loop condition reads Distances of Vertexes[i]. i is 0 on the
                            // first test, but each pass leaves it at the last vertex index, so
                            // later tests use the last vertex's Distances count.
                            for (int i = 0, j = 0; j < mlin.Vertexes[i].Distances.Count(); j++)
                            {
                                // Points i at the first vertex for the strand's start; the same
                                // variable is then moved to the last vertex for the strand's end.
                                i = 0;
                                // The strand's start is the vertex Location shifted along Miter by
                                // the first distance of element j. With Location (0, 0), Miter (0,
                                // 1) and Distances[j][0] of 0.5, the point is (0, 0.5).
                                Vector2 ptStart = new Vector2(mlin.Vertexes[i].Location.X + (mlin.Vertexes[i].Distances[j][0] * mlin.Vertexes[i].Miter.X), mlin.Vertexes[i].Location.Y + (mlin.Vertexes[i].Distances[j][0] * mlin.Vertexes[i].Miter.Y));
                                ptStart = Vector2.Round(ptStart, decimalsPrecision);
                                if (myEntity.Normal != Vector3.UnitZ)
                                {
                                    ptStart = Vector2.Round(Transform(ptStart.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                            CoordinateSystem.World).ToVector2(), decimalsPrecision);
                                }
                                notConnectedPoints.Add(ptStart);

                                // End of the same strand, taken at the last vertex with that
                                // vertex's own Miter and distance.
                                i = mlin.Vertexes.Count - 1;
                                Vector2 ptEnd = new Vector2(mlin.Vertexes[i].Location.X + (mlin.Vertexes[i].Distances[j][0] * mlin.Vertexes[i].Miter.X), mlin.Vertexes[i].Location.Y + (mlin.Vertexes[i].Distances[j][0] * mlin.Vertexes[i].Miter.Y));

                                ptEnd = Vector2.Round(ptEnd, decimalsPrecision);
                                if (myEntity.Normal != Vector3.UnitZ)
                                {
                                    ptEnd = Vector2.Round(Transform(ptEnd.ToVector3(), myEntity.Normal, CoordinateSystem.Object,
                                                            CoordinateSystem.World).ToVector2(), decimalsPrecision);
                                }
                                notConnectedPoints.Add(ptEnd);
                            }
                        }
                        break;
                }
            }

            // Receives only the points that appear once; this is the list the method returns,
            // including when the grouping throws.
            List<Vector2> repeatedNecklessPoints = new List<Vector2>();
            // Any exception from the grouping is swallowed, and the method then returns whatever
            // points were added before it, which may be none.
            try
            {
                if (notConnectedPoints.Count > 0)
                {
                   

                    // Groups by an anonymous-type key, which compares by value, so two points fall
                    // into one group when Round gives equal X and equal Y. A flag is true only for
                    // a group of one, so a position reached by two ends is dropped, and so is a
                    // junction of three.
                    List<bool> isNotRepeatedPoint =
                        notConnectedPoints.GroupBy(x => new { X = Round(x.X), Y = Round(x.Y) }).Select(g => g.Count() == 1).ToList();

                    // Runs the same GroupBy again to take each group's first point. GroupBy yields
                    // groups in the order their first member appears, so index i here and index i
                    // in isNotRepeatedPoint name the same group.
                    List<Vector2> groupnotRepeatedPoints =
                    notConnectedPoints.GroupBy(x => new { X = Round(x.X), Y = Round(x.Y) })
                                        .Select(g => g.First()).ToList();

                    // Example: points A, B, B, C give groups A, B, C with flags true, false, true,
                    // so A and C are kept.
                    for (int i = 0; i < groupnotRepeatedPoints.Count; i++)
                    {
                        if (isNotRepeatedPoint[i] == true)
                        {
                            repeatedNecklessPoints.Add(groupnotRepeatedPoints[i]);

                        }
                    }
                }
            }
            catch
            {
            }

            // Assigns the class-level Epsilon, which other MathHelper code can read; calls with no
            // entities return earlier and leave it as it was.
            Epsilon = 0.000001;

            return repeatedNecklessPoints;
        }

        /// <summary>
        /// Returns entities of the shared document LorveLiaControl.myDXF.DXF that repeat another
        /// entity of the same kind, plus lines that lie over a polyline segment. Within a group of
        /// equal entities, every member except the last in list order is reported, so one member of
        /// each group stays out of the result. The HashSet keeps an entity from being listed twice
        /// when it matches several others. Its enumeration order is not defined, so the returned
        /// list has no set order.
        /// </summary>
        public static List<EntityObject> CoincidentEntities()
        {
            var duplicatedEntities = new HashSet<EntityObject>();
            if (LorveLiaControl.myDXF.DXF.Entities.Count > 10000) return duplicatedEntities.ToList(); // this wont allow bigger files,this is a safeguard
           
            if (LorveLiaControl.myDXF.DXF.Lines.Count > 0)
            {
                // The outer bound stops at Count-1 and the inner bound at Count, so every pair
                // is compared. k starts at i, so every line is paired with itself, and the Handle
                // check then skips that self pair.
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Lines.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Lines.Count; k++)
                    {
                        // Lines are compared with each other on exact 3D start and end points, in
                        // the same direction only; a copy drawn in reverse does not match here.
                        if (LorveLiaControl.myDXF.DXF.Lines[i].StartPoint == LorveLiaControl.myDXF.DXF.Lines[k].StartPoint &&
                           LorveLiaControl.myDXF.DXF.Lines[i].EndPoint == LorveLiaControl.myDXF.DXF.Lines[k].EndPoint)
                        {
                            // Only the first entity of a pair is ever added. Example with three
                            // equal lines A, B, C: pair (A,B) adds A, pair (A,C) finds A already
                            // there, and pair (B,C) adds B. C is never added, because it only ever
                            // appears as the second member of a pair.
                            if (!duplicatedEntities.Contains(LorveLiaControl.myDXF.DXF.Lines[k])&& LorveLiaControl.myDXF.DXF.Lines[i].Handle!= LorveLiaControl.myDXF.DXF.Lines[k].Handle) duplicatedEntities.Add(LorveLiaControl.myDXF.DXF.Lines[i]);
                        }
                    }
                }
                // LUprec, read from the drawing variables, is the decimal count for Vector2.Round
                // in the line-against-polyline checks only; the line-to-line test above compares
                // unrounded points.
                int LUprec = LorveLiaControl.myDXF.DXF.DrawingVariables.LUprec;
                // Every line is checked against every segment of every Polyline and LwPolyline, so
                // the work grows with the number of lines times the total number of segments.
                // These loops run only when at least one line exists.
                for (int j = 0; j < LorveLiaControl.myDXF.DXF.Lines.Count; j++)
                {
                    for (int i = 0; i < LorveLiaControl.myDXF.DXF.Polylines.Count; i++)
                    {
                        Polyline polyg = LorveLiaControl.myDXF.DXF.Polylines[i];
                        for (int k = 0; k < polyg.Vertexes.Count; k++)
                        {
                            // The last vertex pairs with vertex 0 as a closing segment only when
                            // the polyline is closed.
                            int prev = k;
                            int next = k + 1;
                            if (k == polyg.Vertexes.Count - 1)
                            {
                                if (!polyg.IsClosed) continue;
                                // With four vertices, a closed polyline gives segments 0-1, 1-2,
                                // 2-3 and 3-0; an open one stops after 2-3.
                                prev = polyg.Vertexes.Count - 1;
                                next = 0;
                            }

                            // Line ends and segment ends are flattened with ToVector2 and rounded
                            // the same way before the comparison, so Z values play no part here.
                            Vector2 lineVector2Start = Vector2.Round(LorveLiaControl.myDXF.DXF.Lines[j].StartPoint.ToVector2(), LUprec);
                            Vector2 lineVector2End = Vector2.Round(LorveLiaControl.myDXF.DXF.Lines[j].EndPoint.ToVector2(), LUprec);

                            Vector2 polyVector2Start = Vector2.Round(polyg.Vertexes[prev].Position.ToVector2(), LUprec);
                            Vector2 polyVector2End = Vector2.Round(polyg.Vertexes[next].Position.ToVector2(), LUprec);

                            // Matches in either direction, so a line drawn from the segment's end
                            // to its start still counts.
                            if ((lineVector2Start == polyVector2Start && lineVector2End == polyVector2End) || (lineVector2Start == polyVector2End && lineVector2End == polyVector2Start))
                            {
                                // Only the line is added; this check never adds the polyline, so
                                // removing the reported line leaves the polyline whole.
                                if (!duplicatedEntities.Contains(polyg)&& LorveLiaControl.myDXF.DXF.Lines[j].Handle!=polyg.Handle) duplicatedEntities.Add(LorveLiaControl.myDXF.DXF.Lines[j]);
                            }

                        }

                    }

                    // Same segment test for lightweight polylines, whose vertex positions are
                    // already two-dimensional.
                    for (int i = 0; i < LorveLiaControl.myDXF.DXF.LwPolylines.Count; i++)
                    {
                        LwPolyline polyg = LorveLiaControl.myDXF.DXF.LwPolylines[i];
                        for (int k = 0; k < polyg.Vertexes.Count; k++)
                        {
                            int prev = k;
                            int next = k + 1;
                            if (k == polyg.Vertexes.Count - 1)
                            {
                                if (!polyg.IsClosed) continue;
                                prev = polyg.Vertexes.Count - 1;
                                next = 0;
                            }

                            Vector2 lineVector2Start = Vector2.Round(LorveLiaControl.myDXF.DXF.Lines[j].StartPoint.ToVector2(), LUprec);
                            Vector2 lineVector2End = Vector2.Round(LorveLiaControl.myDXF.DXF.Lines[j].EndPoint.ToVector2(), LUprec);

                            Vector2 polyVector2Start = Vector2.Round(polyg.Vertexes[prev].Position, LUprec);
                            Vector2 polyVector2End = Vector2.Round(polyg.Vertexes[next].Position, LUprec);

                            if ((lineVector2Start == polyVector2Start && lineVector2End == polyVector2End) || (lineVector2Start == polyVector2End && lineVector2End == polyVector2Start))
                            {
                                if (!duplicatedEntities.Contains(polyg)&& LorveLiaControl.myDXF.DXF.Lines[j].Handle!=polyg.Handle) duplicatedEntities.Add(LorveLiaControl.myDXF.DXF.Lines[j]);
                            }

                        }

                    }

                }

            }

            if (LorveLiaControl.myDXF.DXF.Arcs.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Arcs.Count - 1; i++)
                {

                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Arcs.Count; k++)
                    {
                        Arc arcOne = LorveLiaControl.myDXF.DXF.Arcs[i];
                        Arc arcTwo = LorveLiaControl.myDXF.DXF.Arcs[k];

                        // Two arcs match when start, end and midpoint all agree, with start and
                        // end allowed to swap; radius and center must then also be exactly equal.
                        if ((arcOne.StartPoint == arcTwo.StartPoint &&
                           arcOne.EndPoint == arcTwo.EndPoint && arcOne.MidPoint == arcTwo.MidPoint) ||
                           (arcOne.StartPoint == arcTwo.EndPoint && arcOne.EndPoint == arcTwo.StartPoint && arcOne.MidPoint == arcTwo.MidPoint))
                        {
                            if (arcOne.Radius == arcTwo.Radius && arcOne.Center == arcTwo.Center)
                            {
                                if (!duplicatedEntities.Contains(arcTwo)&& arcOne.Handle!=arcTwo.Handle) duplicatedEntities.Add(arcOne);
                            }
                        }
                    }

                }

            }

            if (LorveLiaControl.myDXF.DXF.Circles.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Circles.Count - 1; i++)
                {
                    // Starts at i + 1, so circles skip the self pair that the other kinds rule out
                    // through the Handle check.
                    for (int k = i + 1; k < LorveLiaControl.myDXF.DXF.Circles.Count; k++)
                    {
                        Circle circleOne = LorveLiaControl.myDXF.DXF.Circles[i];
                        Circle circleTwo = LorveLiaControl.myDXF.DXF.Circles[k];

                        if (circleOne.Center == circleTwo.Center && circleOne.Radius == circleTwo.Radius)
                        {

                            if (!duplicatedEntities.Contains(circleTwo)&& circleOne.Handle!=circleTwo.Handle) duplicatedEntities.Add(circleOne);
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Ellipses.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Ellipses.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Ellipses.Count; k++)
                    {
                        Ellipse ellipseOne = LorveLiaControl.myDXF.DXF.Ellipses[i];
                        Ellipse ellipseTwo = LorveLiaControl.myDXF.DXF.Ellipses[k];

                        // Ellipses match on center, both axes and both angles, all compared
                        // exactly.
                        if (ellipseOne.Center == ellipseTwo.Center && ellipseOne.MajorAxis == ellipseTwo.MajorAxis &&
                            ellipseOne.MinorAxis == ellipseTwo.MinorAxis)
                        {
                            if (ellipseOne.StartAngle == ellipseTwo.StartAngle && ellipseOne.EndAngle == ellipseTwo.EndAngle)
                            {
                                if (!duplicatedEntities.Contains(ellipseTwo)&&ellipseOne.Handle!=ellipseTwo.Handle) duplicatedEntities.Add(ellipseOne);
                            }
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.LwPolylines.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.LwPolylines.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.LwPolylines.Count; k++)
                    {
                        LwPolyline polyOne = LorveLiaControl.myDXF.DXF.LwPolylines[i];
                        LwPolyline polyTwo = LorveLiaControl.myDXF.DXF.LwPolylines[k];

                        // Polylines with different vertex counts never match; equal counts are
                        // compared vertex by vertex in the same order, on X, Y and Bulge.
                        if (polyOne.Vertexes.Count == polyTwo.Vertexes.Count)
                        {
                            bool toBeAdded = true;
                            // The loop does not stop at the first difference; a single mismatch is
                            // enough to keep toBeAdded false.
                            for (int j = 0; j < polyOne.Vertexes.Count; j++)
                                if ((polyOne.Vertexes[j].Position.X != polyTwo.Vertexes[j].Position.X) ||
                                    (polyOne.Vertexes[j].Position.Y != polyTwo.Vertexes[j].Position.Y) ||
                                    (polyOne.Vertexes[j].Bulge != polyTwo.Vertexes[j].Bulge))
                                {
                                    toBeAdded = false;
                                }
                            if (toBeAdded)
                            {
                                if (!duplicatedEntities.Contains(polyTwo)&& polyOne.Handle!=polyTwo.Handle) duplicatedEntities.Add(polyOne);
                            }

                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Polylines.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Polylines.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Polylines.Count; k++)
                    {
                        Polyline polyOne = LorveLiaControl.myDXF.DXF.Polylines[i];
                        Polyline polyTwo = LorveLiaControl.myDXF.DXF.Polylines[k];

                        // Same test as for lightweight polylines, on the X and Y of each vertex
                        // position and on its Bulge.
                        if (polyOne.Vertexes.Count == polyTwo.Vertexes.Count)
                        {
                            bool toBeAdded = true;
                            for (int j = 0; j < polyOne.Vertexes.Count; j++)
                                if ((polyOne.Vertexes[j].Position.X != polyTwo.Vertexes[j].Position.X) ||
                                    (polyOne.Vertexes[j].Position.Y != polyTwo.Vertexes[j].Position.Y) ||
                                    (polyOne.Vertexes[j].Bulge != polyTwo.Vertexes[j].Bulge))
                                {
                                    toBeAdded = false;
                                }
                            if (toBeAdded)
                            {
                                if (!duplicatedEntities.Contains(polyTwo)&& polyOne.Handle!=polyTwo.Handle) duplicatedEntities.Add(polyOne);
                            }
                        }

                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Splines.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Splines.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Splines.Count; k++)
                    {
                        Spline splineOne = LorveLiaControl.myDXF.DXF.Splines[i];
                        Spline splineTwo = LorveLiaControl.myDXF.DXF.Splines[k];

                        // Splines match when they have the same number of control points and each
                        // pair, taken in order, has equal X and Y.
                        if (splineOne.ControlPoints.Count == splineTwo.ControlPoints.Count)
                        {
                            bool toBeAdded = true;
                            for (int j = 0; j < splineOne.ControlPoints.Count; j++)
                                if ((splineOne.ControlPoints[j].Position.X != splineTwo.ControlPoints[j].Position.X) ||
                                    (splineOne.ControlPoints[j].Position.Y != splineTwo.ControlPoints[j].Position.Y))
                                {
                                    toBeAdded = false;
                                }
                            if (toBeAdded)
                            {
                                if (!duplicatedEntities.Contains(splineTwo)&& splineOne.Handle!=splineTwo.Handle) duplicatedEntities.Add(splineOne);
                            }
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Solids.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Solids.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Solids.Count; k++)
                    {
                        Solid solidOne = LorveLiaControl.myDXF.DXF.Solids[i];
                        Solid solidTwo = LorveLiaControl.myDXF.DXF.Solids[k];

                        // Solids match only when all four corners are equal in the same order.
                        if (solidOne.FirstVertex == solidTwo.FirstVertex && solidOne.SecondVertex == solidTwo.SecondVertex &&
                            solidOne.ThirdVertex == solidTwo.ThirdVertex && solidOne.FourthVertex == solidTwo.FourthVertex)
                        {
                            if (!duplicatedEntities.Contains(solidTwo)&& solidOne.Handle!=solidTwo.Handle) duplicatedEntities.Add(solidOne);
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Points.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Points.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Points.Count; k++)
                    {
                        Point pointOne = LorveLiaControl.myDXF.DXF.Points[i];
                        Point pointTwo = LorveLiaControl.myDXF.DXF.Points[k];

                        // Points match only on an exactly equal Position.
                        if (pointOne.Position == pointTwo.Position)
                        {
                            if (!duplicatedEntities.Contains(pointTwo)&& pointOne.Handle!=pointTwo.Handle) duplicatedEntities.Add(pointOne);
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Traces.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Traces.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Traces.Count; k++)
                    {
                        Trace traceOne = LorveLiaControl.myDXF.DXF.Traces[i];
                        Trace traceTwo = LorveLiaControl.myDXF.DXF.Traces[k];

                        // Traces use the same four-corner test as solids, with the corners in the
                        // same order.
                        if (traceOne.FirstVertex == traceTwo.FirstVertex && traceOne.SecondVertex == traceTwo.SecondVertex &&
                            traceOne.ThirdVertex == traceTwo.ThirdVertex && traceOne.FourthVertex == traceTwo.FourthVertex)
                        {
                            if (!duplicatedEntities.Contains(traceTwo)&& traceOne.Handle!=traceTwo.Handle) duplicatedEntities.Add(traceOne);
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.MLines.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.MLines.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.MLines.Count; k++)
                    {
                        MLine mlineOne = LorveLiaControl.myDXF.DXF.MLines[i];
                        MLine mlineTwo = LorveLiaControl.myDXF.DXF.MLines[k];

                        // MLines match when they have the same vertex count and each vertex
                        // Location, taken in order, has equal X and Y.
                        if (mlineOne.Vertexes.Count == mlineTwo.Vertexes.Count)
                        {
                            bool sameVertex = true;
                            for (int j = 0; j < mlineOne.Vertexes.Count; j++)
                                if ((mlineOne.Vertexes[j].Location.X != mlineTwo.Vertexes[j].Location.X) ||
                                    (mlineOne.Vertexes[j].Location.Y != mlineTwo.Vertexes[j].Location.Y))
                                {
                                    sameVertex = false;
                                }
                            if (sameVertex)
                            {
                                if (!duplicatedEntities.Contains(mlineTwo)&& mlineOne.Handle!=mlineTwo.Handle) duplicatedEntities.Add(mlineOne);
                            }
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Texts.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Texts.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Texts.Count; k++)
                    {
                        Text textOne = LorveLiaControl.myDXF.DXF.Texts[i];
                        Text textTwo = LorveLiaControl.myDXF.DXF.Texts[k];

                        // Texts match when position, height and string value are all equal; a text
                        // at the same place with other content is not reported.
                        if (textOne.Position == textTwo.Position && textOne.Height == textTwo.Height && textOne.Value == textTwo.Value)
                        {
                            if (!duplicatedEntities.Contains(textTwo)&& textOne.Handle!=textTwo.Handle) duplicatedEntities.Add(textOne);
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Images.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Images.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Images.Count; k++)
                    {
                        Image imageOne = LorveLiaControl.myDXF.DXF.Images[i];
                        Image imageTwo = LorveLiaControl.myDXF.DXF.Images[k];

                        // Images match when they sit at the same position with the same width and
                        // height and use a definition with the same name.
                        if (imageOne.Position == imageTwo.Position && imageOne.Width == imageTwo.Width &&
                            imageOne.Height == imageTwo.Height && imageOne.Definition.Name == imageTwo.Definition.Name)
                        {
                            if (!duplicatedEntities.Contains(imageTwo) && imageOne.Handle!=imageTwo.Handle) duplicatedEntities.Add(imageOne);
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Inserts.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Inserts.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Inserts.Count; k++)
                    {
                        Insert insertOne = LorveLiaControl.myDXF.DXF.Inserts[i];
                        Insert insertTwo = LorveLiaControl.myDXF.DXF.Inserts[k];

                        // Inserts match when they place the same block name at the same position,
                        // scale and rotation.
                        if (insertOne.Position == insertTwo.Position && insertOne.Scale == insertTwo.Scale &&
                            insertOne.Rotation == insertTwo.Rotation && insertOne.Block.Name == insertTwo.Block.Name)
                        {
                            if (!duplicatedEntities.Contains(insertTwo)&& insertOne.Handle!=insertTwo.Handle) duplicatedEntities.Add(insertOne);
                        }
                    }
                }
            }

            if (LorveLiaControl.myDXF.DXF.Hatches.Count > 0)
            {
                for (int i = 0; i < LorveLiaControl.myDXF.DXF.Hatches.Count - 1; i++)
                {
                    for (int k = i; k < LorveLiaControl.myDXF.DXF.Hatches.Count; k++)
                    {
                        Hatch hatchOne = LorveLiaControl.myDXF.DXF.Hatches[i];
                        Hatch hatchTwo = LorveLiaControl.myDXF.DXF.Hatches[k];
                        // Hatches count as equal when they have the same number of boundary paths,
                        // their first paths have the same number of edges, and the edges of each
                        // path, taken as segments in order, have the same start and end points.
                        if (hatchOne.BoundaryPaths.Count == hatchTwo.BoundaryPaths.Count)
                        {
                            bool toBeAdded = false;
                            if (hatchOne.BoundaryPaths.Count >  0 && hatchTwo.BoundaryPaths.Count > 0)
                            {
                                if (hatchOne.BoundaryPaths[0].Edges.Count == hatchTwo.BoundaryPaths[0].Edges.Count)
                                {
                                    toBeAdded = true;
                                    for (int j = 0; j < hatchOne.BoundaryPaths.Count; j++)
                                    {
                                        // Each path's edges are turned into entities with
                                        // ConvertTo and passed to ToLineEntities with 36, and only
                                        // the Line results are kept for the comparison.
                                        List<Line> segmentsOne = ToLineEntities(hatchOne.BoundaryPaths[j].Edges.Select(ed => ed.ConvertTo()), 36).OfType<Line>().ToList();
                                        List<Line> segmentsTwo = ToLineEntities(hatchTwo.BoundaryPaths[j].Edges.Select(ed => ed.ConvertTo()), 36).OfType<Line>().ToList();
                                        // A path whose segment count differs clears toBeAdded.
                                        // Otherwise the segments are compared in order by start
                                        // and end point, so the same outline traced from another
                                        // starting edge does not match.
                                        if (segmentsOne.Count != segmentsTwo.Count)
                                            toBeAdded = false;
                                        else
                                            for (int m = 0; m < segmentsOne.Count; m++)
                                                if (segmentsOne[m].StartPoint != segmentsTwo[m].StartPoint || segmentsOne[m].EndPoint != segmentsTwo[m].EndPoint)
                                                {
                                                    toBeAdded = false;
                                                }
                                    }
                                }
                            }
                            if (toBeAdded)
                                if (!duplicatedEntities.Contains(hatchTwo)&& hatchOne.Handle!=hatchTwo.Handle) duplicatedEntities.Add(hatchOne); ;
                        }
                    }
                }
            }

            // Copies the set into a new list for the caller.
            return duplicatedEntities.ToList();

        }
    }
}
