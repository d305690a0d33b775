/*
 * Finds the 2D points where two drawing entities cross. Unbounded XLines and Rays are first turned
 * into finite Line segments, a lone MLine is moved to the second slot, and the method then
 * dispatches on the first entity's type and, inside that, on the second's. Curved and compound
 * entities are broken into line and arc pieces, and each pairing goes to a dedicated line, arc or
 * circle routine whose points are gathered into one list, most paths skipping a point already
 * present. The shared MathHelper Epsilon is set from the drawing's unit precision for the duration
 * of the work, and the drawing's modified flag is put back before the list is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LorveLia.Blocks;
using LorveLia.Entities;

namespace LorveLia
{
    public partial class MathHelper
    {
        /// <summary>
        /// Finds the intersection points of two entities XLine and Ray are transform in Line
        /// </summary>
        public static List<Vector2> FindIntersections(EntityObject Entity1, EntityObject Entity2)
        {
            // The modified flag is captured first so it can be put back at the end. Building
            // temporary lines and exploding or converting entities here should not leave the
            // drawing marked as changed.
            bool saveMod = LorveLiaControl.myDXF.DXF.Modified;

            // lwpolyResultion is passed to Ellipse.ToPolyline and margin to Spline.ToPolyline.
            // Every ellipse or spline is tested through that polyline, not the exact curve, so its
            // crossings lie on the approximation.
            int lwpolyResultion = 180;
            // Like lwpolyResultion, this is a fixed local rather than a value read from the
            // drawing, so every spline in every call is approximated with the same setting,
            // whatever its size.
            int margin = 36;
            // Epsilon is a static of MathHelper, set for this call from the drawing's linear unit
            // precision. LUprec 4 gives 10^-4 = 0.0001, and LUprec 0 gives 1. It is set back to
            // 1E-6 before returning, not to the value it held on entry.
            Epsilon = Math.Pow(10d, -LorveLiaControl.myDXF.DXF.DrawingVariables.LUprec);
            // Half-length used to turn unbounded entities into finite segments. An XLine becomes a
            // 20000-long segment centred on its origin, and a Ray a 10000-long one starting at its
            // origin. Crossings farther out than that are not reported.
            double infLenght = 10000;
            // The single result list for the whole call. Every branch appends to it, and the
            // Dimension branch appends the complete lists returned by its recursive calls.
            List<Vector2> Entitys = new List<Vector2>();

            // A null on either side gives an empty list rather than an exception.
            if (Entity1 == null || Entity2 == null) return Entitys;

            // Holds the one point returned by FindLineLineIntersection. It is shared by every
            // branch, and each branch overwrites it before reading it.
            Vector2 intersection = new Vector2();
            // Out targets for the two-point routines (line-arc, line-circle, arc-circle, arc-arc
            // and circle-circle). Each slot is judged on its own by testing whether its X is NaN.
            Vector2 intersection1, intersection2;
            // Count returned by the two-point routines; when it is zero or less, both slots are
            // skipped without being read.
            int intersectionNumber;

            // Starts empty so a type with no explode step leaves nothing to loop over.
            List<EntityObject> esplodeEntities = new List<EntityObject>();

            // for magor security same type ordering
            EntityObject first = Entity1;
            // first and second are the working references. They are replaced by temporary Lines
            // below, while Entity1 and Entity2 themselves are not reassigned.
            EntityObject second = Entity2;

            // An XLine in the first slot becomes a Line here, so the MLine swap and the type
            // switch further down only ever see the segment.
            if (first.Type == EntityType.XLine)
            {
                // A new Line with only its two end points set; it exists for this test and is not
                // added to the drawing in this method.
                Line line = new Line();
                // The angle of Direction feeds both ends through cos and sin, so only a
                // direction in the XY plane is kept.
                double ang = Math.Atan2(((XLine)first).Direction.Y, ((XLine)first).Direction.X);
                // StartPoint lies infLenght units along Direction from Origin. With Origin (5,5)
                // and Direction (0,1), ang is PI/2 and the start comes out at about (5,10005).
                // Origin.Z is not used for either end.
                line.StartPoint = new Vector3(((XLine)first).Origin.X + infLenght * Math.Cos(ang), ((XLine)first).Origin.Y + infLenght * Math.Sin(ang), 0);
                // The second end adds PI to the angle, so it lies on the opposite side of Origin.
                // With Origin (0,0) and an angle of 0, the segment runs from (10000,0) to
                // (-10000,0). Both ends get Z = 0.
                line.EndPoint = new Vector3(((XLine)first).Origin.X + infLenght * Math.Cos(ang + MathHelper.PI), ((XLine)first).Origin.Y + infLenght * Math.Sin(ang + MathHelper.PI), 0);
                // From here on the XLine plays no part; every later test works on this segment.
                first = line;
            }
            // The second slot is converted on its own, so two XLines both become segments and meet
            // in the Line against Line case.
            if (second.Type == EntityType.XLine)
            {
                Line line = new Line();
                // Direction is turned into an angle rather than normalised, so its length does not
                // matter: Direction (0,3) and (0,1) both give ang = PI/2 and the same 20000-long
                // segment.
                double ang = Math.Atan2(((XLine)second).Direction.Y, ((XLine)second).Direction.X);
                line.StartPoint = new Vector3(((XLine)second).Origin.X + infLenght * Math.Cos(ang), ((XLine)second).Origin.Y + infLenght * Math.Sin(ang), 0);
                line.EndPoint = new Vector3(((XLine)second).Origin.X + infLenght * Math.Cos(ang + MathHelper.PI), ((XLine)second).Origin.Y + infLenght * Math.Sin(ang + MathHelper.PI), 0);
                second = line;
            }
            // XLine and Ray are converted before the MLine swap and the type switch, so from there
            // on they are handled exactly like any Line.
            if (first.Type == EntityType.Ray)
            {
                // A Ray in the first slot is converted after the XLine check, so an entity is
                // converted at most once, by whichever check matches its type.
                Line line = new Line();
                double ang = Math.Atan2(((Ray)first).Direction.Y, ((Ray)first).Direction.X);
                // The start is taken straight from Origin, so it keeps Origin's Z, while the far
                // end is built with Z = 0.
                line.StartPoint = ((Ray)first).Origin;
                // Only one end is pushed out, because a ray is bounded at its origin.
                line.EndPoint = new Vector3(((Ray)first).Origin.X + infLenght * Math.Cos(ang), ((Ray)first).Origin.Y + infLenght * Math.Sin(ang), 0);
                // first now refers to the segment; the Ray itself is not used again.
                first = line;
            }
            // The same Ray conversion for the second slot. Origin (1,2) and Direction (1,0) give
            // ang = 0 and a segment from (1,2) to (10001,2).
            if (second.Type == EntityType.Ray)
            {
                Line line = new Line();
                double ang = Math.Atan2(((Ray)second).Direction.Y, ((Ray)second).Direction.X);
                line.StartPoint = ((Ray)second).Origin;
                line.EndPoint = new Vector3(((Ray)second).Origin.X + infLenght * Math.Cos(ang), ((Ray)second).Origin.Y + infLenght * Math.Sin(ang), 0);
                second = line;
            }

            // An MLine is moved to the second slot so the Line, Arc and Circle cases only need to
            // handle MLine as their partner. When both are MLines the swap changes nothing, and
            // the pair goes to the exploding case.
            if (first.Type == EntityType.MLine)
            {
                // A plain three-step exchange. After it, first holds what was second, which can be
                // a Line, Arc, Circle or any other type, and second holds the MLine.
                var swap = second;
                second = first;
                first = swap;
            }
            // Outer dispatch on first's type. A type with no case here matches nothing, and
            // Entitys is returned empty.
            switch (first.Type)
            {
                // A dimension is tested through the entities of its block. The block is looked up
                // by name in the drawing's Blocks, and a missing entry yields no points.
                case EntityType.Dimension:
                    // The block is fetched from the drawing's Blocks table by the dimension's
                    // block name, so the table's current entry decides which entities are tested.
                    Block block = LorveLiaControl.myDXF.DXF.Blocks[((Dimension)first).Block.Name];
                    if (block != null)
                    {
                        // Each block entity is paired with the already converted second, so an
                        // XLine or Ray second reaches the recursive call as a Line.
                        foreach (EntityObject entity in block.Entities)
                        {
                            // Each block entity goes through this method again, so nested
                            // dimensions are expanded too, and XLines or Rays inside the block get
                            // the same conversion to segments.
                            Entitys.AddRange(FindIntersections(entity, second));
                        }
                    }
                    break;
                case EntityType.Insert:
                  
                    break;
                // first is a Line here: one drawn as a Line, or an XLine or Ray converted above.
                // The inner switch chooses the partner routine by second's type.
                case EntityType.Line:
                    switch (second.Type)
                    {
                        case EntityType.MLine:
                            // The case label ensures second is an MLine, so the cast holds.
                            MLine mline = (MLine)second;
                            // Each MLine element k becomes one segment per pair of neighbouring
                            // vertices. The k loop runs over vertex j's distances and reads the
                            // same k at vertex j+1, so every vertex must carry the same number of
                            // elements.
                            for (int j = 0; j < mline.Vertexes.Count - 1; j++)
                            {
                                // Only Distances[k][0] is read, the first value in element k's
                                // list at the vertex, so any further values in that list do not
                                // move the segment.
                                for (int k = 0; k < mline.Vertexes[j].Distances.Count(); k++)
                                {
                                    // An element's point at a vertex is Location + Distances[k][0]
                                    // * Miter. Location (2,0), Miter (0,1) and distance 0.5 give
                                    // (2,0.5).
                                    Vector2 start = new Vector2(mline.Vertexes[j].Location.X + mline.Vertexes[j].Distances[k][0] * mline.Vertexes[j].Miter.X, mline.Vertexes[j].Location.Y + mline.Vertexes[j].Distances[k][0] * mline.Vertexes[j].Miter.Y);
                                    // end uses the same formula at vertex j+1, so each segment
                                    // joins one element's offset points at two neighbouring
                                    // vertices. Two vertices with three elements give three
                                    // segments, and three vertices give six.
                                    Vector2 end = new Vector2(mline.Vertexes[j + 1].Location.X + mline.Vertexes[j + 1].Distances[k][0] * mline.Vertexes[j + 1].Miter.X, mline.Vertexes[j + 1].Location.Y + mline.Vertexes[j + 1].Distances[k][0] * mline.Vertexes[j + 1].Miter.Y);
                                    
                                    // The two Vector2 points are wrapped in a temporary Line so
                                    // the single-point routine can be reused, with first as the
                                    // fixed side and each element segment tested in turn.
                                    intersection = FindLineLineIntersection((Line)first, new Line(start, end));
                                    // A NaN X signals that there is no intersection. Every result
                                    // is checked this way and then added only if an equal point is
                                    // not already listed.
                                    if (!double.IsNaN(intersection.X))
                                        if (!Entitys.Contains(intersection))
                                            Entitys.Add(intersection);
                                }
                            }
                            // A closed MLine also gets one closing segment per element, from the
                            // last vertex back to vertex 0. This reads Vertexes[Count - 1], so the
                            // vertex list must not be empty.
                            if (mline.IsClosed)
                            {
                                // The closing pass counts elements at the last vertex and reads
                                // the same index at vertex 0, so both ends must carry at least
                                // that many distances.
                                for (int j = 0; j < mline.Vertexes[mline.Vertexes.Count - 1].Distances.Count(); j++)
                                {
                                    Vector2 start = new Vector2(mline.Vertexes[mline.Vertexes.Count - 1].Location.X + mline.Vertexes[mline.Vertexes.Count - 1].Distances[j][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.X, mline.Vertexes[mline.Vertexes.Count - 1].Location.Y + mline.Vertexes[mline.Vertexes.Count - 1].Distances[j][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.Y);
                                    // With only two vertices, the closing segment joins the same
                                    // pair of points as the open pass, reversed, and the Contains
                                    // check drops any repeat point that compares equal.
                                    Vector2 end = new Vector2(mline.Vertexes[0].Location.X + mline.Vertexes[0].Distances[j][0] * mline.Vertexes[0].Miter.X, mline.Vertexes[0].Location.Y + mline.Vertexes[0].Distances[j][0] * mline.Vertexes[0].Miter.Y);
                                    // The closing segment is tested against first exactly as the
                                    // open segments were.
                                    intersection = FindLineLineIntersection((Line)first, new Line(start, end));
                                    if (!double.IsNaN(intersection.X))
                                        if (!Entitys.Contains(intersection))
                                            Entitys.Add(intersection);
                                }
                            }
                            break;
                        // Two Lines: one call for the crossing itself, then four comparisons of
                        // end points.
                        case EntityType.Line:                         
                            // The endpoint tests below add shared ends whatever this call returns,
                            // so two lines meeting end to end still report the meeting point.
                            intersection = FindLineLineIntersection((Line)first, (Line)second);
                            // A NaN X means FindLineLineIntersection found no point; otherwise the
                            // point is added unless an equal one is already listed.
                            if (!double.IsNaN(intersection.X)) if (!Entitys.Contains(intersection)) Entitys.Add(intersection);

                            //manage for super margin error
                            if (((Line)first).StartPoint == ((Line)second).EndPoint) if (!Entitys.Contains(((Line)first).StartPoint.ToVector2())) Entitys.Add(((Line)first).StartPoint.ToVector2());
                            // The four comparisons cover every pairing of ends: start with end,
                            // end with start, start with start, end with end. They compare Vector3
                            // points, and the value added is the ToVector2 form, so only X and Y
                            // are kept.
                            if (((Line)first).EndPoint == ((Line)second).StartPoint) if (!Entitys.Contains(((Line)first).EndPoint.ToVector2()))     Entitys.Add(((Line)first).EndPoint.ToVector2());
                            // Lines (0,0)-(5,0) and (5,0)-(5,5): first's EndPoint equals second's
                            // StartPoint, so (5,0) is added by the end-with-start test unless an
                            // equal point is already listed.
                            if (((Line)first).StartPoint == ((Line)second).StartPoint) if (!Entitys.Contains(((Line)first).StartPoint.ToVector2())) Entitys.Add(((Line)first).StartPoint.ToVector2());
                            if (((Line)first).EndPoint == ((Line)second).EndPoint) if (!Entitys.Contains(((Line)first).EndPoint.ToVector2())) Entitys.Add(((Line)first).EndPoint.ToVector2());
                            break;
                        // Line against Arc: the Line goes first, matching the Line-then-Arc order
                        // FindLineArcIntersections is called with throughout.
                        case EntityType.Arc:
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            // The returned count gates both slots, and each slot is then checked
                            // separately, so a single hit adds only the slot whose X is not NaN.
                            intersectionNumber = FindLineArcIntersections((Line)first, (Arc)second, out intersection1, out intersection2);
                            if (intersectionNumber > 0)
                            {
                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                            }
                            break;
                        // Line against a full Circle, with the same count-then-slots handling as
                        // the Arc case.
                        case EntityType.Circle:
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            intersectionNumber = FindLineCircleIntersections((Line)first, (Circle)second, out intersection1, out intersection2);
                            if (intersectionNumber > 0)
                            {
                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                            }
                            break;
                        // Curved and compound partners are broken into pieces first. Only Line and
                        // Arc pieces are tested, and any other piece type is passed over.
                        case EntityType.Ellipse:
                        case EntityType.LightWeightPolyline:
                        case EntityType.Polyline:
                        case EntityType.Spline:
                            // A fresh list for this partner; each of the four labels of this case
                            // then replaces it with the pieces of second.
                            esplodeEntities = new List<EntityObject>();
                            switch (second.Type)
                            {
                                case EntityType.LightWeightPolyline:
                                    // Explode returns the pieces as EntityObject values, and only
                                    // their Type decides which test each one gets below.
                                    esplodeEntities = ((LwPolyline)second).Explode();
                                    break;
                                case EntityType.Polyline:
                                    esplodeEntities = ((Polyline)second).Explode();
                                    break;
                                case EntityType.Ellipse:
                                    // The ellipse is replaced by a polyline built with
                                    // lwpolyResultion before exploding, so points found lie on
                                    // that polyline rather than exactly on the ellipse.
                                    esplodeEntities = ((Ellipse)second).ToPolyline(lwpolyResultion).Explode();
                                    break;
                                case EntityType.Spline:
                                    // Splines are approximated the same way using margin, so their
                                    // crossings are approximate too.
                                    esplodeEntities = ((Spline)second).ToPolyline(margin).Explode();
                                    break;
                            }

                            // Each piece is tested against the same first Line. Neighbouring
                            // pieces that meet at a shared vertex can both report that vertex, and
                            // the Contains check keeps only one when the points compare equal.
                            foreach (EntityObject entity in esplodeEntities)
                            {
                                switch (entity.Type)
                                {
                                    case EntityType.Line:
                                        // Line pieces use the single-point routine, with the fixed
                                        // first Line on the left.
                                        intersection = FindLineLineIntersection((Line)first, (Line)entity);
                                        if (!double.IsNaN(intersection.X)) if (!Entitys.Contains(intersection)) Entitys.Add(intersection);
                                        break;
                                    case EntityType.Arc:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // Arc pieces use the two-slot routine with the Line first.
                                        intersectionNumber = FindLineArcIntersections((Line)first, (Arc)entity, out intersection1, out intersection2);
                                        if (intersectionNumber > 0)
                                        {
                                            if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                            if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // first is an Arc. Every routine taking a Line and an Arc gets the Line first, so
                // the Arc goes in as the second argument even though it is first here.
                case EntityType.Arc:
                    switch (second.Type)
                    {
                        case EntityType.MLine:
                            MLine mline = (MLine)second;
                            // Set once before the loops; each routine call writes both out slots,
                            // so no per-segment reset is needed.
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            for (int j = 0; j < mline.Vertexes.Count - 1; j++)
                            {
                                for (int k = 0; k < mline.Vertexes[j].Distances.Count(); k++)
                                {
                                    Vector2 start = new Vector2(mline.Vertexes[j].Location.X + mline.Vertexes[j].Distances[k][0] * mline.Vertexes[j].Miter.X, mline.Vertexes[j].Location.Y + mline.Vertexes[j].Distances[k][0] * mline.Vertexes[j].Miter.Y);
                                    Vector2 end = new Vector2(mline.Vertexes[j + 1].Location.X + mline.Vertexes[j + 1].Distances[k][0] * mline.Vertexes[j + 1].Miter.X, mline.Vertexes[j + 1].Location.Y + mline.Vertexes[j + 1].Distances[k][0] * mline.Vertexes[j + 1].Miter.Y);
                                    // Each element segment goes in as the Line argument and the
                                    // fixed Arc as its partner, the same segments the Line case
                                    // builds.
                                    intersectionNumber = FindLineArcIntersections(new Line(start, end), (Arc)first, out intersection1, out intersection2);
                                    if (intersectionNumber > 0)
                                    {
                                        if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                        if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                    }
                                }
                            }
                            // The closing pass from the last vertex back to vertex 0, with the
                            // same element-count rule as in the Line case.
                            if (mline.IsClosed)
                            {
                                for (int j = 0; j < mline.Vertexes[mline.Vertexes.Count - 1].Distances.Count(); j++)
                                {
                                    Vector2 start = new Vector2(mline.Vertexes[mline.Vertexes.Count - 1].Location.X + mline.Vertexes[mline.Vertexes.Count - 1].Distances[j][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.X, mline.Vertexes[mline.Vertexes.Count - 1].Location.Y + mline.Vertexes[mline.Vertexes.Count - 1].Distances[j][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.Y);
                                    Vector2 end = new Vector2(mline.Vertexes[0].Location.X + mline.Vertexes[0].Distances[j][0] * mline.Vertexes[0].Miter.X, mline.Vertexes[0].Location.Y + mline.Vertexes[0].Distances[j][0] * mline.Vertexes[0].Miter.Y);
                                    // The closing segment is tested against the Arc like the open
                                    // segments.
                                    intersectionNumber = FindLineArcIntersections(new Line(start, end), (Arc)first, out intersection1, out intersection2);
                                    if (intersectionNumber > 0)
                                    {
                                        if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                        if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                    }
                                }
                            }
                            break;
                        // Arc against Circle: the Arc goes first, matching the order used for
                        // FindArcCircleIntersections in the Circle cases too.
                        case EntityType.Circle:
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            intersectionNumber = FindArcCircleIntersections((Arc)first, (Circle)second, out intersection1, out intersection2);
                            if (intersectionNumber > 0)
                            {
                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                            }
                            break;
                        case EntityType.Line:
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            // Arguments are swapped into the routine's Line-then-Arc order, so
                            // this pair gives the same call as the Line-first case with Arc
                            // second.
                            intersectionNumber = FindLineArcIntersections((Line)second, (Arc)first, out intersection1, out intersection2);
                            if (intersectionNumber > 0)
                            {
                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                            }
                            break;
                        // Two Arcs: one routine call, then the same four end-point pairings as for
                        // two Lines.
                        case EntityType.Arc:
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            // As with two lines, the endpoint tests below add any ends the two
                            // arcs share, on top of what FindArcArcIntersections returns.
                            intersectionNumber = FindArcArcIntersections((Arc)second, (Arc)first, out intersection1, out intersection2);
                            if (intersectionNumber > 0)
                            {
                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                            }
                            //manage for super margin error
                            if (((Arc)first).StartPoint == ((Arc)second).EndPoint) if (!Entitys.Contains(((Arc)first).StartPoint.ToVector2())) Entitys.Add(((Arc)first).StartPoint.ToVector2());
                            // Two arcs that continue one another, one ending where the other
                            // starts, have that junction reported by these tests. Arc (0,0) radius
                            // 1 from 0 to 90 degrees and a second arc ending at (1,0) share the
                            // point (1,0).
                            if (((Arc)first).EndPoint == ((Arc)second).StartPoint) if (!Entitys.Contains(((Arc)first).EndPoint.ToVector2())) Entitys.Add(((Arc)first).EndPoint.ToVector2());
                            if (((Arc)first).StartPoint == ((Arc)second).StartPoint) if (!Entitys.Contains(((Arc)first).StartPoint.ToVector2())) Entitys.Add(((Arc)first).StartPoint.ToVector2());
                            if (((Arc)first).EndPoint == ((Arc)second).EndPoint) if (!Entitys.Contains(((Arc)first).EndPoint.ToVector2())) Entitys.Add(((Arc)first).EndPoint.ToVector2());
                            break;
                        case EntityType.LightWeightPolyline:
                          
                            break;
                        case EntityType.Polyline:
                           
                            break;
                    }
                    break;
                // first is a Circle. The partner routines here take the circle last, so second
                // goes in first in each call.
                case EntityType.Circle:
                    switch (second.Type)
                    {
                        case EntityType.MLine:
                            MLine mline = (MLine)second;
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            // The same per-element segments as in the Line and Arc cases, each
                            // tested against the circle.
                            for (int j = 0; j < mline.Vertexes.Count - 1; j++)
                            {
                                for (int k = 0; k < mline.Vertexes[j].Distances.Count(); k++)
                                {
                                    Vector2 start = new Vector2(mline.Vertexes[j].Location.X + mline.Vertexes[j].Distances[k][0] * mline.Vertexes[j].Miter.X, mline.Vertexes[j].Location.Y + mline.Vertexes[j].Distances[k][0] * mline.Vertexes[j].Miter.Y);
                                    Vector2 end = new Vector2(mline.Vertexes[j + 1].Location.X + mline.Vertexes[j + 1].Distances[k][0] * mline.Vertexes[j + 1].Miter.X, mline.Vertexes[j + 1].Location.Y + mline.Vertexes[j + 1].Distances[k][0] * mline.Vertexes[j + 1].Miter.Y);
                                    // The segment is the Line argument and the Circle the fixed
                                    // partner.
                                    intersectionNumber = FindLineCircleIntersections(new Line(start, end), (Circle)first, out intersection1, out intersection2);
                                    if (intersectionNumber > 0)
                                    {
                                        if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                        if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                    }
                                }
                            }
                            // Closing pass from the last vertex back to vertex 0.
                            if (mline.IsClosed)
                            {
                                for (int j = 0; j < mline.Vertexes[mline.Vertexes.Count - 1].Distances.Count(); j++)
                                {
                                    Vector2 start = new Vector2(mline.Vertexes[mline.Vertexes.Count - 1].Location.X + mline.Vertexes[mline.Vertexes.Count - 1].Distances[j][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.X, mline.Vertexes[mline.Vertexes.Count - 1].Location.Y + mline.Vertexes[mline.Vertexes.Count - 1].Distances[j][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.Y);
                                    Vector2 end = new Vector2(mline.Vertexes[0].Location.X + mline.Vertexes[0].Distances[j][0] * mline.Vertexes[0].Miter.X, mline.Vertexes[0].Location.Y + mline.Vertexes[0].Distances[j][0] * mline.Vertexes[0].Miter.Y);
                                    intersectionNumber = FindLineCircleIntersections(new Line(start, end), (Circle)first, out intersection1, out intersection2);
                                    if (intersectionNumber > 0)
                                    {
                                        if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                        if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                    }
                                }
                            }
                            break;
                        // Line second goes first, matching the order used when the Line itself is
                        // first.
                        case EntityType.Line:
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            // Count and slots are handled as in every other two-point case.
                            intersectionNumber = FindLineCircleIntersections((Line)second, (Circle)first, out intersection1, out intersection2);
                            if (intersectionNumber > 0)
                            {
                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                            }
                            break;
                        // The Arc, here second, goes first in FindArcCircleIntersections.
                        case EntityType.Arc:
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            intersectionNumber = FindArcCircleIntersections((Arc)second, (Circle)first, out intersection1, out intersection2);
                            if (intersectionNumber > 0)
                            {
                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                            }
                            break;
                        // Two Circles: second is passed first, following the order of the other
                        // Circle cases.
                        case EntityType.Circle:
                            intersection1 = Vector2.NaN;
                            intersection2 = Vector2.NaN;
                            intersectionNumber = FindCircleCircleIntersections((Circle)second, (Circle)first, out intersection1, out intersection2);
                            if (intersectionNumber > 0)
                            {
                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                            }
                            break;
                        case EntityType.Ellipse:
                        case EntityType.LightWeightPolyline:
                        case EntityType.Polyline:
                        case EntityType.Spline:
                            // A fresh list per call; each of the four labels below replaces it
                            // with the pieces of second.
                            esplodeEntities = new List<EntityObject>();
                            switch (second.Type)
                            {
                                case EntityType.LightWeightPolyline:
                                    esplodeEntities = ((LwPolyline)second).Explode();
                                    break;
                                case EntityType.Polyline:
                                    esplodeEntities = ((Polyline)second).Explode();
                                    break;
                                case EntityType.Ellipse:
                                    // The ellipse is approximated through
                                    // ToPolyline(lwpolyResultion) as in the Line case, so
                                    // crossings with the circle lie on that polyline.
                                    esplodeEntities = ((Ellipse)second).ToPolyline(lwpolyResultion).Explode();
                                    break;
                                case EntityType.Spline:
                                    esplodeEntities = ((Spline)second).ToPolyline(margin).Explode();
                                    break;
                            }

                            // Each piece of second is tested against the circle; only Line and Arc
                            // pieces have a test.
                            foreach (EntityObject entity in esplodeEntities)
                            {
                                switch (entity.Type)
                                {
                                    case EntityType.Line:
                                        // Line pieces go to the line-circle routine with the
                                        // circle second.
                                        intersectionNumber = FindLineCircleIntersections((Line)entity, (Circle)first, out intersection1, out intersection2);
                                        if (intersectionNumber > 0)
                                        {
                                            if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                            if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                        }
                                        break;
                                    case EntityType.Arc:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // Arc pieces go to the arc-circle routine with the circle
                                        // second.
                                        intersectionNumber = FindArcCircleIntersections((Arc)entity, (Circle)first, out intersection1, out intersection2);
                                        if (intersectionNumber > 0)
                                        {
                                            if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                            if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // Here first is a compound or curved entity. Both sides are exploded into lines
                // and arcs, but a Circle, Arc or Line second is tested directly against first's
                // pieces instead.
                case EntityType.Ellipse:
                // These labels share one body: first is turned into pieces, and second is either
                // turned into pieces too or tested against those pieces directly.
                case EntityType.LightWeightPolyline:
                case EntityType.MLine:
                case EntityType.Polyline:
                case EntityType.Spline:
                    // This switch repeats the outer labels, so every path into this body sets
                    // esplodeEntities.
                    switch (first.Type)
                    {
                        case EntityType.MLine:
                            // Because of the swap above, first is an MLine here only when both
                            // entities are MLines.
                            esplodeEntities = ((MLine)first).Explode();
                            break;
                        case EntityType.LightWeightPolyline:
                            // An LwPolyline first is exploded directly, with no approximation
                            // step.
                            esplodeEntities = ((LwPolyline)first).Explode();
                            break;
                        case EntityType.Polyline:
                            esplodeEntities = ((Polyline)first).Explode();
                            break;
                        case EntityType.Ellipse:
                            // An ellipse first is approximated with the same lwpolyResultion used
                            // when it is second, so both sides use one polyline setting.
                            esplodeEntities = ((Ellipse)first).ToPolyline(lwpolyResultion).Explode();
                            break;
                        case EntityType.Spline:
                            // A spline first is approximated with margin, as on the second side.
                            esplodeEntities = ((Spline)first).ToPolyline(margin).Explode();
                            break;
                    }
                    // Starts empty, so when second is a Circle, Arc, Line or any other type, the
                    // piece-against-piece loop below is skipped.
                    List<EntityObject> esplodeEntities2 = new List<EntityObject>();
                    // Second is exploded when it is compound or curved; for a Circle, Arc or Line
                    // second the pieces of first are tested at once inside that case instead.
                    switch (second.Type)
                    {
                        case EntityType.MLine:
                            // An MLine second is exploded here, rather than built into element
                            // segments as in the Line, Arc and Circle cases.
                            esplodeEntities2 = ((MLine)second).Explode();
                            break;
                        case EntityType.LightWeightPolyline:
                            esplodeEntities2 = ((LwPolyline)second).Explode();
                            break;
                        case EntityType.Polyline:
                            esplodeEntities2 = ((Polyline)second).Explode();
                            break;
                        case EntityType.Ellipse:
                            // The same ellipse approximation as for first, so two ellipses are
                            // compared polyline against polyline.
                            esplodeEntities2 = ((Ellipse)second).ToPolyline(lwpolyResultion).Explode();
                            break;
                        case EntityType.Spline:
                            esplodeEntities2 = ((Spline)second).ToPolyline(margin).Explode();
                            break;
                        case EntityType.Circle:
                            // For a Circle second, first's pieces are tested against the circle
                            // itself and esplodeEntities2 stays empty.
                            foreach (EntityObject entity in esplodeEntities)
                            {
                                // Only Line and Arc pieces are tested; a piece of any other type
                                // adds nothing.
                                switch (entity.Type)
                                {
                                    case EntityType.Line:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // The Line piece goes first and the Circle second, as in
                                        // the Circle-first case.
                                        intersectionNumber = FindLineCircleIntersections((Line)entity, (Circle)second, out intersection1, out intersection2);
                                        if (intersectionNumber > 0)
                                        {
                                            if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                            if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                        }
                                        break;
                                    case EntityType.Arc:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // The Arc piece goes first and the Circle second.
                                        intersectionNumber = FindArcCircleIntersections((Arc)entity, (Circle)second, out intersection1, out intersection2);
                                        if (intersectionNumber > 0)
                                        {
                                            if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                            if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                        }
                                        break;
                                }
                            }
                            break;
                        case EntityType.Arc:
                            // An Arc second is tested against each piece of first in turn.
                            foreach (EntityObject entity in esplodeEntities)
                            {
                                switch (entity.Type)
                                {
                                    case EntityType.Line:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // The Line piece goes first, matching the Line-then-Arc
                                        // order.
                                        intersectionNumber = FindLineArcIntersections((Line)entity, (Arc)second, out intersection1, out intersection2);
                                        if (intersectionNumber > 0)
                                        {
                                            if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                            if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                        }
                                        break;
                                    case EntityType.Arc:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // Arc piece against the Arc second; unlike the Arc against
                                        // Arc case above, no end-point pairings are added here.
                                        intersectionNumber = FindArcArcIntersections((Arc)entity, (Arc)second, out intersection1, out intersection2);
                                        if (intersectionNumber > 0)
                                        {
                                            if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                            if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                        }
                                        break;
                                }
                            }
                            break;
                        case EntityType.Line:
                            // A Line second, which may be a converted XLine or Ray, is tested
                            // against each piece of first.
                            foreach (EntityObject entity in esplodeEntities)
                            {
                                switch (entity.Type)
                                {
                                    case EntityType.Line:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // The piece goes in first and the Line second, through the
                                        // single-point routine.
                                        intersection1 = FindLineLineIntersection((Line)entity, (Line)second);
                                        if (!double.IsNaN(intersection1.X)) Entitys.Add(intersection1);
                                        break;
                                    case EntityType.Arc:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // The Line second goes first so the Line-then-Arc order is
                                        // kept, with the arc piece as partner.
                                        intersectionNumber = FindLineArcIntersections((Line)second, (Arc)entity, out intersection1, out intersection2);
                                        if (intersectionNumber > 0)
                                        {
                                            if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                            if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                        }
                                        break;
                                }
                            }
                            break;
                    }

                    // Runs only when both sides produced pieces, testing every piece of first
                    // against every piece of second. With 40 and 180 pieces, that is 7200 tests.
                    if (esplodeEntities.Count > 0 && esplodeEntities2.Count > 0)
                    {
                        // Outer loop over first's pieces, inner loop over second's, so every pair
                        // is visited once.
                        foreach (EntityObject entity in esplodeEntities)
                        {
                            foreach (EntityObject entity2 in esplodeEntities2)
                            {
                                // Dispatch on the piece of first, then on entity2's type inside
                                // each case.
                                switch (entity.Type)
                                {
                                    case EntityType.Line:
                                        intersection1 = Vector2.NaN;
                                        intersection2 = Vector2.NaN;
                                        // Any piece that is not a Line is cast to Arc, so Explode
                                        // and ToPolyline(...).Explode must yield only lines and
                                        // arcs here.
                                        if (entity2.Type == EntityType.Line)
                                        {
                                            intersection1 = Vector2.NaN;
                                            intersection2 = Vector2.NaN;
                                            // Two line pieces go through the single-point routine.
                                            intersection1 = FindLineLineIntersection((Line)entity, (Line)entity2);
                                            if (!double.IsNaN(intersection1.X)) Entitys.Add(intersection1);
                                        }
                                        else
                                        {
                                            // The Line piece of first goes first and the piece of
                                            // second is cast to Arc.
                                            intersectionNumber = FindLineArcIntersections((Line)entity, (Arc)entity2, out intersection1, out intersection2);
                                            if (intersectionNumber > 0)
                                            {
                                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                            }
                                        }
                                        break;
                                    case EntityType.Arc:
                                        // Same rule from the other side: a piece that is not a
                                        // Line is taken to be an Arc.
                                        if (entity2.Type == EntityType.Line)
                                        {
                                            // Arguments are reordered so the Line piece, here
                                            // entity2, goes first.
                                            intersectionNumber = FindLineArcIntersections((Line)entity2, (Arc)entity, out intersection1, out intersection2);
                                            if (intersectionNumber > 0)
                                            {
                                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                            }
                                        }
                                        else
                                        {
                                            intersection1 = Vector2.NaN;
                                            intersection2 = Vector2.NaN;
                                            // Two arc pieces go to the arc-arc routine, with the
                                            // piece of first on the left.
                                            intersectionNumber = FindArcArcIntersections((Arc)entity, (Arc)entity2, out intersection1, out intersection2);
                                            if (intersectionNumber > 0)
                                            {
                                                if (!double.IsNaN(intersection1.X)) if (!Entitys.Contains(intersection1)) Entitys.Add(intersection1);
                                                if (!double.IsNaN(intersection2.X)) if (!Entitys.Contains(intersection2)) Entitys.Add(intersection2);
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    // Ends the compound case; control reaches the resets below from every case.
                    break;
            }

            // MathHelper goes back to 1E-6 for every caller after this one.
            Epsilon = 1E-6;
            // Restores the flag captured on entry, so a query leaves the drawing's modified state
            // as it was.
            LorveLiaControl.myDXF.DXF.Modified = saveMod;
            // Points are 2D, since Z from entity points is dropped through ToVector2. The list is
            // empty when the entities do not cross or the type pair has no branch.
            return Entitys;
        }

    }
}
