/*
 * Finds the outer boundary of a set of drawing entities, and intersects arcs, circles and line
 * segments. ExternalContour samples each visible entity of the handled types into points and takes
 * their axis-aligned bounding box. It then keeps the entities that reach one of the four box
 * extremes. A circle, or a closed or full shape, among those is returned alone; otherwise one
 * matched open entity is handed to MathHelper.Contour as the connector. The Find*Intersections
 * methods share one circle–circle construction or a line–circle quadratic, drop candidates that
 * fail PointOnArc2D or PointOnLine2D, and move a lone survivor into the first out parameter.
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
        /// Returns the entities forming the outer boundary. The result is either a single circle or
        /// closed shape, or whatever MathHelper.Contour builds from the whole input and the chosen
        /// connector. The method makes two passes over Entities: the first collects sample points
        /// to find the bounding box, and the second re-samples each entity and matches its points
        /// against the box extremes.
        /// </summary>
        public static List<EntityObject> ExternalContour(IEnumerable<EntityObject> Entities)
        {
            // Vertex count passed to Arc.ToPolyline in both passes. The second pass compares
            // points with ==, so arcs must be re-sampled with this same count to reproduce the
            // points that set the extremes; the ellipse branches pass the literal 36 on their own.
            int AproxScore = 36; 
            List<EntityObject> Contour = new List<EntityObject>();

            // Single-entity shortcut, taken without the visibility check. A circle, full ellipse,
            // or closed LwPolyline, Polyline or Spline is returned alone. Any other type, or an
            // open shape, yields an empty list. An empty input skips this branch and goes down the
            // general path.
            if (Entities.Count() == 1)
            {
                EntityObject entityC = Entities.First();

                switch (entityC.Type)
                {
                    case EntityType.Circle:
                        Contour.Add(entityC);
                        return Contour;
                    case EntityType.Ellipse:
                        if (((Ellipse)entityC).IsFullEllipse)
                        {
                            Contour.Add(entityC);
                            return Contour;
                        }
                        break;
                    case EntityType.LightWeightPolyline:
                        if (((LwPolyline)entityC).IsClosed)
                        {
                            Contour.Add(entityC);
                            return Contour;
                        }
                        break;
                    case EntityType.Polyline:
                        if (((Polyline)entityC).IsClosed)
                        {
                            Contour.Add(entityC);
                            return Contour;
                        }
                        break;
                    case EntityType.Spline:
                        if (((Spline)entityC).IsClosed)
                        {
                            Contour.Add(entityC);
                            return Contour;
                        }
                        break;
                    // Lines, arcs and every other type on their own give an empty result, since
                    // one open piece cannot enclose anything.
                    default:
                        return Contour;
                }

                // Reached only by the open shapes that broke out of the switch above.
                return Contour;
            }
            
            // First pass: gathers sample points from each visible entity; the points serve only to
            // find minx, miny, maxx and maxy.
            List<Vector2> points = new List<Vector2>();
            Vector2 point = new Vector2();
            List<LwPolylineVertex> Vs; 
            
            foreach (EntityObject en in Entities)
            {
                // Hidden entities add no points, so they can never set an extreme of the box.
                if (!isEntityVisible(en))
                    continue;
                switch (en.Type)
                {
                    case EntityType.Line:
                        points.Add(((Line)en).StartPoint.ToVector2());
                        points.Add(((Line)en).EndPoint.ToVector2());
                        break;
                    case EntityType.Arc:
                        // An arc contributes its approximating polyline vertices rather than just
                        // its endpoints, because its bulge can reach past both endpoints.
                        Vs = ((Arc)en).ToPolyline(AproxScore).Vertexes;
                        for (int ii = 0; ii < Vs.Count; ii++)
                            points.Add(Vs[ii].ToVector2());
                        break;
                    case EntityType.Circle:
                        // Only the four axis-extreme points of a circle matter for the box. For
                        // example, centre (2,3) with radius 1 adds (3,3), (1,3), (2,2) and (2,4).
                        point = new Vector2(((Circle)en).Center.X + ((Circle)en).Radius, ((Circle)en).Center.Y);
                        points.Add(point);
                        point = new Vector2(((Circle)en).Center.X - ((Circle)en).Radius, ((Circle)en).Center.Y);
                        points.Add(point);
                        point = new Vector2(((Circle)en).Center.X, ((Circle)en).Center.Y - ((Circle)en).Radius);
                        points.Add(point);
                        point = new Vector2(((Circle)en).Center.X, ((Circle)en).Center.Y + ((Circle)en).Radius);
                        points.Add(point);
                        break;
                    case EntityType.Ellipse:
                        List<LwPolylineVertex> vertices = ((Ellipse)en).ToPolyline(36).Vertexes;
                        for (int i = 0; i < vertices.Count; ++i)
                        {
                            point = vertices[i].ToVector2();
                            points.Add(point);
                        }
                        break;
                    case EntityType.LightWeightPolyline:
                        // The LwPolyline is split into Line and Arc pieces, and each is sampled as
                        // in the cases above; piece types other than these two add nothing.
                        List<EntityObject> pl = ((LwPolyline)en).Explode();

                        foreach (EntityObject ent1 in pl)
                        {
                            switch (ent1.Type)
                            {
                                case EntityType.Line:
                                    points.Add(((Line)ent1).StartPoint.ToVector2());
                                    points.Add(((Line)ent1).EndPoint.ToVector2());
                                    break;
                                case EntityType.Arc:
                                    List<LwPolylineVertex> vs = ((Arc)ent1).ToPolyline(AproxScore).Vertexes;
                                    for (int ii = 0; ii < vs.Count; ii++)
                                    {
                                        point = vs[ii].ToVector2();
                                        points.Add(point);
                                    }
                                    break;
                            }
                        }
                        break;
                    // Polyline has no body of its own and falls into the Spline case; the shared
                    // block tells the two apart by en.Type.
                    case EntityType.Polyline:

                    case EntityType.Spline:
                        Polyline plz = new Polyline();

                        if (en.Type == EntityType.Polyline)
                        {
                            plz = (Polyline)en;

                            pl = plz.Explode();

                            foreach (EntityObject ent1 in pl)
                            {
                                switch (ent1.Type)
                                {
                                    case EntityType.Line:
                                        points.Add(((Line)ent1).StartPoint.ToVector2());
                                        points.Add(((Line)ent1).EndPoint.ToVector2());
                                        break;
                                    case EntityType.Arc:
                                        List<LwPolylineVertex> vs = ((Arc)ent1).ToPolyline(AproxScore).Vertexes;
                                        for (int ii = 0; ii < vs.Count; ii++)
                                        {
                                            point = vs[ii].ToVector2();
                                            points.Add(point);
                                        }
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Sets the spline sampling density from its tolerances. For example,
                            // CtrlPointTolerance 1 and FitTolerance 0.001 give 1 / 0.001 / 10 =
                            // 100 points. A zero FitTolerance, or a quotient that truncates to 0
                            // (for example 0.01 / 0.01 / 10 = 0.1), falls back to 100.
                            int fitPoints = ((Spline)en).FitTolerance > 0 ? (int)(((Spline)en).CtrlPointTolerance / ((Spline)en).FitTolerance / 10) : 0;
                            if (fitPoints == 0)
                                fitPoints = 100;

                            plz = ((Spline)en).ToPolyline(fitPoints);

                            foreach (PolylineVertex pv in plz.Vertexes)
                            {
                                point = pv.Position.ToVector2();
                                points.Add(point);
                            }
                        }
                        break;
                }
            }

            // Start the bounds at ±1e20 so the first point replaces them. With no points they stay
            // there, no sample can equal them, and the second pass matches nothing.
            double minx, miny, maxx, maxy;
            minx = 1e20;
            miny = 1e20;
            maxx = -1e20;
            maxy = -1e20;

            foreach (Vector2 p in points)
            {
                if (p.X < minx)
                    minx = p.X;
                if (p.Y < miny)
                    miny = p.Y;

                if (p.X > maxx)
                    maxx = p.X;
                if (p.Y > maxy)
                    maxy = p.Y;
            }

            EntityObject ConnectorEntity = null;
            // Entities that NotConnectedEntities returns are skipped in the second pass. They were
            // not skipped in the first pass, so they can still have set the box extremes.
            List<EntityObject> Filtererd = NotConnectedEntities(Entities);

            foreach (EntityObject en in Entities)
            {
                if (!isEntityVisible(en))
                    continue;

                if (Filtererd.Contains(en))
                    continue;

                // Second pass: an entity joins Contour when any of its sample points equals a box
                // extreme exactly. The Contains checks keep each entity in the list once.
                // ConnectorEntity ends up as the last line, arc or open shape matched, in input
                // order.
                switch (en.Type)
                {
                    case EntityType.Line:
                        // Each endpoint coordinate is tested against each extreme separately, so a
                        // line touching several extremes is still added only once.
                        if (((Line)en).StartPoint.X == minx)
                            if (!Contour.Contains(en))
                            {
                                Contour.Add(en);
                                ConnectorEntity = en;
                            }

                        if (((Line)en).StartPoint.X == maxx)
                            if (!Contour.Contains(en))
                            {
                                Contour.Add(en);
                                ConnectorEntity = en;
                            }

                        if (((Line)en).StartPoint.Y == miny)
                            if (!Contour.Contains(en))
                            {
                                Contour.Add(en);
                                ConnectorEntity = en;
                            }

                        if (((Line)en).StartPoint.Y == maxy)
                            if (!Contour.Contains(en))
                            {
                                Contour.Add(en);
                                ConnectorEntity = en;
                            }

                        if (((Line)en).EndPoint.X == minx)
                            if (!Contour.Contains(en))
                            {
                                Contour.Add(en);
                                ConnectorEntity = en;
                            }

                        if (((Line)en).EndPoint.X == maxx)
                            if (!Contour.Contains(en))
                            {
                                Contour.Add(en);
                                ConnectorEntity = en;
                            }

                        if (((Line)en).EndPoint.Y == miny)
                            if (!Contour.Contains(en))
                            {
                                Contour.Add(en);
                                ConnectorEntity = en;
                            }

                        if (((Line)en).EndPoint.Y == maxy)
                            if (!Contour.Contains(en))
                            {
                                Contour.Add(en);
                                ConnectorEntity = en;
                            }

                        break;
                    case EntityType.Arc:
                        // Re-sampled with AproxScore so the vertices are the same values the first
                        // pass compared.
                        Vs = ((Arc)en).ToPolyline(AproxScore).Vertexes;
                        for (int i = 0; i < Vs.Count; ++i)
                        {
                            point = Vs[i].ToVector2();
                            if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                if (!Contour.Contains(en))
                                {
                                    Contour.Add(en);
                                    ConnectorEntity = en;
                                }
                        }

                        break;
                    case EntityType.LightWeightPolyline:
                        List<EntityObject> pl = ((LwPolyline)en).Explode();

                        foreach (EntityObject ent1 in pl)
                        {
                            switch (ent1.Type)
                            {
                                case EntityType.Line:
                                    point = ((Line)ent1).StartPoint.ToVector2();
                                    if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                        if (!Contour.Contains(en))
                                        {
                                            Contour.Add(en);
                                            // A closed LwPolyline can join Contour but never
                                            // becomes the connector; only open ones do.
                                            if (!((LwPolyline)en).IsClosed)
                                                ConnectorEntity = en;
                                        }

                                    point = ((Line)ent1).EndPoint.ToVector2();
                                    if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                        if (!Contour.Contains(en))
                                        {
                                            Contour.Add(en);
                                            if (!((LwPolyline)en).IsClosed)
                                                ConnectorEntity = en;
                                        }

                                    break;
                                case EntityType.Arc:
                                    Vs = ((Arc)ent1).ToPolyline(AproxScore).Vertexes;
                                    for (int i = 0; i < Vs.Count; ++i)
                                    {
                                        point = Vs[i].ToVector2();
                                        if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                            if (!Contour.Contains(en))
                                            {
                                                Contour.Add(en);
                                                if (!((LwPolyline)en).IsClosed)
                                                    ConnectorEntity = en;
                                            }
                                    }

                                    break;
                            }
                        }

                        break;
                    case EntityType.Circle:
                        // A circle is tested only while Contour is still empty at this point in
                        // the loop, and it is never made the connector. Entities later in the
                        // input can still be added after it.
                        if (Contour.Count == 0)
                        {
                            point = new Vector2(((Circle)en).Center.X + ((Circle)en).Radius, ((Circle)en).Center.Y);
                            if (point.X == maxx)
                                if (!Contour.Contains(en))
                                    Contour.Add(en);
                            point = new Vector2(((Circle)en).Center.X - ((Circle)en).Radius, ((Circle)en).Center.Y);
                            if (point.X == minx)
                                if (!Contour.Contains(en))
                                    Contour.Add(en);
                            point = new Vector2(((Circle)en).Center.X, ((Circle)en).Center.Y - ((Circle)en).Radius);
                            if (point.Y == miny)
                                if (!Contour.Contains(en))
                                    Contour.Add(en);
                            point = new Vector2(((Circle)en).Center.X, ((Circle)en).Center.Y + ((Circle)en).Radius);
                            if (point.Y == maxy)
                                if (!Contour.Contains(en))
                                    Contour.Add(en);
                        }
                        break;
                    case EntityType.Polyline:
                    case EntityType.Spline:
                        Polyline plz = new Polyline();
                        // Records whether the Polyline or Spline is closed, for use in the
                        // end-vertex check below, which runs for both kinds.
                        bool isPolyClosed = false;

                        if (en.Type == EntityType.Polyline)
                        {
                            plz = (Polyline)en;
                            isPolyClosed = plz.IsClosed;
                            // Same split into Line and Arc pieces as in the first pass. Only open
                            // polylines set the connector here.
                            pl = plz.Explode();

                            foreach (EntityObject ent1 in pl)
                            {
                                switch (ent1.Type)
                                {
                                    case EntityType.Line:
                                        point = ((Line)ent1).StartPoint.ToVector2();

                                        if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                            if (!Contour.Contains(en))
                                            {
                                                Contour.Add(en);
                                                if (!plz.IsClosed)
                                                    ConnectorEntity = en;
                                            }

                                        point = ((Line)ent1).EndPoint.ToVector2();
                                        if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                            if (!Contour.Contains(en))
                                            {
                                                Contour.Add(en);
                                                if (!plz.IsClosed)
                                                    ConnectorEntity = en;
                                            }

                                        break;
                                    case EntityType.Arc:
                                        Vs = ((Arc)ent1).ToPolyline(AproxScore).Vertexes;
                                        for (int i = 0; i < Vs.Count; ++i)
                                        {
                                            point = Vs[i].ToVector2();
                                            if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                                if (!Contour.Contains(en))
                                                {
                                                    Contour.Add(en);
                                                    if (!((Polyline)en).IsClosed)
                                                        ConnectorEntity = en;
                                                }
                                        }

                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Must use the same fitPoints formula as the first pass, or the
                            // spline's vertices would not reproduce the extremes exactly.
                            int fitPoints = ((Spline)en).FitTolerance > 0 ? (int)(((Spline)en).CtrlPointTolerance / ((Spline)en).FitTolerance / 10) : 0;
                            if (fitPoints == 0)
                                fitPoints = 100;

                            plz = ((Spline)en).ToPolyline(fitPoints);
                            isPolyClosed = ((Spline)en).IsClosed;
                            foreach (PolylineVertex pv in plz.Vertexes)
                            {
                                point = pv.Position.ToVector2();
                                if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                    if (!Contour.Contains(en))
                                    {
                                        Contour.Add(en);
                                        if (!((Spline)en).IsClosed)
                                            ConnectorEntity = en;
                                    }
                            }
                        }

                        // Tests the first and last vertex once more. This can only add the entity
                        // if the scans above did not. In that case the connector is set only when
                        // isPolyClosed is true. An empty vertex list skips the test.
                        if (plz.Vertexes.Count != 0)
                        {
                            point = plz.Vertexes[0].Position.ToVector2();
                            if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                if (!Contour.Contains(en))
                                {
                                    Contour.Add(en);
                                    if (isPolyClosed)
                                        ConnectorEntity = en;
                                }
                            point = plz.Vertexes[plz.Vertexes.Count - 1].Position.ToVector2();

                            if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                if (!Contour.Contains(en))
                                {
                                    Contour.Add(en);
                                    if (isPolyClosed)
                                        ConnectorEntity = en;
                                }
                        }

                        break;
                    case EntityType.Ellipse:
                        // The ellipse is sampled with 36 vertices as in the first pass. Only a
                        // partial ellipse can become the connector.
                        List<LwPolylineVertex> vertices = ((Ellipse)en).ToPolyline(36).Vertexes;
                        for (int i = 0; i < vertices.Count; ++i)
                        {
                            point = vertices[i].ToVector2();
                            if (point.X == minx || point.X == maxx || point.Y == miny || point.Y == maxy)
                                if (!Contour.Contains(en))
                                {
                                    Contour.Add(en);
                                    if (!((Ellipse)en).IsFullEllipse)
                                        ConnectorEntity = en;
                                }
                        }

                        break;
                }
            }

            // When a single entity reached the box and it is a circle or a closed or full shape,
            // that shape is taken to be the whole outer boundary and is returned alone.
            if (Contour.Count == 1)
            {
                List<EntityObject> filtered = new List<EntityObject>();
                EntityObject en = Contour[0];
                switch (en.Type)
                {
                    case EntityType.LightWeightPolyline:
                        if (((LwPolyline)en).IsClosed)
                        {
                            filtered.Add(en);
                            return filtered;
                        }
                        break;
                    case EntityType.Circle:
                        filtered.Add(en);
                        return filtered;
                    case EntityType.Polyline:
                        if (((Polyline)en).IsClosed)
                        {
                            filtered.Add(en);
                            return filtered;
                        }
                        break;
                    case EntityType.Spline:
                        if (((Spline)en).IsClosed)
                        {
                            filtered.Add(en);
                            return filtered;
                        }
                        break;
                    case EntityType.Ellipse:
                        if (((Ellipse)en).IsFullEllipse)
                        {
                            filtered.Add(en);
                            return filtered;
                        }
                        break;
                }
            }
            else
            {
                // With zero or several matches, the first circle or closed or full shape in
                // Contour order is returned alone. Lines, arcs and open shapes are passed over. An
                // empty Contour returns nothing here.
                List<EntityObject> filtered = new List<EntityObject>();
                foreach (EntityObject en in Contour)
                {
                    switch (en.Type)
                    {
                        case EntityType.LightWeightPolyline:
                            if (((LwPolyline)en).IsClosed)
                            {
                                filtered.Add(en);
                                return filtered;
                            }
                            break;
                        case EntityType.Circle:
                            filtered.Add(en);
                            return filtered;
                        case EntityType.Polyline:
                            if (((Polyline)en).IsClosed)
                            {
                                filtered.Add(en);
                                return filtered;
                            }
                            break;
                        case EntityType.Spline:
                            if (((Spline)en).IsClosed)
                            {
                                filtered.Add(en);
                                return filtered;
                            }
                            break;
                        case EntityType.Ellipse:
                            if (((Ellipse)en).IsFullEllipse)
                            {
                                filtered.Add(en);
                                return filtered;
                            }
                            break;
                    }
                }
            }

            // No closed shape was found, so the boundary is built by MathHelper.Contour from all
            // entities, starting from ConnectorEntity. That entity is null when no open entity
            // matched, for example for an empty input.
            return MathHelper.Contour(Entities, ConnectorEntity);

        }

        /// <summary>
        /// Intersects the full circles underlying two arcs, then keeps only the points lying on
        /// both arcs. The method returns 0, 1 or 2. With one hit the point is always in
        /// Intersection1 and Intersection2 is NaN.
        /// </summary>
        public static int FindArcArcIntersections(Arc Arc0, Arc Arc1, out Vector2 Intersection1, out Vector2 Intersection2)
        {
            double dx = Arc0.Center.X - Arc1.Center.X;
            double dy = Arc0.Center.Y - Arc1.Center.Y;
            // Distance between the centres, used below both for the reject tests and as the
            // divisor.
            double len = Math.Sqrt(dx * dx + dy * dy);

            // The circles are too far apart to touch.
            if (len > (Arc0.Radius + Arc1.Radius))
            {
                Intersection1 = Vector2.NaN;
                Intersection2 = Vector2.NaN;
                return 0;
            }

            // One circle lies wholly inside the other. This also rejects concentric circles with
            // different radii, so len is nonzero after the next test.
            if (len < Math.Abs(Arc0.Radius - Arc1.Radius))
            {
                Intersection1 = Vector2.NaN;
                Intersection2 = Vector2.NaN;
                return 0;
            }

            // Identical circles share infinitely many points; this case is reported as no
            // intersection.
            if (len == 0.0 && Arc0.Radius == Arc1.Radius)
            {
                Intersection1 = Vector2.NaN;
                Intersection2 = Vector2.NaN;
                return 0;
            }

            // a is the distance from Arc0's centre to the chord midpoint, measured along the line
            // between the centres. For example, centres (0,0) and (6,0) with both radii 5 give a =
            // (25 − 25 + 36) / 12 = 3.
            double a = (Arc0.Radius * Arc0.Radius - Arc1.Radius * Arc1.Radius + len * len) / (2.0 * len);
            // h is half the chord length, sqrt(25 − 9) = 4 in that example. When the circles are
            // tangent, h is 0 and both candidates are the same point.
            double h = Math.Sqrt(Arc0.Radius * Arc0.Radius - a * a);
            double xm = Arc0.Center.X + a * (Arc1.Center.X - Arc0.Center.X) / len;
            double ym = Arc0.Center.Y + a * (Arc1.Center.Y - Arc0.Center.Y) / len;
            // Steps h along the perpendicular to the centre line on each side of (xm, ym). In the
            // example this yields (3,−4) and (3,4).
            double xs1 = xm + h * (Arc1.Center.Y - Arc0.Center.Y) / len;
            double xs2 = xm - h * (Arc1.Center.Y - Arc0.Center.Y) / len;
            double ys1 = ym - h * (Arc1.Center.X - Arc0.Center.X) / len;
            double ys2 = ym + h * (Arc1.Center.X - Arc0.Center.X) / len;

            Intersection1 = new Vector2(xs1, ys1);
            Intersection2 = new Vector2(xs2, ys2);

            // A candidate is kept only if PointOnArc2D returns a value within 0.001 of zero for
            // Arc0; the same is then checked for Arc1. A point rejected by either arc is set to
            // NaN.
            if (!IsZero(PointOnArc2D(Intersection1.ToVector3(), Arc0.Center, Arc0.Radius, Arc0.StartAngle, Arc0.EndAngle, 0.0), 0.001))
            {
                Intersection1 = Vector2.NaN;
            }
            if (!IsZero(PointOnArc2D(Intersection2.ToVector3(), Arc0.Center, Arc0.Radius, Arc0.StartAngle, Arc0.EndAngle, 0.0), 0.001))
            {
                Intersection2 = Vector2.NaN;
            }

            //check on arc1
            if (!IsZero(PointOnArc2D(Intersection1.ToVector3(), Arc1.Center, Arc1.Radius, Arc1.StartAngle, Arc1.EndAngle, 0.0), 0.001))
            {
                Intersection1 = Vector2.NaN;
            }
            if (!IsZero(PointOnArc2D(Intersection2.ToVector3(), Arc1.Center, Arc1.Radius, Arc1.StartAngle, Arc1.EndAngle, 0.0), 0.001))
            {
                Intersection2 = Vector2.NaN;
            }

            // The counts use the NaN marker in X. A tangent point that passes both arcs is
            // reported as 2, with equal coordinates.
            if (double.IsNaN(Intersection1.X) && double.IsNaN(Intersection2.X))
            {
                return 0;
            }
            if (!double.IsNaN(Intersection1.X) && !double.IsNaN(Intersection2.X))
            {
                return 2;
            }
            else
            {
                // Moves a lone survivor into Intersection1, so callers can read only the first out
                // parameter when the result is 1.
                if (double.IsNaN(Intersection1.X) && !double.IsNaN(Intersection2.X))
                {
                    Intersection1 = Intersection2;
                    Intersection2 = Vector2.NaN;
                }
                return 1;
            }
        }

        /// <summary>
        /// Same construction as FindArcArcIntersections. Only the arc's angular range is checked,
        /// because every point on the full circle is valid.
        /// </summary>
        public static int FindArcCircleIntersections(Arc arc, Circle circle, out Vector2 intersection1, out Vector2 intersection2)
        {
            double dx = arc.Center.X - circle.Center.X;
            double dy = arc.Center.Y - circle.Center.Y;
            double len = Math.Sqrt(dx * dx + dy * dy);

            if (len > (arc.Radius + circle.Radius))
            {
                intersection1 = Vector2.NaN;
                intersection2 = Vector2.NaN;
                return 0;
            }

            if (len < Math.Abs(arc.Radius - circle.Radius))
            {
                intersection1 = Vector2.NaN;
                intersection2 = Vector2.NaN;
                return 0;
            }

            if (len == 0.0 && arc.Radius == circle.Radius)
            {
                intersection1 = Vector2.NaN;
                intersection2 = Vector2.NaN;
                return 0;
            }

            // As above: a is the distance from the arc's centre to the chord midpoint and h is the
            // half chord. For example, centres 6 apart with radii 5 and 5 give a = 3 and h = 4.
            double a = (arc.Radius * arc.Radius - circle.Radius * circle.Radius + len * len) / (2.0 * len);
            double h = Math.Sqrt(arc.Radius * arc.Radius - a * a);
            double xm = arc.Center.X + a * (circle.Center.X - arc.Center.X) / len;
            double ym = arc.Center.Y + a * (circle.Center.Y - arc.Center.Y) / len;
            double xs1 = xm + h * (circle.Center.Y - arc.Center.Y) / len;
            double xs2 = xm - h * (circle.Center.Y - arc.Center.Y) / len;
            double ys1 = ym - h * (circle.Center.X - arc.Center.X) / len;
            double ys2 = ym + h * (circle.Center.X - arc.Center.X) / len;

            intersection1 = new Vector2(xs1, ys1);
            intersection2 = new Vector2(xs2, ys2);

            // Points that PointOnArc2D does not place within 0.001 of zero for the arc become NaN.
            // The count and the shift below follow the arc–arc version.
            if (!IsZero(PointOnArc2D(intersection1.ToVector3(), arc.Center, arc.Radius, arc.StartAngle, arc.EndAngle, 0.0), 0.001))
            {
                intersection1 = Vector2.NaN;
            }
            if (!IsZero(PointOnArc2D(intersection2.ToVector3(), arc.Center, arc.Radius, arc.StartAngle, arc.EndAngle, 0.0), 0.001))
            {
                intersection2 = Vector2.NaN;
            }

            if (double.IsNaN(intersection1.X) && double.IsNaN(intersection2.X))
            {
                return 0;
            }
            if (!double.IsNaN(intersection1.X) && !double.IsNaN(intersection2.X))
            {
                return 2;
            }
            else
            {
                if (double.IsNaN(intersection1.X) && !double.IsNaN(intersection2.X))
                {
                    intersection1 = intersection2;
                    intersection2 = Vector2.NaN;
                }
                return 1;
            }
        }

        /// <summary>
        /// Full-circle version with no span filtering. Once the reject tests pass it always returns
        /// 2, including for tangency, where both points are equal.
        /// </summary>
        public static int FindCircleCircleIntersections(Circle circle0, Circle circle1, out Vector2 intersection1, out Vector2 intersection2)
        {
            double dx = circle0.Center.X - circle1.Center.X;
            double dy = circle0.Center.Y - circle1.Center.Y;
            double len = Math.Sqrt(dx * dx + dy * dy);

            if (len > (circle0.Radius + circle1.Radius))
            {
                intersection1 = Vector2.NaN;
                intersection2 = Vector2.NaN;
                return 0;
            }

            if (len < Math.Abs(circle0.Radius - circle1.Radius))
            {
                intersection1 = Vector2.NaN;
                intersection2 = Vector2.NaN;
                return 0;
            }

            if (len == 0.0 && circle0.Radius == circle1.Radius)
            {
                intersection1 = Vector2.NaN;
                intersection2 = Vector2.NaN;
                return 0;
            }

            // Same formulas as the arc versions. For example, radii 5 and 3 with centres 4 apart
            // give a = (25 − 9 + 16) / 8 = 4 and h = 3.
            double a = (circle0.Radius * circle0.Radius - circle1.Radius * circle1.Radius + len * len) / (2.0 * len);
            double h = Math.Sqrt(circle0.Radius * circle0.Radius - a * a);
            double xm = circle0.Center.X + a * (circle1.Center.X - circle0.Center.X) / len;
            double ym = circle0.Center.Y + a * (circle1.Center.Y - circle0.Center.Y) / len;
            double xs1 = xm + h * (circle1.Center.Y - circle0.Center.Y) / len;
            double xs2 = xm - h * (circle1.Center.Y - circle0.Center.Y) / len;
            double ys1 = ym - h * (circle1.Center.X - circle0.Center.X) / len;
            double ys2 = ym + h * (circle1.Center.X - circle0.Center.X) / len;

            intersection1 = new Vector2(xs1, ys1);
            intersection2 = new Vector2(xs2, ys2);

            return 2;
        }

        /// <summary>
        /// Intersects the line segment with the arc. It solves for points on the infinite line that
        /// lie on the arc's circle, filters by the arc's angular range, then by the segment, and
        /// returns 0, 1 or 2 with a lone hit moved into intersection1.
        /// </summary>
        public static int FindLineArcIntersections(Line line, Arc arc, out Vector2 intersection1, out Vector2 intersection2)
        {
            double dx = line.EndPoint.X - line.StartPoint.X;
            double dy = line.EndPoint.Y - line.StartPoint.Y;
            // Substituting P(t) = Start + t·(End − Start) into |P − Center|² = r² gives A·t² + B·t
            // + C = 0. Here A is the squared segment length, B is 2·d·(Start − Center), and C is
            // |Start − Center|² − r².
            double A = dx * dx + dy * dy;
            double B = 2 * (dx * (line.StartPoint.X - arc.Center.X) + dy * (line.StartPoint.Y - arc.Center.Y));
            double C = (line.StartPoint.X - arc.Center.X) * (line.StartPoint.X - arc.Center.X) +
                       (line.StartPoint.Y - arc.Center.Y) * (line.StartPoint.Y - arc.Center.Y) - arc.Radius * arc.Radius;

            double det = B * B - 4 * A * C;
            // Rounding to four decimals turns a discriminant within 0.00005 of zero into exactly
            // 0, so near-tangent lines take the single-root path.
            det = Math.Round(det, 4);

            // A segment of length near zero has no usable direction; it is reported as no
            // intersection, as is a line that misses the circle.
            if (A <= 0.0000001 || det < 0)
            {
                intersection1 = Vector2.NaN;
                intersection2 = Vector2.NaN;
                return 0;
            }
            // Tangent case: one root t = −B / 2A. The point is kept only if PointOnArc2D, rounded
            // to three decimals, is 0.
            if (det == 0)
            {
                double t = -B / (2 * A);
                intersection1 = new Vector2(line.StartPoint.X + t * dx, line.StartPoint.Y + t * dy);
                intersection2 = Vector2.NaN;
                if (Math.Round(PointOnArc2D(intersection1.ToVector3(), arc.Center, arc.Radius, arc.StartAngle, arc.EndAngle, 0.0), 3) != 0)
                {
                    intersection1 = Vector2.NaN;
                    return 0;
                }
                return 1;
            }

            // Two roots. For example, Start (−10,0), End (10,0), centre (0,0) and r 5 give A =
            // 400, B = −400 and C = 75. Then det = 40000, t1 = 0.75 gives (5,0), and t2 = 0.25
            // gives (−5,0).
            double t1 = (float)((-B + Math.Sqrt(det)) / (2 * A));
            double t2 = (float)((-B - Math.Sqrt(det)) / (2 * A));

            intersection1 = new Vector2(line.StartPoint.X + t1 * dx, line.StartPoint.Y + t1 * dy);
            intersection2 = new Vector2(line.StartPoint.X + t2 * dx, line.StartPoint.Y + t2 * dy);

            //check on arc
            if (Math.Round(PointOnArc2D(intersection1.ToVector3(), arc.Center, arc.Radius, arc.StartAngle, arc.EndAngle, 0.0), 3) != 0)
            {
                // The arc test rounds PointOnArc2D to three decimals. A candidate outside the
                // arc's span becomes NaN.
                intersection1 = Vector2.NaN;
            }
            if (Math.Round(PointOnArc2D(intersection2.ToVector3(), arc.Center, arc.Radius, arc.StartAngle, arc.EndAngle, 0.0), 3) != 0)
            {
                intersection2 = Vector2.NaN;
            }

            // The segment test runs only if a point survived the arc test. Each surviving point
            // must have PointOnLine2D within 0.001 of zero, which rejects hits on the line's
            // extension beyond Start or End.
            if (double.IsNaN(intersection1.X) && double.IsNaN(intersection2.X))
            {
                return 0;
            }
            else
            {
                //check on line
                if (!IsZero(PointOnLine2D(intersection1.ToVector3(), line.StartPoint, line.EndPoint), 0.001))
                {
                    intersection1 = Vector2.NaN;
                }
                if (!IsZero(PointOnLine2D(intersection2.ToVector3(), line.StartPoint, line.EndPoint), 0.001))
                {
                    intersection2 = Vector2.NaN;
                }
                if (double.IsNaN(intersection1.X) && double.IsNaN(intersection2.X))
                {
                    return 0;
                }
                if (!double.IsNaN(intersection1.X) && !double.IsNaN(intersection2.X))
                {
                    return 2;
                }
                else
                {
                    // Same shift as in the arc methods, so a single intersection is always
                    // returned in intersection1.
                    if (double.IsNaN(intersection1.X) && !double.IsNaN(intersection2.X))
                    {
                        intersection1 = intersection2;
                        intersection2 = Vector2.NaN;
                    }
                    return 1;
                }
            }
        }
    }
}
