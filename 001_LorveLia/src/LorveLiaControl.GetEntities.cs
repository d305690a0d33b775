/*
 * Implements window selection for the control: given two corner points, it walks the entities
 * referenced by the document's active layout and returns those lying wholly inside the rectangle
 * the points span. An entity is considered only when it and its layer are visible and its layer is
 * neither frozen nor locked. Each handled type is reduced to test points: corners, reference
 * points, extension bounds or vertices of a polyline approximation. The entity is added only if
 * every required point passes MathHelper.PointInRectangle. The document's Modified flag is
 * captured before the scan and written back after it, and a null document yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using LorveLia.Blocks;
using LorveLia.Collections;
using LorveLia.Entities;
using LorveLia.IO;
using LorveLia.Objects;
using EntityObject = LorveLia.Entities.EntityObject;
using Image = LorveLia.Entities.Image;
using Point = LorveLia.Entities.Point;
using Region = LorveLia.Entities.Region;

namespace LorveLia
{
    public partial class LorveLiaControl : UserControl
    {
        #region Public members

        #region Methods

        /// <summary>
        /// Retorna a list of entites in the current space.
        /// </summary>
        public List<EntityObject> GetEntities(Vector2 StartPoint, Vector2 EndPoint)
        {
            // Result list, filled in the order the layout's references are returned. Each entity
            // is visited once and added at most once, and nothing is removed after it is added.
            List<EntityObject> entities = new List<EntityObject>();

            // Snapshot of the Modified flag taken before any entity is read, so it can be written
            // back at the end. It is false when there is no document, but then the write-back is
            // skipped as well.
            bool modified = m_DXFdoc != null && m_DXFdoc.Modified;

            // With no document loaded the whole scan is skipped and the new empty list is
            // returned.
            if (m_DXFdoc != null)
            {
                foreach (Layout l in m_DXFdoc.Layouts)
                {
                    // Only layouts whose Name equals ActiveLayout are scanned. Entities of other
                    // layouts are never candidates, even if they fall inside the window.
                    if ((l.Name == m_DXFdoc.ActiveLayout))
                    {
                        // GetReferences supplies the objects tied to this layout. The foreach
                        // below casts each one to EntityObject, so a reference of another type
                        // would throw InvalidCastException rather than be skipped.
                        List<DxfObject> L = m_DXFdoc.Layouts.GetReferences(l);

                        foreach (EntityObject e in L)
                        {
                            // Hidden entities, and entities on hidden, frozen or locked layers,
                            // are excluded before any geometry is computed. An entity on a locked
                            // layer can therefore never be window-selected.
                            if (e.IsVisible && !e.Layer.IsFrozen && e.Layer.IsVisible && !e.Layer.IsLocked)
                            {
                                // Each case turns the entity into test points and adds it only
                                // when all of them are inside. Types with no case, or with an
                                // empty case, are left out without any error.
                                switch (e.Type)
                                {
                                    case EntityType.Arc:
                                        // The arc is approximated by a polyline with 4 as the
                                        // precision argument, and only its vertices are tested.
                                        // That argument therefore decides how closely the check
                                        // follows the curve between its end points.
                                        List<LwPolylineVertex> arcVertexList = ((Arc)e).ToPolyline(4).Vertexes;
                                        // Starts true and becomes false at the first vertex found
                                        // outside. An empty vertex list leaves it true, and the
                                        // arc is then selected.
                                        bool isArcVertexInside = true;

                                        for (int i = 0; i < arcVertexList.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(arcVertexList[i].Position, StartPoint, EndPoint))
                                            {
                                                isArcVertexInside = false;
                                                // One outside point settles the result, so the
                                                // remaining vertices are not tested.
                                                break;
                                            }

                                        }


                                        // Reached with the flag still true only when every sampled
                                        // vertex passed the rectangle test.
                                        if (isArcVertexInside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Attribute:
                                        // Not supported.
                                        break;
                                    case EntityType.AttributeDefinition:
                                        // Uses the bounding extension corners, flattened to 2D by
                                        // ToVector2. Both the minimum and the maximum corner must
                                        // be inside.
                                        if (MathHelper.PointInRectangle(((AttributeDefinition)e).MinExtension.ToVector2(), StartPoint, EndPoint) &&
                                                     MathHelper.PointInRectangle(((AttributeDefinition)e).MaxExtension.ToVector2(), StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.Circle:
                                        // Same rule as the arc: the circle's polyline
                                        // approximation at precision 4, with every vertex inside.
                                        List<LwPolylineVertex> cVertexList = ((Circle)e).ToPolyline(4).Vertexes;
                                        bool isCVertexInside = true;

                                        for (int i = 0; i < cVertexList.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(cVertexList[i].Position, StartPoint, EndPoint))
                                            {
                                                isCVertexInside = false;
                                                break;
                                            }
                                        }


                                        // An empty approximation would also leave this true and
                                        // select the circle.
                                        if (isCVertexInside)
                                        {
                                            entities.Add(e);
                                        }

                                        break;
                                    case EntityType.AcadTable:
                                        // A table is tested by its insertion Position alone. A
                                        // table whose origin is inside is selected even if its
                                        // cells reach past the window.
                                        if (MathHelper.PointInRectangle(((AcadTable)e).Position.ToVector2(), StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.Dimension:
                                        // Dimensions are reduced to up to two point pairs. The
                                        // subclass cast in each case is chosen by DimensionType,
                                        // so it relies on that value matching the object's actual
                                        // class.
                                        Dimension d = (Dimension)e;

                                        // NaN marks a point that was never set. Ordinate and any
                                        // type without a case keep both pairs NaN, so the pair
                                        // tests below are skipped for them.
                                        Vector2 refPoint1 = Vector2.NaN;
                                        Vector2 refPoint2 = Vector2.NaN;
                                        Vector2 refPoint3 = Vector2.NaN;
                                        Vector2 refPoint4 = Vector2.NaN;

                                        switch (d.DimensionType)
                                        {
                                            case DimensionType.Linear:
                                                refPoint1 = ((LinearDimension)e).FirstReferencePoint;
                                                refPoint2 = ((LinearDimension)e).SecondReferencePoint;
                                                break;
                                            case DimensionType.Aligned:
                                                refPoint1 = ((AlignedDimension)e).FirstReferencePoint;
                                                refPoint2 = ((AlignedDimension)e).SecondReferencePoint;
                                                break;
                                            case DimensionType.Diameter:
                                                // The diameter dimension pairs its 3D definition
                                                // point, flattened to 2D, with its reference point.
                                                refPoint1 = ((DiametricDimension)e).DefinitionPoint.ToVector2();
                                                refPoint2 = ((DiametricDimension)e).ReferencePoint;
                                                break;
                                            case DimensionType.Angular3Point:
                                                refPoint1 = ((Angular3PointDimension)e).StartPoint;
                                                refPoint2 = ((Angular3PointDimension)e).EndPoint;
                                                break;
                                            case DimensionType.Angular:
                                                // The two-line angular dimension is the only type
                                                // that fills the second pair, with one pair per
                                                // line.
                                                refPoint1 = ((Angular2LineDimension)e).StartFirstLine;
                                                refPoint2 = ((Angular2LineDimension)e).EndFirstLine;
                                                refPoint3 = ((Angular2LineDimension)e).StartSecondLine;
                                                refPoint4 = ((Angular2LineDimension)e).EndSecondLine;
                                                break;
                                            case DimensionType.Radius:
                                                refPoint1 = ((RadialDimension)e).CenterPoint;
                                                refPoint2 = ((RadialDimension)e).ReferencePoint;
                                                break;
                                            default:
                                                break;
                                        }

                                        // Only X is checked for NaN because every case assigns
                                        // both points of a pair together.
                                        if (!double.IsNaN(refPoint1.X))
                                        {
                                            // Both points of the first pair inside are enough. The
                                            // break leaves the type switch at once, so the entity
                                            // is added only once and the later checks are skipped.
                                            if (MathHelper.PointInRectangle(refPoint1, StartPoint, EndPoint) && MathHelper.PointInRectangle(refPoint2, StartPoint, EndPoint))
                                            {
                                                entities.Add(e);
                                                break;
                                            }
                                        }
                                        // Reached only when the first pair failed or was unset.
                                        // For an angular dimension the second line alone can
                                        // qualify it. For example, a second line from (1,1) to
                                        // (3,2) inside a window from (0,0) to (5,5) adds it even
                                        // if the first line reaches outside.
                                        if (!double.IsNaN(refPoint3.X))
                                        {
                                            if (MathHelper.PointInRectangle(refPoint3, StartPoint, EndPoint) && MathHelper.PointInRectangle(refPoint4, StartPoint, EndPoint))
                                            {
                                                entities.Add(e);
                                                break;
                                            }
                                        }
                                        // Ordinate dimensions have no reference pair here.
                                        // Instead, the lines of the dimension's block, looked up
                                        // by name in the document's block table, are tested.
                                        if (d.DimensionType == DimensionType.Ordinate)
                                        {
                                            foreach (EntityObject ent in this.m_DXFdoc.Blocks[d.Block.Name].Entities)
                                            {
                                                if (ent.Type == EntityType.Line)
                                                {
                                                    // A single block line with both ends inside is
                                                    // enough to add the dimension. Other entity types in
                                                    // the block are ignored.
                                                    if (MathHelper.PointInRectangle(((Line)ent).StartPoint.ToVector2(), StartPoint, EndPoint) && MathHelper.PointInRectangle(((Line)ent).EndPoint.ToVector2(), StartPoint, EndPoint))
                                                    {
                                                        entities.Add(e);
                                                        // Leaves only the block loop, so at most one Add
                                                        // happens per dimension. The outer break follows.
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        break;
                                    // Helix has no geometry test and is never selected. The same
                                    // holds for Body, Surface and Tolerance below.
                                    case EntityType.Helix:
                                        break;
                                    case EntityType.Ellipse:
                                        // Ellipses are sampled with 10 as the precision argument
                                        // rather than 4, and all sampled vertices must be inside.
                                        List<LwPolylineVertex> eVertexList = ((Ellipse)e).ToPolyline(10).Vertexes;
                                        bool isEVertexInside = true;

                                        for (int i = 0; i < eVertexList.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(eVertexList[i].Position, StartPoint, EndPoint))
                                            {
                                                isEVertexInside = false;
                                                break;
                                            }
                                        }


                                        if (isEVertexInside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Face3D:
                                        // All four corners must be inside. They are flattened to
                                        // 2D, so Z plays no part in the test.
                                        if (MathHelper.PointInRectangle(((Face3D)e).FirstVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Face3D)e).SecondVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Face3D)e).ThirdVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Face3D)e).FourthVertex.ToVector2(), StartPoint, EndPoint))
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Hatch:
                                        // A single flag covers the whole hatch. Every tested edge
                                        // of every boundary path must be inside, and once any edge
                                        // fails the flag stays false. A hatch with no paths, or
                                        // whose paths have no edges, is selected.
                                        bool isHatchInside = true;
                                        foreach (HatchBoundaryPath path in ((Hatch)e).BoundaryPaths)
                                        {
                                            // Paths with no edges are skipped rather than failing
                                            // the hatch.
                                            if (path.Edges.Count > 0)
                                            {
                                                foreach (HatchBoundaryPath.Edge ed in path.Edges)
                                                {
                                                    // Each edge is converted by ConvertTo and cast
                                                    // according to EdgeType, so the cast depends on the
                                                    // edge's type matching what ConvertTo returns.
                                                    switch (ed.Type)
                                                    {
                                                        case HatchBoundaryPath.EdgeType.Polyline:
                                                            // Polyline edges test their converted vertices. The
                                                            // break ends only this vertex loop: later edges are
                                                            // still visited, though the flag can no longer
                                                            // return to true.
                                                            for (int i = 0; i < ((LwPolyline)ed.ConvertTo()).Vertexes.Count; i++)
                                                            {
                                                                if (!MathHelper.PointInRectangle(((LwPolyline)ed.ConvertTo()).Vertexes[i].Position, StartPoint, EndPoint))
                                                                {
                                                                    isHatchInside = false;
                                                                    break;
                                                                }
                                                            }

                                                            break;
                                                        case HatchBoundaryPath.EdgeType.Line:
                                                            // Line edges test both end points with no early
                                                            // exit. Either end outside clears the flag.
                                                            if (!MathHelper.PointInRectangle(((Line)ed.ConvertTo()).StartPoint.ToVector2(), StartPoint, EndPoint))
                                                            {
                                                                isHatchInside = false;
                                                            }
                                                            if (!MathHelper.PointInRectangle(((Line)ed.ConvertTo()).EndPoint.ToVector2(), StartPoint, EndPoint))
                                                            {
                                                                isHatchInside = false;
                                                            }
                                                            break;
                                                        case HatchBoundaryPath.EdgeType.Arc:

                                                            // Arc edges are sampled at precision 10, finer than
                                                            // the standalone arc case above.
                                                            List<LwPolylineVertex> vertexList = ((Arc)ed.ConvertTo()).ToPolyline(10).Vertexes;

                                                            for (int i = 0; i < vertexList.Count; i++)
                                                            {
                                                                if (!MathHelper.PointInRectangle(vertexList[i].Position, StartPoint, EndPoint))
                                                                {
                                                                    isHatchInside = false;
                                                                    break;
                                                                }
                                                            }

                                                            break;
                                                        case HatchBoundaryPath.EdgeType.Ellipse:

                                                            List<LwPolylineVertex> hVertexList = ((Ellipse)ed.ConvertTo()).ToPolyline(10).Vertexes;

                                                            for (int i = 0; i < hVertexList.Count; i++)
                                                            {
                                                                if (!MathHelper.PointInRectangle(hVertexList[i].Position, StartPoint, EndPoint))
                                                                {
                                                                    isHatchInside = false;
                                                                    break;
                                                                }
                                                            }
                                                            break;
                                                        case HatchBoundaryPath.EdgeType.Spline:

                                                            // Spline edges use the finest sampling in this
                                                            // method, 100. Their 3D vertex positions are
                                                            // flattened to 2D before the test.
                                                            List<PolylineVertex> splineVertexList = ((Spline)ed.ConvertTo()).ToPolyline(100).Vertexes;

                                                            for (int i = 0; i < splineVertexList.Count; i++)
                                                            {
                                                                if (!MathHelper.PointInRectangle(splineVertexList[i].Position.ToVector2(), StartPoint, EndPoint))
                                                                {
                                                                    isHatchInside = false;
                                                                    break;
                                                                }
                                                            }
                                                            break;
                                                        // Edge types without a case add no test, so they
                                                        // cannot cause the hatch to be rejected.
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        if (isHatchInside)
                                        {
                                            entities.Add(e);

                                        }
                                        break;
                                    case EntityType.Image:
                                        // An image is tested by its four corners: Position, plus
                                        // Width along X and Height along Y. With Position (10,5),
                                        // Width 4 and Height 2, the corners before rotation are
                                        // (10,5), (14,7), (10,7) and (14,5).
                                        Image img = (Image)e;
                                        Vector3 iP1 = img.Position;
                                        // The derived corners are built with Z set to 0, so the
                                        // rotation below acts in the XY plane.
                                        Vector3 iP2 = new Vector3(img.Position.X + img.Width, img.Position.Y + img.Height, 0.0);
                                        Vector3 iP3 = new Vector3(img.Position.X, img.Position.Y + img.Height, 0.0);
                                        Vector3 iP4 = new Vector3(img.Position.X + img.Width, img.Position.Y, 0.0);

                                        // A non-zero Rotation, in degrees, turns the rectangle
                                        // about Position. Each corner is moved so that Position
                                        // sits at the origin, rotated about Z, then moved back.
                                        // Because iP1 equals Position, it returns unchanged.
                                        if (img.Rotation != 0.0)
                                        {
                                            // The subtract and add are skipped when Position is
                                            // zero, where they would change nothing.
                                            if (img.Position != Vector3.Zero)
                                                iP1 -= img.Position;
                                            // Rotation times DegToRad converts degrees to the
                                            // radians passed to Matrix.RotationZ; for example, 90
                                            // becomes about 1.5708.
                                            iP1 = Matrix.RotationZ(img.Rotation * MathHelper.DegToRad) * iP1;
                                            if (img.Position != Vector3.Zero)
                                                iP1 += img.Position;

                                            if (img.Position != Vector3.Zero)
                                                iP2 -= img.Position;
                                            iP2 = Matrix.RotationZ(img.Rotation * MathHelper.DegToRad) * iP2;
                                            if (img.Position != Vector3.Zero)
                                                iP2 += img.Position;

                                            if (img.Position != Vector3.Zero)
                                                iP3 -= img.Position;
                                            iP3 = Matrix.RotationZ(img.Rotation * MathHelper.DegToRad) * iP3;
                                            if (img.Position != Vector3.Zero)
                                                iP3 += img.Position;

                                            if (img.Position != Vector3.Zero)
                                                iP4 -= img.Position;
                                            iP4 = Matrix.RotationZ(img.Rotation * MathHelper.DegToRad) * iP4;
                                            if (img.Position != Vector3.Zero)
                                                iP4 += img.Position;
                                        }


                                        // All four corners, rotated or not, must be inside.
                                        if (MathHelper.PointInRectangle(iP1.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(iP2.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(iP3.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(iP4.ToVector2(), StartPoint, EndPoint))
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Ole2Frame:

                                        Ole2Frame ole = (Ole2Frame)e;
                                        // An OLE frame keeps two opposite corners, and the other
                                        // two are built by swapping their Y values, so the frame
                                        // is treated as an axis-aligned rectangle. Start (0,0) and
                                        // End (6,3) give the extra corners (0,3) and (6,0).
                                        Vector3 oP1 = new Vector3(ole.StartPoint.X, ole.EndPoint.Y, 0);
                                        Vector3 oP2 = new Vector3(ole.EndPoint.X, ole.StartPoint.Y, 0);
                                        Vector3 oP3 = ole.StartPoint;
                                        Vector3 oP4 = ole.EndPoint;

                                        if (MathHelper.PointInRectangle(oP1.ToVector2(), StartPoint, EndPoint) &&
                                                             MathHelper.PointInRectangle(oP2.ToVector2(), StartPoint, EndPoint) &&
                                                             MathHelper.PointInRectangle(oP3.ToVector2(), StartPoint, EndPoint) &&
                                                             MathHelper.PointInRectangle(oP4.ToVector2(), StartPoint, EndPoint))
                                        {
                                            entities.Add(e);
                                        }
                                        break;

                                    case EntityType.Insert:
                                        // A block reference is tested by its extension corners, so
                                        // the bounds of the inserted geometry must lie wholly
                                        // inside.
                                        if (MathHelper.PointInRectangle(((Insert)e).MinExtension.ToVector2(), StartPoint, EndPoint) && MathHelper.PointInRectangle(((Insert)e).MaxExtension.ToVector2(), StartPoint, EndPoint))
                                            entities.Add(e);

                                        break;
                                    case EntityType.Leader:
                                        // A leader needs all its vertexes inside and, when it has
                                        // a hook line, the far end of that hook too.
                                        bool isLVertexinside = true;

                                        for (int i = 0; i < ((Leader)e).Vertexes.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(((Leader)e).Vertexes[i], StartPoint, EndPoint))
                                            {
                                                isLVertexinside = false;
                                                break;
                                            }
                                        }

                                        if (((Leader)e).HasHookline)
                                        {
                                            // The hook end lies along +X from Hook, at a distance
                                            // of (ArrowSize + ExtLineExtend) multiplied by
                                            // TextHeight. With 0.5, 0.5 and 2, the offset is 2
                                            // units.
                                            Vector3 p = ((Leader)e).Hook.ToVector3() + new Vector3((((Leader)e).Style.ArrowSize + ((Leader)e).Style.ExtLineExtend) * ((Leader)e).Style.TextHeight, 0, 0);
                                            // The offset point is passed through _PointTransform
                                            // together with the leader's Normal before it is
                                            // tested.
                                            p = _PointTransform(p, ((Leader)e).Normal);
                                            if (!MathHelper.PointInRectangle(p.ToVector2(), StartPoint, EndPoint))
                                            {
                                                isLVertexinside = false;
                                                // This break leaves the type switch and so skips the
                                                // Add below, with the same result as clearing the
                                                // flag and falling through.
                                                break;
                                            }
                                        }

                                        if (isLVertexinside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.LightWeightPolyline:
                                        bool isLWPVertexInside = true;

                                        // Only the stored vertex positions are tested. Bulge arcs
                                        // between vertices are not sampled.
                                        for (int i = 0; i < ((LwPolyline)e).Vertexes.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(((LwPolyline)e).Vertexes[i].Position, StartPoint, EndPoint))
                                            {
                                                isLWPVertexInside = false;
                                                break;
                                            }
                                        }

                                        if (isLWPVertexInside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Line:
                                        // A line needs both its start and end point inside, with Z
                                        // dropped.
                                        if (MathHelper.PointInRectangle(((Line)e).StartPoint.ToVector2(), StartPoint, EndPoint) && MathHelper.PointInRectangle(((Line)e).EndPoint.ToVector2(), StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.Mesh:

                                        Mesh mesh = (Mesh)e;

                                        // Every vertex referenced by any face must be inside. An
                                        // empty face list leaves the flag true.
                                        bool isMVertexInside = true;


                                        // The break in the inner loop ends only the current face.
                                        // The remaining faces are still scanned, though the flag
                                        // stays false.
                                        for (int j = 0; j < mesh.Faces.Count; j++)
                                        {
                                            int[] face = new int[mesh.Faces[j].Length];

                                            for (int i = 0; i < face.Length; i++)
                                            {
                                                face[i] = mesh.Faces[j][i];
                                                // Mesh face entries are used as zero-based positions
                                                // into Vertexes after any sign is dropped with
                                                // Math.Abs.
                                                int g = Math.Abs(mesh.Faces[j][i]);
                                                Vector2 p = new Vector2(mesh.Vertexes[g].X, mesh.Vertexes[g].Y);

                                                if (!MathHelper.PointInRectangle(p, StartPoint, EndPoint))
                                                {
                                                    isMVertexInside = false;
                                                    break;
                                                }

                                            }
                                        }


                                        if (isMVertexInside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.MLine:
                                        bool isMLVertexinside = true;

                                        for (int i = 0; i < ((MLine)e).Vertexes.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(((MLine)e).Vertexes[i].Location, StartPoint, EndPoint))
                                            {
                                                isMLVertexinside = false;
                                                break;
                                            }
                                        }


                                        if (isMLVertexinside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.MText:
                                        if (MathHelper.PointInRectangle(((MText)e).MinExtension, StartPoint, EndPoint) && MathHelper.PointInRectangle(((MText)e).MaxExtension, StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.Point:
                                        if (MathHelper.PointInRectangle(((Point)e).Position.ToVector2(), StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.PolyfaceMesh:

                                        PolyfaceMesh poly = (PolyfaceMesh)e;

                                        bool isPMVertexInside = true;

                                        // Same face-by-face rule as the mesh case, including that
                                        // the inner break leaves later faces to be scanned.
                                        for (int j = 0; j < poly.Faces.Count; j++)
                                        {
                                            for (int i = 0; i < poly.Faces[j].VertexIndexes.Count; i++)
                                            {
                                                // Polyface vertex indexes are one-based and may be
                                                // negative, so the sign is dropped and one is
                                                // subtracted. For example, index -3 reads
                                                // Vertexes[2].
                                                int k = Math.Abs(poly.Faces[j].VertexIndexes[i]) - 1;
                                                Vector2 v = new Vector2(poly.Vertexes[k].Location.X, poly.Vertexes[k].Location.Y);

                                                if (!MathHelper.PointInRectangle(v, StartPoint, EndPoint))
                                                {
                                                    isPMVertexInside = false;
                                                    break;
                                                }
                                            }
                                        }


                                        if (isPMVertexInside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Polyline:
                                        bool isPVertexInside = true;

                                        // Every vertex position, flattened to X and Y, must be
                                        // inside.
                                        for (int i = 0; i < ((Polyline)e).Vertexes.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(((Polyline)e).Vertexes[i].Position.ToVector2(), StartPoint, EndPoint))
                                            {
                                                isPVertexInside = false;
                                                break;
                                            }
                                        }


                                        if (isPVertexInside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Ray:
                                        // A ray is unbounded, so only its origin is tested. A ray
                                        // that starts inside the window is selected wherever it
                                        // points.
                                        if (MathHelper.PointInRectangle(new Vector2(((Ray)e).Origin.X, ((Ray)e).Origin.Y), StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.Region:
                                        // Regions, like 3D solids below, are tested by their
                                        // minimum and maximum extension corners.
                                        if (MathHelper.PointInRectangle(((Region)e).MinExtension.ToVector2(), StartPoint, EndPoint) && MathHelper.PointInRectangle(((Region)e).MaxExtension.ToVector2(), StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.Body:
                                        break;
                                    case EntityType.Surface:
                                        break;
                                    case EntityType.Solid3D:
                                        if (MathHelper.PointInRectangle(((Solid3D)e).MinExtension.ToVector2(), StartPoint, EndPoint) && MathHelper.PointInRectangle(((Solid3D)e).MaxExtension.ToVector2(), StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.Solid:
                                        // A solid needs all four of its vertices inside.
                                        if (MathHelper.PointInRectangle(((Solid)e).FirstVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Solid)e).SecondVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Solid)e).ThirdVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Solid)e).FourthVertex.ToVector2(), StartPoint, EndPoint))
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Spline:
                                        bool isSVertexInside = true;

                                        // The spline is sampled through its polyline approximation
                                        // at precision 10, and only the X and Y of each position
                                        // are tested.
                                        List<PolylineVertex> polyLineVertex = ((Spline)e).ToPolyline(10).Vertexes;

                                        for (int i = 0; i < polyLineVertex.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(new Vector2(polyLineVertex[i].Position.X, polyLineVertex[i].Position.Y), StartPoint, EndPoint))
                                            {
                                                isSVertexInside = false;
                                                break;
                                            }
                                        }
                                        if (isSVertexInside)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Text:
                                        // Text extensions are used directly as 2D points, and both
                                        // must be inside.
                                        if (MathHelper.PointInRectangle(((Text)e).MinExtension, StartPoint, EndPoint) && MathHelper.PointInRectangle(((Text)e).MaxExtension, StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                    case EntityType.Tolerance:
                                        break;
                                    case EntityType.Trace:
                                        // A trace, like a solid, needs all four vertices inside.
                                        if (MathHelper.PointInRectangle(((Trace)e).FirstVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Trace)e).SecondVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Trace)e).ThirdVertex.ToVector2(), StartPoint, EndPoint) &&
                                            MathHelper.PointInRectangle(((Trace)e).FourthVertex.ToVector2(), StartPoint, EndPoint))
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.Underlay:
                                        // An underlay's size comes from a PNG in the temp folder
                                        // whose name is built from "tmppdfpng", the entity Handle
                                        // and ".png". Without that file the underlay is never
                                        // selected.
                                        Underlay u = (Underlay)e;
                                        Vector3 uP1 = u.Position;
                                        string tmpFile = Path.GetTempPath() + "tmppdfpng" + u.Handle + ".png";
                                        if (File.Exists(tmpFile))
                                        {
                                            // The bitmap is loaded only to read its pixel size and
                                            // resolution, and it is disposed before the rectangle
                                            // test.
                                            Bitmap bmp = new Bitmap(tmpFile);
                                            double width = 0;
                                            double height = 0;

                                            // Width in drawing units is the pixel count divided by
                                            // the horizontal DPI, times the X scale. For example,
                                            // 1200 px at 300 DPI with scale 2 gives 8. A zero
                                            // resolution leaves the size at 0, which collapses the
                                            // rectangle onto Position.
                                            if (0 != bmp.HorizontalResolution)
                                                width = (double)bmp.Width / bmp.HorizontalResolution * u.Scale.X;

                                            if (0 != bmp.VerticalResolution)
                                                height = (double)bmp.Height / bmp.VerticalResolution * u.Scale.Y;

                                            // Corners run from Position to lower right, upper
                                            // right and upper left, all with Z set to 0.
                                            Vector3 uP2 = new Vector3(u.Position.X + width, u.Position.Y, 0);
                                            Vector3 uP3 = new Vector3(u.Position.X + width, u.Position.Y + height, 0.0);
                                            Vector3 uP4 = new Vector3(u.Position.X, u.Position.Y + height, 0.0);

                                            // Same rotate-about-Position steps as the image case,
                                            // with Rotation given in degrees.
                                            if (u.Rotation != 0.0)
                                            {
                                                if (u.Position != Vector3.Zero)
                                                    uP1 -= u.Position;
                                                uP1 = Matrix.RotationZ(u.Rotation * MathHelper.DegToRad) * uP1;
                                                if (u.Position != Vector3.Zero)
                                                    uP1 += u.Position;

                                                if (u.Position != Vector3.Zero)
                                                    uP2 -= u.Position;
                                                uP2 = Matrix.RotationZ(u.Rotation * MathHelper.DegToRad) * uP2;
                                                if (u.Position != Vector3.Zero)
                                                    uP2 += u.Position;

                                                if (u.Position != Vector3.Zero)
                                                    uP3 -= u.Position;
                                                uP3 = Matrix.RotationZ(u.Rotation * MathHelper.DegToRad) * uP3;
                                                if (u.Position != Vector3.Zero)
                                                    uP3 += u.Position;

                                                if (u.Position != Vector3.Zero)
                                                    uP4 -= u.Position;
                                                uP4 = Matrix.RotationZ(u.Rotation * MathHelper.DegToRad) * uP4;
                                                if (u.Position != Vector3.Zero)
                                                    uP4 += u.Position;
                                            }
                                            bmp.Dispose();
                                            if (MathHelper.PointInRectangle(uP1.ToVector2(), StartPoint, EndPoint) &&
                                                    MathHelper.PointInRectangle(uP2.ToVector2(), StartPoint, EndPoint) &&
                                                    MathHelper.PointInRectangle(uP3.ToVector2(), StartPoint, EndPoint) &&
                                                    MathHelper.PointInRectangle(uP4.ToVector2(), StartPoint, EndPoint))
                                            {
                                                entities.Add(e);
                                            }
                                        }
                                        break;
                                    case EntityType.Wipeout:
                                        bool isWipeOut = true;
                                        // A wipeout is tested by its clipping boundary vertexes,
                                        // using X and Y only. An empty boundary leaves the flag
                                        // true.
                                        for (int i = 0; i < ((Wipeout)e).ClippingBoundary.Vertexes.Count; i++)
                                        {
                                            if (!MathHelper.PointInRectangle(new Vector2(((Wipeout)e).ClippingBoundary.Vertexes[i].X, ((Wipeout)e).ClippingBoundary.Vertexes[i].Y), StartPoint, EndPoint))
                                            {
                                                isWipeOut = false;
                                                break;
                                            }
                                        }


                                        if (isWipeOut)
                                        {
                                            entities.Add(e);
                                        }
                                        break;
                                    case EntityType.XLine:
                                        // An XLine is unbounded in both directions, so only its
                                        // origin is tested.
                                        if (MathHelper.PointInRectangle(new Vector2(((XLine)e).Origin.X, ((XLine)e).Origin.Y), StartPoint, EndPoint))
                                            entities.Add(e);
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            // Writes back the Modified flag captured before the scan, so this query leaves that
            // flag as it was even if reading entities changed it.
            if (this.m_DXFdoc != null)
                this.m_DXFdoc.Modified = modified;
            // A new list is returned on each call. Changing the list does not touch the document's
            // collections, but the entities in it are the document's own objects.
            return entities;
        }
        #endregion

        #endregion
    }
}
