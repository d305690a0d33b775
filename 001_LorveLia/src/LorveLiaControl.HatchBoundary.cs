/*
 * Builds hatch boundary paths from a list of drawing entities and appends them to the hatch's
 * BoundaryPaths. Each closed shape (closed polyline, closed spline, circle or full ellipse)
 * becomes a path of its own. Open pieces are exploded or approximated into segments and gathered
 * into one shared list. After the loop, all gathered segments are joined into a single closed
 * lightweight polyline that forms one more path. The outermost flag swaps External for Outermost
 * on every path the call creates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Concurrent;
using LorveLia.Entities;
using LorveLia.Tables;
using LorveLia.Blocks;
using LorveLia.Objects;


namespace LorveLia
{
    public partial class LorveLiaControl : UserControl
    {
        #region hatch fill
        /// Calculates the hatch boundaries.
        private void DefineBoundary(Hatch hatch, List<EntityObject> Boundary, bool outermost = false)
        {
            // Sets the static, shared MathHelper tolerance from the drawing's linear unit
            // precision before any geometry is built, so it also affects other MathHelper callers;
            // for example, LUprec 4 gives 10^-4 = 0.0001.
            MathHelper.Epsilon = Math.Pow(10, -myDXF.DXF.DrawingVariables.LUprec);
            // Collects every open piece from all entities; these are merged into one path after
            // the loop, not one path per entity.
            List<EntityObject> edges = new List<EntityObject>();

            foreach (EntityObject ent in Boundary)
            {
                List<EntityObject> edge = new List<EntityObject>();

                switch (ent.Type)
                {
                    case EntityType.LightWeightPolyline:
                        LwPolyline pol = (LwPolyline)ent;
                        if (pol.IsClosed)
                        {
                            // The entity itself is placed in the path here, not a clone as in the
                            // circle and ellipse cases.
                            edge = new List<EntityObject> { ent };
                            var p = new HatchBoundaryPath(edge)
                            {
                                PathType = HatchBoundaryPathTypeFlags.External | HatchBoundaryPathTypeFlags.Polyline | HatchBoundaryPathTypeFlags.Derived
                            };
                            // Outermost replaces External while keeping the Polyline and Derived
                            // flags.
                            if (outermost)
                                p.PathType = HatchBoundaryPathTypeFlags.Polyline | HatchBoundaryPathTypeFlags.Derived | HatchBoundaryPathTypeFlags.Outermost;
                            hatch.BoundaryPaths.Add(p);
                        }
                        else
                            edges.AddRange(pol.Explode());
                        break;
                    case EntityType.Polyline:
                        Polyline polyline = (Polyline)ent;
                        if (polyline.IsClosed)
                        {
                            // Copies only X, Y and bulge per vertex into a lightweight polyline;
                            // any other vertex data, such as Z, is dropped.
                            List<LwPolylineVertex> vertexes = new List<LwPolylineVertex>();
                            foreach (PolylineVertex v in polyline.Vertexes)
                            {
                                vertexes.Add(new LwPolylineVertex(v.Position.X, v.Position.Y));
                                vertexes[vertexes.Count - 1].Bulge = v.Bulge;
                            }

                            LwPolyline poly = new LwPolyline();
                            poly.Vertexes = vertexes;
                            poly.IsClosed = true;
                            edge = new List<EntityObject> { poly };
                            var p = new HatchBoundaryPath(edge)
                            {
                                PathType = HatchBoundaryPathTypeFlags.External | HatchBoundaryPathTypeFlags.Polyline | HatchBoundaryPathTypeFlags.Derived
                            };
                            if (outermost)
                                p.PathType = HatchBoundaryPathTypeFlags.Polyline | HatchBoundaryPathTypeFlags.Derived | HatchBoundaryPathTypeFlags.Outermost;
                            hatch.BoundaryPaths.Add(p);
                        }
                        else
                            edges.AddRange(polyline.Explode());
                        break;
                    case EntityType.Spline:
                        Spline spline = (Spline)ent;
                        if (spline.IsClosed)
                        {
                            edge = new List<EntityObject> { ent };
                            var p = new HatchBoundaryPath(edge)
                            {
                                PathType = HatchBoundaryPathTypeFlags.External | HatchBoundaryPathTypeFlags.Derived
                            };
                            if (outermost)
                                p.PathType = HatchBoundaryPathTypeFlags.Derived | HatchBoundaryPathTypeFlags.Outermost;
                            hatch.BoundaryPaths.Add(p);
                        }
                        else
                        {
                            // Sample count is CtrlPointTolerance / FitTolerance / 10, truncated;
                            // for example, 1.0 / 0.001 / 10 gives 100. A fit tolerance of zero or
                            // less gives 0.
                            int numberOfPoints = ((Spline)ent).FitTolerance > 0 ? (int)(((Spline)ent).CtrlPointTolerance / ((Spline)ent).FitTolerance / 10.0) : 0;
                            // A quotient below 1, or a non-positive fit tolerance, falls back to
                            // 100 points.
                            if (numberOfPoints == 0)
                                numberOfPoints = 100;
                            // The open spline is sampled into a polyline and exploded, so only
                            // straight or arc segments reach the shared list.
                            edges.AddRange(((Spline)ent).ToPolyline(numberOfPoints).Explode());
                        }
                        break;
                    case EntityType.Circle:
                        // A circle is always closed, so it always becomes its own path, with no
                        // open branch.
                        edge = new List<EntityObject> { ent.Clone() };
                        HatchBoundaryPath circlePath = new HatchBoundaryPath(edge)
                        {
                            PathType = HatchBoundaryPathTypeFlags.External | HatchBoundaryPathTypeFlags.Derived
                        };
                        if (outermost)
                            circlePath.PathType = HatchBoundaryPathTypeFlags.Derived | HatchBoundaryPathTypeFlags.Outermost;
                        hatch.BoundaryPaths.Add(circlePath);
                        break;
                    case EntityType.Ellipse:
                        edge = new List<EntityObject>();
                        if (((Ellipse)ent).IsFullEllipse)
                        {
                            edge.Add(ent.Clone());
                            var p = new HatchBoundaryPath(edge)
                            {
                                PathType = HatchBoundaryPathTypeFlags.External | HatchBoundaryPathTypeFlags.Derived
                            };
                            if (outermost)
                                p.PathType = HatchBoundaryPathTypeFlags.Derived | HatchBoundaryPathTypeFlags.Outermost;
                            hatch.BoundaryPaths.Add(p);
                        }
                        else
                            edges.AddRange(MathHelper.ToLineEntities(ent.Clone(), 20));
                        break;
                    case EntityType.Line:
                        edges.Add(ent.Clone());
                        break;
                    case EntityType.Arc:
                        edges.Add(ent.Clone());
                        break;
                    // Any other entity type is cloned into the shared list unchanged and is left
                    // to the polyline constructor below to join.
                    default:
                        edges.Add(ent.Clone());
                        break;
                }
            }

            // When every entity was closed, the list is empty and no merged path is added.
            if (edges.Count > 0)
            {
                LwPolyline convert = new LwPolyline(edges, true, 100);
                // Forces the joined result closed so the hatch boundary forms a closed loop.
                convert.IsClosed = true;
                List<EntityObject> polygon = new List<EntityObject> { convert };
                var p = new HatchBoundaryPath(polygon)
                {
                    PathType = HatchBoundaryPathTypeFlags.External | HatchBoundaryPathTypeFlags.Polyline | HatchBoundaryPathTypeFlags.Derived
                };
                if (outermost)
                    p.PathType = HatchBoundaryPathTypeFlags.Polyline | HatchBoundaryPathTypeFlags.Derived | HatchBoundaryPathTypeFlags.Outermost;
                hatch.BoundaryPaths.Add(p);
            }
        }
        #endregion
    }
}
