/*
 * Adds editing, conversion and file I/O operations to the drawing control, all working on the
 * control's current DxfDocument (m_DXFdoc, reached also through myDXF.DXF). The geometry helpers
 * normalize entity normals, split entities into separate documents, build polar and grid arrays,
 * trace contours, convert entities to light-weight polylines and hatch the area inside an outer
 * contour. Several helpers change shared state for the length of one call and put it back before
 * returning: drawing precision (LUprec), MathHelper.Epsilon, the document's Modified flag and
 * Global.StopBeforeDrawingChangedEvent. ReadDXF replaces the document, raises the read and error
 * events and optionally redraws, while WriteDXF saves the whole document or a single block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorveLia.Blocks;
using LorveLia.Collections;
using LorveLia.Entities;
using LorveLia.Header;
using Microsoft.Win32;
using System.ComponentModel.Design;

namespace LorveLia
{
    public partial class LorveLiaControl : UserControl
    {

       #region Extra Functions( some are not listed in the UI )++++++++++++++++++++++++++++++

        /// <summary>
        /// Fills the region bounded by the outer contour of the given entities with a transparent
        /// hatch, leaving closed inner shapes as holes. With the defaults (20, 140, 180) the two
        /// colours differ, so a gradient hatch is used.
        /// </summary>
        public void ShowFilledAreas(List<EntityObject> entities, short Transparency = 20, short AciColor1 = 140, short AciColor2 = 180)
        {
            // LUprec is lowered to 4 decimals only for contour detection and hatching, and the
            // saved value is restored on every one of the three exits.
            short previousPrec = myDXF.DXF.DrawingVariables.LUprec;
            myDXF.DXF.DrawingVariables.LUprec = 4; // coordinates rounding
            List<EntityObject> contour = MathHelper.ExternalContour(entities);

            if (contour.Count == 0)
            {
                myDXF.DXF.DrawingVariables.LUprec = previousPrec;
                return;
            }

            // A hatch needs a closed boundary, so an open outer contour ends the call without
            // adding anything.
            if(!MathHelper.ClosedLoop(contour))
            {
                myDXF.DXF.DrawingVariables.LUprec = previousPrec;
                return;
            }

            List<EntityObject> others = new List<EntityObject>();
            foreach (EntityObject o in entities)
            {
                if (!contour.Contains(o)) others.Add(o);
            }
            List<EntityObject> holes = new List<EntityObject>();
            // Holes are looked for only when fewer than 50000 entities are left outside the
            // contour. Past that limit the hatch is added with no holes, and only closed polylines
            // from the conversion count as holes.
            if (others.Count < 50000)
            {
                List<LwPolyline> pls = myDXF.EntitiesToLwPolylines(others);
                foreach (LwPolyline pl in pls)
                {
                    if (pl.IsClosed) holes.Add(pl);
                }
            }
            // Different colours give a cylinder gradient between AciColor1 and AciColor2, while
            // equal colours give a plain SOLID hatch in AciColor1.
            if (AciColor1 != AciColor2)
            {
                EntityObject eo = myDXF.AddGradientHatch(HatchGradientPatternType.Cylinder, contour, holes, AciColor1, AciColor2, 30, true, myDXF.DXF.CurrentLayer);
                if (eo != null)
                {
                    // A non-null result is read as success, and the last entry of the Hatches
                    // collection is taken as the hatch just added so that its transparency can be
                    // set.
                    Hatch h = myDXF.DXF.Hatches[myDXF.DXF.Hatches.Count - 1];
                    h.Transparency = new Transparency(Transparency);
                }
            }
            else
            {
                EntityObject eo = myDXF.AddHatch("SOLID", contour, holes, 0.0, 1.0, AciColor1, myDXF.DXF.CurrentLayer, "");
                if (eo != null)
                {
                    Hatch h = myDXF.DXF.Hatches[myDXF.DXF.Hatches.Count - 1];
                    h.Transparency = new Transparency(Transparency);
                }
            }
            myDXF.DXF.DrawingVariables.LUprec = previousPrec;
        }

        /// <summary>
        /// Brings every entity whose normal is not (0,0,1) into the world XY plane and returns how
        /// many entities it handled. Most types are transformed from object to world coordinates,
        /// re-added as new entities with the same colour and layer, and the originals are removed.
        /// Lines and unknown types only get their normal reset, with their coordinates unchanged.
        /// Drawing-changed events stay suppressed until the end.
        /// </summary>
        public int NormalizeEntities(IEnumerable<EntityObject> Entities)
        {
            int itemsChanged = 0;

            Global.StopBeforeDrawingChangedEvent = true;
            // Originals are only gathered here and removed after the loop, so the loop never
            // alters a collection that may be the one it is enumerating.
            List<EntityObject> remove = new List<EntityObject>();
            foreach (EntityObject item in Entities)
            {
                if(item.Normal != new Vector3(0, 0, 1))
                {
                    bool isSpecial = false;
                    // A normal counts as special when any one component is exactly ±1, i.e. it
                    // lies along an axis. Such arcs and circles are rebuilt as true arcs and
                    // circles; any other tilt is approximated by a 36-segment polyline.
                    if (Math.Abs(item.Normal.X) == 1 || Math.Abs(item.Normal.Y) == 1 || Math.Abs(item.Normal.Z) == 1) isSpecial = true;

                    switch (item.Type)
                    {
                        case EntityType.Polyline:
                            List<PolylineVertex> pvl = new List<PolylineVertex>();
                            // Each vertex is moved into world coordinates and keeps its bulge, and
                            // the new polyline keeps the original's closed state and start width.
                            foreach (PolylineVertex p in ((Polyline)item).Vertexes)
                            {
                                Vector3 temp = MathHelper.Transform(p.Position, item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                PolylineVertex vp = new PolylineVertex(temp);
                                vp.Bulge = p.Bulge;
                                pvl.Add(vp);
                            }
                            Global.StopBeforeDrawingChangedEvent = true;
                            myDXF.AddPolyline(pvl, ((Polyline)item).IsClosed, ((Polyline)item).StartWidth, item.Color.Index, item.Layer.Name, "");
                            remove.Add(item);
                            itemsChanged++;
                            break;
                        case EntityType.LightWeightPolyline:
                            List<LwPolylineVertex> lwpvl = new List<LwPolylineVertex>();
                            foreach (LwPolylineVertex p in ((LwPolyline)item).Vertexes)
                            {
                                Vector3 temp = MathHelper.Transform(p.Position.ToVector3(), item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                lwpvl.Add(new LwPolylineVertex(temp.X, temp.Y, p.Bulge));
                            }
                            Global.StopBeforeDrawingChangedEvent = true;
                            myDXF.AddLightWeightPolyline(lwpvl, ((LwPolyline)item).IsClosed, ((LwPolyline)item).StartWidth, item.Color.Index, item.Layer.Name, "");
                            remove.Add(item);
                            itemsChanged++;
                            break;
                        case EntityType.Arc:
                            // For an axis-aligned normal the arc is rebuilt through its
                            // transformed start, middle and end points, which keeps it a real arc.
                            if (isSpecial)
                            {
                                Vector3 temp = MathHelper.Transform(((Arc)item).StartPoint, item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                Vector3 temp2 = MathHelper.Transform(((Arc)item).MidPoint, item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                Vector3 temp3 = MathHelper.Transform(((Arc)item).EndPoint, item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                Global.StopBeforeDrawingChangedEvent = true;
                                myDXF.AddArc(temp, temp2, temp3, item.Color.Index, item.Layer.Name, "");
                            }
                            else
                            {
                                // Otherwise the arc becomes an open polyline of 36 segments.
                                // Bulges are not copied, so the result is made of straight chords
                                // only.
                                LwPolyline pl = ((Arc)item).ToPolyline(36);
                                lwpvl = new List<LwPolylineVertex>();
                                foreach (LwPolylineVertex p in pl.Vertexes)
                                {
                                    Vector3 temp = MathHelper.Transform(p.Position.ToVector3(), item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                    lwpvl.Add(new LwPolylineVertex(temp.X, temp.Y));
                                }
                                myDXF.AddLightWeightPolyline(lwpvl, false, 0.0, item.Color.Index, item.Layer.Name, "");
                            }
                            remove.Add(item);
                            itemsChanged++;
                            break;
                        // Lines keep their stored points and only have their normal set to UnitZ.
                        case EntityType.Line:
                            item.Normal = Vector3.UnitZ;
                            itemsChanged++;
                            break;
                        case EntityType.Point:
                            Vector3 tpoint = MathHelper.Transform(((LorveLia.Entities.Point)item).Position, item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            Global.StopBeforeDrawingChangedEvent = true;
                            myDXF.AddPoint(tpoint, item.Color.Index, item.Layer.Name);
                            remove.Add(item);
                            itemsChanged++;
                            break;
                        case EntityType.Circle:
                            Global.StopBeforeDrawingChangedEvent = true;
                            if (isSpecial)
                            {
                                Vector3 tcenter = MathHelper.Transform(((Circle)item).Center, item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                double tradio = ((Circle)item).Radius;
                                myDXF.AddCircle(tcenter, tradio, item.Color.Index, item.Layer.Name, "");
                            }
                            else
                            {
                               LwPolyline pl = ((Circle)item).ToPolyline(36);
                                lwpvl = new List<LwPolylineVertex>();
                                foreach (LwPolylineVertex p in pl.Vertexes)
                                {
                                    Vector3 temp = MathHelper.Transform(p.Position.ToVector3(), item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                    lwpvl.Add(new LwPolylineVertex(temp.X, temp.Y));
                                }
                                myDXF.AddLightWeightPolyline(lwpvl, true, 0.0, item.Color.Index, item.Layer.Name, "");
                            }
                            itemsChanged++;
                            remove.Add(item);
                            break;
                        case EntityType.Ellipse:
                            Global.StopBeforeDrawingChangedEvent = true;
                            Vector3 tc = MathHelper.Transform(((Ellipse)item).Center, item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            // The ellipse outline is sampled with 36 vertices. Each vertex is
                            // transformed and then shifted by the transformed centre tc, so the
                            // samples are treated as offsets from the centre.
                            List<Vector2> tverts = ((Ellipse)item).PolygonalVertexes(36);
                            lwpvl = new List<LwPolylineVertex>();
                            foreach (Vector2 p in tverts)
                            {
                                Vector3 temp = MathHelper.Transform(p.ToVector3(), item.Normal, CoordinateSystem.Object, CoordinateSystem.World) + tc;
                                lwpvl.Add(new LwPolylineVertex(temp.X, temp.Y));
                            }
                            if (!((Ellipse)item).IsFullEllipse)
                            {
                                myDXF.AddLightWeightPolyline(lwpvl, false, 0.0, item.Color.Index, item.Layer.Name, "");
                            }  
                            else
                            {
                                // For a full ellipse the code measures the distance between
                                // vertices 0 and 18 as the major axis and between 9 and 27 as the
                                // minor axis, and builds a new ellipse at tc from these values and
                                // the original angles.
                                double MajorAxis = Vector2.Distance(lwpvl[0].ToVector2(), lwpvl[18].ToVector2());
                                // angle of major axis
                                double Rotation = Vector2.Angle(tc.ToVector2(), lwpvl[0].ToVector2()) * MathHelper.RadToDeg;
                                double StartAngle = ((Ellipse)item).StartAngle;
                                double EndAngle = ((Ellipse)item).EndAngle;
                                double MinorAxis = Vector2.Distance(lwpvl[9].ToVector2(), lwpvl[27].ToVector2());
                                myDXF.AddEllipse(tc, MajorAxis, MinorAxis, Rotation, StartAngle, EndAngle, item.Color.Index, item.Layer.Name, "");
                            }
                            itemsChanged++;
                            remove.Add(item);
                            break;
                        case EntityType.Spline:
                            Global.StopBeforeDrawingChangedEvent = true;
                            Polyline pp = ((Spline)item).ToPolyline(36);
                            pvl = new List<PolylineVertex>();
                            foreach (PolylineVertex p in pp.Vertexes)
                            {
                                Vector3 temp = MathHelper.Transform(p.Position, item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                pvl.Add(new PolylineVertex(temp));
                            }
                            myDXF.AddPolyline(pvl, ((Spline)item).IsClosed, 0.0, item.Color.Index, item.Layer.Name, "");
                            remove.Add(item);
                            itemsChanged++;
                            break;
                        // Leaders are changed in place. Each vertex is transformed and written
                        // back as a 2D point, then the normal is reset, so nothing is added to or
                        // removed from the document.
                        case EntityType.Leader:
                            for (int t = 0; t < ((Leader)item).Vertexes.Count; t++)
                            {
                                Vector3 temp = MathHelper.Transform(((Leader)item).Vertexes[t].ToVector3(), item.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                ((Leader)item).Vertexes[t] = temp.ToVector2();
                            }
                            item.Normal = Vector3.UnitZ;
                            itemsChanged++;
                            break;
                        // Any other entity type only has its normal reset and still counts as
                        // changed.
                        default:
                            item.Normal = Vector3.UnitZ;
                            itemsChanged++;
                            break;
                    }
                }
            }
            // Each replaced original goes in one call, after which events are allowed again.
            myDXF.DXF.RemoveEntities(remove);
            Global.StopBeforeDrawingChangedEvent = false;
            return itemsChanged;
        }

        /// <summary>
        /// Splits the entities into groups with MathHelper.FindParts and puts each group into its
        /// own new DxfDocument, returned in group order. Every layer in each new document ends up
        /// unfrozen, unlocked and visible.
        /// </summary>
        public List<DxfDocument>
        SplitIntoParts(IEnumerable<EntityObject> Entities)
        {
            var cons = MathHelper.FindParts(Entities, true);
            List<DxfDocument> docs = new List<DxfDocument>();
            foreach (List<EntityObject> list in cons)
            {
                DxfDocument doc = new DxfDocument();
                doc.AddEntities(list);
                foreach (EntityObject en in list)
                {
                    // A layer the new document lacks is created with the entity's layer name and
                    // colour, so every entity refers to a layer that exists in its own document.
                    if (doc.Layers[en.Layer.Name] == null)
                    {
                        LorveLia.Tables.Layer l = new LorveLia.Tables.Layer(en.Layer.Name);
                        l.Color = en.Layer.Color;
                        l.IsFrozen = false;
                        l.IsLocked = false;
                        l.IsVisible = true;
                        doc.Layers.Add(l);
                    }
                }
                // This second pass also covers layers the document got through AddEntities, so no
                // layer in a part starts out hidden or locked.
                foreach (LorveLia.Tables.Layer l in doc.Layers)
                {
                    l.IsFrozen = false;
                    l.IsLocked = false;
                    l.IsVisible = true;
                }
                docs.Add(doc);
            }
            return docs;
        }

        /// <summary>
        /// Returns Items sets of clones of the given entities, one set per polar position around
        /// Center. The originals are not modified, and the clones are only returned, not added to
        /// the document.
        /// </summary>
        public List<EntityObject> PolarArrayOfEntities(IEnumerable<EntityObject> Entities, Vector2 Center, int Items = 4)
        {
            List<EntityObject> res = new List<EntityObject>();
            // The full turn is split evenly: Items = 4 gives a step of 90, so the copies get
            // angles 0, 90, 180 and 270. With Items = 0 the loop never runs and the list is empty.
            double step = 360.0 / Items;
            for (double i = 0; i < Items; i++)
            {
                foreach (EntityObject e in Entities)
                {
                    EntityObject en = e.Clone();
                    myDXF.DXF.ModifyEntity(ref en, Center, null, 1.0, step * i);
                    res.Add(en);
                }
            }
            return res;
        }

        /// <summary>
        /// Builds a Rows × Columns grid of clones. Each clone is moved by a multiple of the vector
        /// from BasePoint to Displacement, and the first cell keeps the original position. For
        /// example BasePoint (0,0), Displacement (10,5) and 2×2 give offsets (0,0), (10,0), (0,5)
        /// and (10,5). The result holds Rows × Columns × entity-count clones.
        /// </summary>
        public List<EntityObject> ArrayOfEntities(IEnumerable<EntityObject> Entities, Vector2 BasePoint, Vector2 Displacement, int Columns = 2, int Rows = 2)
        {
            List<EntityObject> res = new List<EntityObject>();
            double dx = Displacement.X - BasePoint.X;
            double dy = Displacement.Y - BasePoint.Y;
            Vector2 disp = Vector2.Zero;
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    foreach (EntityObject e in Entities)
                    {
                        EntityObject en = e.Clone();
                        myDXF.DXF.ModifyEntity(ref en, Vector2.Zero, disp);
                        res.Add(en);
                    }
                    // The X offset grows by dx per column and is reset to zero when a row ends,
                    // while Y grows by dy per row.
                    disp.X += dx;
                }
                disp.Y += dy;
                disp.X = 0.0;
            }
            return res;
        }

        /// <summary>
        /// Three-dimensional version of the grid array: the X count varies fastest, then Y, then Z.
        /// For example 2×2×2 with a step of (10,10,10) gives the eight offsets from (0,0,0) to
        /// (10,10,10), each applied to a clone of every entity.
        /// </summary>
        public List<EntityObject> ArrayOfEntities(IEnumerable<EntityObject> Entities, Vector3 BasePoint, Vector3 Displacement, int ElementsAboutX = 2, int ElementsAboutY = 2, int ElementsAboutZ = 2)
        {
            List<EntityObject> res = new List<EntityObject>();
            double dx = Displacement.X - BasePoint.X;
            double dy = Displacement.Y - BasePoint.Y;
            double dz = Displacement.Z - BasePoint.Z;
            Vector3 disp = Vector3.Zero;
            for (int i = 0; i < ElementsAboutZ; i++)
            {
                for (int j = 0; j < ElementsAboutY; j++)
                {
                    for (int k = 0; k < ElementsAboutX; k++)
                    {
                        foreach (EntityObject e in Entities)
                        {
                            EntityObject en = e.Clone();
                            myDXF.DXF.ModifyEntity(ref en, Vector3.Zero, disp);
                            res.Add(en);
                        }
                        disp.X += dx;
                    }
                    disp.Y += dy;
                    disp.X = 0.0;
                }
                // A new Z layer starts with both the X and Y offsets back at zero.
                disp.Z += dz;
                disp.X = 0.0;
                disp.Y = 0.0;
            }

            return res;
        }

        /// <summary>
        /// Returns the entities connected to Entity as found by MathHelper.Contour. If Entity is
        /// not among Entities the result is an empty list rather than an error.
        /// </summary>
        public List<EntityObject> Contour(IEnumerable<EntityObject> Entities, EntityObject Entity)
        {
            if (!Entities.Contains(Entity)) return new List<EntityObject>();
            return MathHelper.Contour(Entities, Entity);
        }

        /// <summary>
        /// Converts entities into light-weight polylines. It first groups the entities into
        /// connected contours, then turns each group into polylines. Closed shapes (closed
        /// polylines, circles, full ellipses) are emitted as they stand, and the remaining open
        /// pieces of a group are joined into one further polyline. The document's Modified flag is
        /// kept as it was.
        /// </summary>
        public List<LwPolyline> EntitiesToLwPolylines(IEnumerable<EntityObject> Entities, int Precision = 36)
        {
            // The Modified flag is saved here and restored at the end, so this conversion does not
            // leave the drawing marked as changed.
            bool modified = m_DXFdoc.Modified;
            // The matching tolerance follows drawing precision while grouping and joining: LUprec
            // 4 gives Epsilon = 1E-4. It is set back to 1E-6 at the end, not to its earlier value.
            MathHelper.Epsilon = Math.Pow(10.0, -myDXF.DXF.DrawingVariables.LUprec);

            List<LwPolyline> pls = new List<LwPolyline>();
            List<List<EntityObject>> lloEntities = new List<List<EntityObject>>();
            lloEntities.Clear();
            // Each entity that is not already in a found group starts a new contour search, so
            // every entity is searched from at most once. Contour searches that return nothing are
            // dropped.
            foreach (EntityObject ent in Entities)
            {
                bool alreadyExists = false;
                foreach (List<EntityObject> lst in lloEntities)
                {
                    if (lst.Contains(ent))
                    {
                        alreadyExists = true;
                        break;
                    }
                }
                if (!alreadyExists)
                {
                    var listEntities = MathHelper.Contour(Entities, ent);
                    if (listEntities.Count > 0) lloEntities.Add(listEntities);
                }
            }
            foreach (List<EntityObject> entities in lloEntities)
            {
                List<EntityObject> vectorEntity = new List<EntityObject>();
                foreach (EntityObject entity in entities)
                {
                    switch (entity.Type)
                    {
                        // Zero-length lines and arcs are skipped so that they do not add
                        // degenerate segments to the joined polyline.
                        case EntityType.Line:
                            if (!MathHelper.IsZero(((Line)entity).Lenght)) vectorEntity.Add(entity);
                            break;
                        case EntityType.Arc:
                            if (!MathHelper.IsZero(((Arc)entity).Lenght)) vectorEntity.Add(entity);
                            break;
                        case EntityType.LightWeightPolyline:
                            // A closed light-weight polyline is returned as the same object. An
                            // open one is exploded into segments for joining.
                            if (((LwPolyline)entity).IsClosed)
                            {
                                pls.Add((LwPolyline)entity);
                                break;
                            }
                            vectorEntity.AddRange(((LwPolyline)entity).Explode());
                            break;
                        case EntityType.Polyline:
                        case EntityType.Spline:
                            Polyline pl = new Polyline();
                            if (entity.Type == EntityType.Polyline)
                            {
                                pl = (Polyline)entity;
                            }
                            else
                            {
                                // Spline sampling is CtrlPointTolerance / FitTolerance / 10,
                                // truncated to an integer. For example 0.5 / 0.001 / 10 gives 50.
                                // A FitTolerance of zero or less, or a result that truncates to 0,
                                // falls back to Precision.
                                int prec = ((Spline)entity).FitTolerance > 0 ? (int)(((Spline)entity).CtrlPointTolerance / ((Spline)entity).FitTolerance / 10.0) : 0;
                                if (prec == 0) prec = Precision;
                                pl = ((Spline)entity).ToPolyline(prec);
                            }
                            // A closed polyline or sampled spline is copied into a new closed
                            // LwPolyline. Each vertex keeps its X, Y and bulge and loses its Z.
                            if (pl.IsClosed)
                            {
                                LwPolyline newPl = new LwPolyline();
                                newPl.Color = pl.Color;
                                newPl.StartWidth = pl.EndWidth;
                                newPl.EndWidth = pl.EndWidth;
                                newPl.Transparency = pl.Transparency;
                                newPl.IsClosed = true;
                                List<LwPolylineVertex> tmp = new List<LwPolylineVertex>();
                                foreach (PolylineVertex v in pl.Vertexes)
                                {
                                    LwPolylineVertex vt = new LwPolylineVertex(v.Position.ToVector2());
                                    vt.Bulge = v.Bulge;
                                    tmp.Add(vt);
                                }
                                newPl.Vertexes = tmp;
                                pls.Add(newPl);
                                break;
                            }
                            List<EntityObject> ent = pl.Explode();
                            vectorEntity.AddRange(ent);
                            break;
                        // Circles are always closed, so they become polylines directly with
                        // Precision segments and never join with other pieces.
                        case EntityType.Circle:
                            pls.Add(((Circle)entity).ToPolyline(Precision));
                            break;
                        case EntityType.Ellipse:
                            if (((Ellipse)entity).IsFullEllipse)
                            {
                                pls.Add(((Ellipse)entity).ToPolyline(Precision));
                            }
                            else
                            {
                                // A partial ellipse is sampled with 36 segments whatever Precision
                                // is, and its segments are joined with the rest of the group.
                                vectorEntity.AddRange(((Ellipse)entity).ToPolyline(36).Explode());
                            }
                            break;
                    }

                }
                // All open pieces of one group are joined into a single polyline. A group that has
                // only closed shapes adds nothing here.
                if (vectorEntity.Count > 0)
                {
                    LwPolyline pl = new LwPolyline(vectorEntity, true, Precision);
                    pls.Add(pl);
                }
            }

            // Epsilon and the Modified flag are put back only after every group has been
            // converted.
            MathHelper.Epsilon = 1E-6;
            m_DXFdoc.Modified = modified;
            return pls;
        }

        /// <summary>
        /// Hit-tests Position against the given list only. It returns null when no document is
        /// loaded or when nothing is found.
        /// </summary>
        public EntityObject GetEntity(List<EntityObject> Entities, Vector2 Position)
        {

            EntityObject found = null;
            if (m_DXFdoc != null)
            {
                found = _FindEntity(Entities, Position, Vector3.Zero, Vector3.Zero, 0, false);
            }

            return found;
        }

        /// <summary>
        /// Same hit test as the overload above, but run against every entity of the current
        /// document.
        /// </summary>
        public EntityObject GetEntity(Vector2 Position)
        {
            EntityObject found = null;
            if (m_DXFdoc != null)
            {
                found = _FindEntity(m_DXFdoc.Entities, Position, Vector3.Zero, Vector3.Zero, 0, false);
            }

            return found;
        }
        #endregion


        #region Methods+++++++++++++++++++++++++


        /// <summary>
        /// Shows the registration dialog modally only while the control is unregistered. After the
        /// dialog closes, myDXF is pointed at this control and the registration state is read again
        /// through Global.IsRegistered.
        /// </summary>
        public void RegisterComponent()
        {
            if(!IsRegistered)

            {
                RegistrationForm rf = new RegistrationForm();
                rf.ShowDialog();
                myDXF = this;
                IsRegistered = Global.IsRegistered();
            }
        }


        /// <summary>
        /// Writes empty "sc" and "ac" values under the registry key name returned by rf.Decrypt,
        /// and marks the control as unregistered.
        /// </summary>
        public void UnRegisterComponent()
        {
            string serialNumber = KeyDecoder.GetWindowsProductKeyFromRegistry().Trim().Replace("-", "");
            RegistrationForm rf = new RegistrationForm();
            string FullReg = "";
            FullReg = rf.Decrypt(@"");
            Registry.SetValue(FullReg, "sc", "");
            Registry.SetValue(FullReg, "ac", "");
            IsRegistered = false;
        }


        /// <summary>
        /// Paints the whole client area in the back colour straight away through a temporary
        /// Graphics, without going through Paint. Nothing is done once the control is disposed.
        /// </summary>
        public void Clear()
        {
            if (!IsDisposed)
            {
                Graphics g = CreateGraphics();
                g.Clear(BackColor);
                g.Dispose();
            }
        }

        public List<HatchPattern> ReadHatchPatternsFromFile(string PATFileName)
        {

            return HatchPattern.FromFile(PATFileName);

        }

        /// <summary>
        /// Loads a DXF file into a new document and makes it the current drawing. It returns false
        /// when there is no file name, when the directory or file is missing (File_not_found error)
        /// or when loading fails (File_read_error). On success it returns true, with the Ok error
        /// event and EndRead raised.
        /// </summary>
        public bool ReadDXF(string DXFFileName = "", bool DisplayAfterRead = true)
        {

            // An empty argument reuses the stored file name, so a plain ReadDXF() reloads the
            // current file. A null stored name fails straight away.
            if (DXFFileName != "") m_FileName = DXFFileName;
            if (m_FileName == null) return false;
            if (m_FileName != "")
            {
                // The directory check comes first. Both checks raise the same File_not_found error
                // with the full path.
                bool dir = Directory.Exists(Path.GetDirectoryName(m_FileName));
                FileInfo dxfInfo = new FileInfo(m_FileName);
                if (!dir)
                {
                    myDXF.OnError(new ErrorEventArgs((int)ErrorCode.File_not_found, string.Format("File {0} not found.", dxfInfo.FullName)));
                    return false;
                }
                if (!dxfInfo.Exists)
                {
                    myDXF.OnError(new ErrorEventArgs((int)ErrorCode.File_not_found, string.Format("File {0} not found.", dxfInfo.FullName)));
                    return false;
                }

                // NewDrawing runs between saving and restoring the name, so the file name is still
                // set afterwards.
                string TempFileName = m_FileName;
                NewDrawing();
                m_FileName = TempFileName;
                // StartRead reports the file length in bytes before loading begins.
                OnStartRead(new StartReadEventArgs(new FileInfo(m_FileName).Length));
                m_DXFdoc = new DxfDocument();
                m_DXFdoc = m_DXFdoc.Load(m_FileName);
                // When Load returns null, an empty document takes its place so that later calls
                // still have a document. EndRead is raised before the error, and the call returns
                // false.
                if (m_DXFdoc == null)
                {
                        m_DXFdoc = new DxfDocument();
                    
                    OnEndRead(new EndReadEventArgs());
                        OnError(new ErrorEventArgs((int)ErrorCode.File_read_error, string.Format("File read error.")));
                        return false;     
                }
        

                // The global document reference, insertion base and extents are all taken from the
                // document just loaded.
                Global.thisDXF = m_DXFdoc;
                m_Base = m_DXFdoc.DrawingVariables.InsBase.ToVector2();
                MinPoint = m_DXFdoc.DrawingVariables.ExtMin;
                MaxPoint = m_DXFdoc.DrawingVariables.ExtMax;
                dontDisplayAfterRead = !DisplayAfterRead;
                // When display is requested, the old drawing is cleared, ZoomFactor is reset to 1,
                // xz and yz are reset to 0, and a repaint is queued.
                if (DisplayAfterRead)
                {
                    OnMemVista = true;
                    Clear();
                    SaveUnderlayPDFpics();
                    ClearDrawnElements(DrawElementsType.All);
                    ZoomFactor = 1.0f;
                    xz = 0.0f;
                    yz = 0.0f;
                    OnMemVista = true;
                    Invalidate();
                }
                                        // A missing Groups collection is created so that later
                                        // group operations have a collection to work with.
                                        if (m_DXFdoc.Groups == null)
                                        {
                                            m_DXFdoc.Groups = new Groups(m_DXFdoc);
                                        }
                // The document is marked unmodified last, after the events, so nothing done while
                // loading counts as an edit.
                OnError(new ErrorEventArgs((int)ErrorCode.Ok, "Ok"));
                OnEndRead(new EndReadEventArgs());
                m_DXFdoc.Modified = false;
                return true;

            }

            return false;

        }



        /// <summary>
        /// Saves the current document to DXFFileName in the chosen DXF version and format, or saves
        /// only one block's entities when BlockName is given. Nothing is written, and false is
        /// returned, when no file name is stored or no document exists.
        /// </summary>
        public bool WriteDXF(string DXFFileName = "", DxfVersion DXFVersion = DxfVersion.AutoCad2018, bool Binary = false, string BlockName = "")
        {

            if (m_FileName != "" && m_DXFdoc != null)
            {
                // A whole-document save sets AcadVer first. Only a successful save updates the
                // stored file name and clears Modified.
                if (BlockName == "")
                {
                    m_DXFdoc.DrawingVariables.AcadVer = DXFVersion;
                    bool ss = m_DXFdoc.Save(DXFFileName, Binary);
                    if (ss)
                    {
                        m_FileName = DXFFileName;
                        m_DXFdoc.Modified = false;
                    }
                    return ss;
                }
                else
                {
                    // A block save copies clones of the block's entities into a new document and
                    // saves that document. The stored file name and the Modified flag stay as they
                    // are, and a block with no entity list returns false.
                    if (DXFFileName == null) return false;
                    DxfDocument doc1 = new DxfDocument();
                    LorveLia.Blocks.Block block = m_DXFdoc.Blocks[BlockName];
                    if (block.Entities != null)
                    {
                        foreach (EntityObject e in block.Entities) doc1.AddEntity(e.Clone());
                        return doc1.Save(DXFFileName, Binary);
                    }
                    return false;
                }

            }

            return false;
        }

        #endregion

    }
}
