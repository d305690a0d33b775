/*
 * Finds the world-space axis-aligned bounding box of a set of drawing entities. Each visible
 * entity gives a few sample points in its own object coordinates: vertices, line ends, circle
 * extremes, sampled arc and ellipse outlines, rectangle corners, or extents it already carries.
 * Each point is mapped to world coordinates with Transform, using the entity's normal, and can
 * widen six running bounds. Polylines and splines are exploded instead. Their pieces are queued
 * together with the source normal and measured in a second loop once the main loop ends. An empty
 * input gives both corners at the origin.
 */
using System.Collections.Generic;
using System.Linq;
using LorveLia.Entities;

namespace LorveLia
{
    public partial class MathHelper
    {
        /// <summary>
        /// Returns in ExtMin and ExtMax the smallest and largest world X, Y and Z reached by any
        /// measured point. Both out parameters are assigned on every path, which C# requires before
        /// the method returns. A null Entities throws an ArgumentNullException from Count() before
        /// any work is done. An entity whose type has no case in the switch adds nothing to the
        /// box.
        /// </summary>
        public static void EntitiesExtensions(IEnumerable<EntityObject> Entities, out Vector3 ExtMin, out Vector3 ExtMax)
        {
            // Count() walks the whole sequence once, and the foreach below walks it a second time.
            // A sequence built lazily is therefore evaluated twice.
            if (Entities.Count() == 0) //判断有图元存在
            {
                // An empty sequence gives a zero-size box at the origin instead of the sentinel
                // values set further down.
                ExtMin = Vector3.Zero;
                ExtMax = Vector3.Zero;
            }
            else
            {
                // workingValue is reused for every sample. Each step loads a point in object
                // coordinates, replaces it with its world position, and then folds it into the six
                // bounds.
                Vector3 workingValue = new Vector3();
                // Holds the normal used to map the exploded pieces. It starts as the world Z axis.
                // It is set by each polyline or spline case, and in the second loop it is set to
                // the normal of the entity each piece came from.
                Vector3 plane = Vector3.UnitZ;

                // The minimums start at 1e20 and the maximums at -1e20, so the first measured
                // point replaces all six. For example, a single point mapped to (3, -2, 0) leaves
                // minX = maxX = 3 and minY = maxY = -2. If entities exist but none is visible or
                // of a handled type, the outputs keep these values, with each minimum above its
                // maximum.
                double minX = 1e20;
                double minY = 1e20;
                double minZ = 1e20;
                double maxX = -1e20;
                double maxY = -1e20;
                double maxZ = -1e20;

                // Polylines and splines are not measured in the first pass. Their lines and arcs
                // are gathered here and measured after the loop, using the normal of their source
                // kept at the same index in explodedPlanes.
                List<EntityObject> explodedEntities = new List<EntityObject>();
                // This list must stay exactly as long as explodedEntities, because the second loop
                // reads the two lists by a shared index.
                List<Vector3> explodedPlanes = new List<Vector3>();

                foreach (EntityObject entity in Entities) //遍历全部图元
                {
                    if (!isEntityVisible(entity)) //判断当前图元是否可视
                        continue;
                    switch (entity.Type) //根据图元类型，分别计算对应的轮廓值
                    {
                        // A point gives a single sample. A drawing that holds only one point
                        // therefore ends with a zero-size box at that point's world position.
                        case EntityType.Point:
                            workingValue = ((Point)entity).Position;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            // The six compares are independent, so one point can set a minimum and
                            // a maximum at the same time. The same block of six follows every
                            // Transform call in this method.
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // Only the two endpoints are needed, because a straight segment never
                        // leaves the box spanned by its ends.
                        case EntityType.Line:
                            workingValue = ((Line)entity).StartPoint;
                            //转换在世界坐标系中的点位置
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            //将极值转到同一坐标系下分别存储对应的极值量（x,y,z)方向
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            // The end point goes through the same transform with the same normal
                            // as the start point, so both ends are compared in world coordinates.
                            workingValue = ((Line)entity).EndPoint;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // A solid contributes all four of its vertices. If the fourth vertex
                        // repeats the third, as it can for a triangle, the repeated point cannot
                        // widen the box, so nothing changes.
                        case EntityType.Solid:
                            //求取几个点的最大边界
                            workingValue = ((Solid)entity).FirstVertex;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Solid)entity).SecondVertex;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Solid)entity).ThirdVertex;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Solid)entity).FourthVertex;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // A trace is measured exactly like a solid: four vertices, each mapped
                        // with the entity's normal.
                        case EntityType.Trace:
                            workingValue = ((Trace)entity).FirstVertex;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Trace)entity).SecondVertex;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Trace)entity).ThirdVertex;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Trace)entity).FourthVertex;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // An arc can bulge past its endpoints, so it is sampled as a polyline
                        // rather than measured from its ends. It passes 360 to ToPolyline, where
                        // the ellipse case below passes 36. The sampled vertices lie on the curve,
                        // so their box can fall slightly inside the arc's true box.
                        case EntityType.Arc:
                            //将圆弧转成多段线，获取多段线
                            LwPolyline arcPolyline = ((Arc)entity).ToPolyline(360);
                            List<LwPolylineVertex> arcVertex = arcPolyline.Vertexes;

                            // The polyline vertices are 2D, so each is lifted to a 3D point at the
                            // polyline elevation before the transform.
                            for (int i = 0; i <= arcVertex.Count - 1; i++)
                            {
                                // Polyline vertices are 2D. X and Y come from the vertex, and Z
                                // comes from the polyline's Elevation, so the sample sits in the
                                // plane the polyline was built in.
                                workingValue = new Vector3(arcVertex[i].ToVector2().X, arcVertex[i].ToVector2().Y, arcPolyline.Elevation);
                                workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                if (workingValue.X < minX) minX = workingValue.X;
                                if (workingValue.Y < minY) minY = workingValue.Y;
                                if (workingValue.X > maxX) maxX = workingValue.X;
                                if (workingValue.Y > maxY) maxY = workingValue.Y;
                                if (workingValue.Z < minZ) minZ = workingValue.Z;
                                if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            }
                            break;
                        // A circle's extremes within its own plane are the four points at the
                        // centre plus or minus the radius along object X and Y. For example,
                        // centre (2, 3, 0) with radius 1 gives (3, 3, 0), (1, 3, 0), (2, 2, 0) and
                        // (2, 4, 0). Before the transform these span from (1, 2) to (3, 4).
                        case EntityType.Circle:
                            // The centre is treated as a point in object coordinates, like the
                            // points of the other cases, and is offset before Transform is applied
                            // with the circle's normal.
                            workingValue = new Vector3(((Circle)entity).Center.X + ((Circle)entity).Radius, ((Circle)entity).Center.Y, ((Circle)entity).Center.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(((Circle)entity).Center.X - ((Circle)entity).Radius, ((Circle)entity).Center.Y, ((Circle)entity).Center.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(((Circle)entity).Center.X, ((Circle)entity).Center.Y - ((Circle)entity).Radius, ((Circle)entity).Center.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(((Circle)entity).Center.X, ((Circle)entity).Center.Y + ((Circle)entity).Radius, ((Circle)entity).Center.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // An ellipse is sampled the same way as an arc, but with 36 passed to
                        // ToPolyline. Each vertex is lifted to the polyline's Elevation before the
                        // transform.
                        case EntityType.Ellipse:
                            LwPolyline ellipsePolyline = ((Ellipse)entity).ToPolyline(36);
                            List<LwPolylineVertex> ellipseVertex = ellipsePolyline.Vertexes;

                            for (int i = 0; i <= ellipseVertex.Count - 1; i++)
                            {
                                workingValue = new Vector3(ellipseVertex[i].ToVector2().X, ellipseVertex[i].ToVector2().Y, ellipsePolyline.Elevation);
                                workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                                if (workingValue.X < minX) minX = workingValue.X;
                                if (workingValue.Y < minY) minY = workingValue.Y;
                                if (workingValue.X > maxX) maxX = workingValue.X;
                                if (workingValue.Y > maxY) maxY = workingValue.Y;
                                if (workingValue.Z < minZ) minZ = workingValue.Z;
                                if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            }
                            break;
                        // A lightweight polyline is not measured in this loop. Its normal is
                        // recorded, and the pieces from Explode are queued for the second loop.
                        case EntityType.LightWeightPolyline:
                            // plane is never read in this first loop, since the other cases use
                            // entity.Normal directly. The value set here only feeds the padding
                            // loop two lines down.
                            plane = ((LwPolyline)entity).Normal;
                            explodedEntities.AddRange(((LwPolyline)entity).Explode());
                            while (explodedPlanes.Count < explodedEntities.Count) explodedPlanes.Add(plane);
                            break;
                        // A heavy polyline takes the same path as a lightweight one: record its
                        // normal, explode it, and pad the normals list.
                        case EntityType.Polyline:
                            plane = ((Polyline)entity).Normal;
                            explodedEntities.AddRange(((Polyline)entity).Explode());
                            while (explodedPlanes.Count < explodedEntities.Count) explodedPlanes.Add(plane);
                            break;
                        // A spline is first turned into a polyline with 36 passed to ToPolyline,
                        // and then exploded. Its queued pieces are therefore the segments of that
                        // approximation, not the curve itself.
                        case EntityType.Spline:
                            plane = ((Spline)entity).Normal;
                            explodedEntities.AddRange(((Spline)entity).ToPolyline(36).Explode());
                            while (explodedPlanes.Count < explodedEntities.Count) explodedPlanes.Add(plane);
                            break;
                        // StartPoint and EndPoint are taken as opposite corners of an axis-aligned
                        // rectangle, and the other two corners mix their coordinates. For example,
                        // start (0, 0) and end (4, 2) add the corners (0, 2) and (4, 0).
                        case EntityType.Ole2Frame:
                            Ole2Frame ole2 = (Ole2Frame)entity;
                            // ole21 and ole22 get a Z of 0.0. All four samples below take their Z
                            // from ole21, so the frame is measured flat at Z 0, whatever Z its
                            // start and end points carry.
                            Vector3 ole21 = new Vector3(ole2.StartPoint.X, ole2.EndPoint.Y, 0.0);
                            Vector3 ole22 = new Vector3(ole2.EndPoint.X, ole2.StartPoint.Y, 0.0);
                            // ole21 to ole24 are declared in this case section and reused by the
                            // Image case. C# switch sections share one scope, and each case
                            // assigns these variables before reading them.
                            Vector3 ole23 = ole2.StartPoint;
                            Vector3 ole24 = ole2.EndPoint;

                            // Each corner is copied into workingValue and mapped with the frame's
                            // normal, in the same way as a point.
                            workingValue = new Vector3(ole21.X, ole21.Y, ole21.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(ole22.X, ole22.Y, ole21.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(ole23.X, ole23.Y, ole21.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(ole24.X, ole24.Y, ole21.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // An image's corners are built from Position, Width and Height. Position
                        // itself is one corner, and the other three are offset from it by the
                        // width and/or height.
                        case EntityType.Image:
                            LorveLia.Entities.Image image = (LorveLia.Entities.Image)entity;
                            double imageWidht = image.Width;
                            double imageHeight = image.Height;
                            ole21 = image.Position;
                            // Corners made here get a Z of 0.0, but ole21 keeps Position's own Z.
                            ole22 = new Vector3(image.Position.X + imageWidht, image.Position.Y + imageHeight, 0.0);
                            ole23 = new Vector3(image.Position.X, image.Position.Y + imageHeight, 0.0);
                            ole24 = new Vector3(image.Position.X + imageWidht, image.Position.Y, 0.0);

                            // Rotation is in degrees and is turned into radians with DegToRad.
                            // Each corner is shifted so that Position becomes the origin, rotated
                            // about Z, and shifted back, so the image turns about its insertion
                            // point. For example, Position (10, 5), width 4 and rotation 180 move
                            // corner (14, 5) to (4, 0), then to about (-4, 0), then to (6, 5).
                            if (image.Rotation != 0.0)
                            {
                                // The guard skips the shift when Position is the zero vector.
                                // Subtracting or adding zero would leave the corner unchanged, so
                                // the result is the same either way.
                                if (image.Position != Vector3.Zero) ole21 -= image.Position;
                                // The same rotation matrix is rebuilt for each of the four
                                // corners. Rotating about Z leaves each corner's Z unchanged.
                                ole21 = Matrix.RotationZ(image.Rotation * MathHelper.DegToRad) * ole21;
                                if (image.Position != Vector3.Zero) ole21 += image.Position;
                                if (image.Position != Vector3.Zero) ole22 -= image.Position;
                                ole22 = Matrix.RotationZ(image.Rotation * MathHelper.DegToRad) * ole22;
                                if (image.Position != Vector3.Zero) ole22 += image.Position;
                                if (image.Position != Vector3.Zero) ole23 -= image.Position;
                                ole23 = Matrix.RotationZ(image.Rotation * MathHelper.DegToRad) * ole23;
                                if (image.Position != Vector3.Zero) ole23 += image.Position;
                                if (image.Position != Vector3.Zero) ole24 -= image.Position;
                                ole24 = Matrix.RotationZ(image.Rotation * MathHelper.DegToRad) * ole24;
                                if (image.Position != Vector3.Zero) ole24 += image.Position;
                            }

                            // All four samples take their Z from ole21, which is Position's Z, and
                            // are then mapped with the image's normal.
                            workingValue = new Vector3(ole21.X, ole21.Y, ole21.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(ole22.X, ole22.Y, ole21.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(ole23.X, ole23.Y, ole21.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(ole24.X, ole24.Y, ole21.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // TextExtensions on LorveLiaControl.myDXF returns the text's 2D minimum
                        // and maximum corners. Only these two corners are lifted to 3D and mapped
                        // with the text's normal.
                        case EntityType.Text:
                            // These out locals are filled by TextExtensions before they are read.
                            Vector2 texMin;
                            Vector2 texMax;
                            LorveLiaControl.myDXF.TextExtensions((LorveLia.Entities.Text)entity, out texMin, out texMax);
                            // ToVector3 lifts the 2D corner to a 3D point before the
                            // object-to-world transform.
                            workingValue = texMin.ToVector3();
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = texMax.ToVector3();
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // Multiline text follows the same path as single-line text, with
                        // MTextExtensions supplying its two 2D corners.
                        case EntityType.MText:
                            Vector2 mTexMin;
                            Vector2 mTexMax;
                            LorveLiaControl.myDXF.MTextExtensions((LorveLia.Entities.MText)entity, out mTexMin, out mTexMax);
                            workingValue = mTexMin.ToVector3();
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = mTexMax.ToVector3();
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // An insert supplies its own MinExtension and MaxExtension. These are
                        // treated as object coordinates and mapped with the insert's normal, like
                        // the other cases.
                        case EntityType.Insert:
                            workingValue = ((Insert)entity).MinExtension;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Insert)entity).MaxExtension;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // A dimension is measured the same way as an insert, from the MinExtension
                        // and MaxExtension it carries.
                        case EntityType.Dimension:
                            workingValue = ((Dimension)entity).MinExtension;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Dimension)entity).MaxExtension;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // HatchExtension, a member of this class, fills the hatch's two corners.
                        // Both are then mapped with the hatch's normal.
                        case EntityType.Hatch:
                            Vector3 hatchMin;
                            Vector3 hatchMax;
                            HatchExtension((Hatch)entity, out hatchMin, out hatchMax);
                            workingValue = hatchMin;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = hatchMax;
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // A 3D face contributes all four of its vertices. Each is copied into a
                        // new vector and mapped with the face's normal.
                        case EntityType.Face3D:
                            Face3D face = (Face3D)entity;
                            workingValue = new Vector3(face.FirstVertex.X, face.FirstVertex.Y, face.FirstVertex.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(face.SecondVertex.X, face.SecondVertex.Y, face.SecondVertex.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(face.ThirdVertex.X, face.ThirdVertex.Y, face.ThirdVertex.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = new Vector3(face.FourthVertex.X, face.FourthVertex.Y, face.FourthVertex.Z);
                            workingValue = Transform(workingValue, entity.Normal, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            // The switch has no default. Any entity type without a case falls out
                            // of the switch and leaves the bounds untouched.
                            break;
                    }
                }
                // The pieces queued from polylines and splines are measured here. Each is mapped
                // with the normal of the polyline or spline it came from. Only Line and Arc
                // pieces add to the box, and any other piece type is passed over.
                int pieceIndex = 0;
                // The pieces are visited in the order they were appended, which keeps pieceIndex
                // aligned with the normals queued for them.
                foreach (EntityObject entity in explodedEntities)
                {
                    // The post-increment reads the current index and then advances it, so the
                    // first piece uses index 0. The padding done in the first loop keeps this
                    // index inside explodedPlanes.
                    plane = explodedPlanes[pieceIndex++];
                    switch (entity.Type)
                    {
                        // A line piece's endpoints are mapped with its source's normal, held in
                        // plane, not with the piece's own Normal.
                        case EntityType.Line:
                            workingValue = ((Line)entity).StartPoint;
                            workingValue = Transform(workingValue, plane, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            workingValue = ((Line)entity).EndPoint;
                            workingValue = Transform(workingValue, plane, CoordinateSystem.Object, CoordinateSystem.World);
                            if (workingValue.X < minX) minX = workingValue.X;
                            if (workingValue.Y < minY) minY = workingValue.Y;
                            if (workingValue.X > maxX) maxX = workingValue.X;
                            if (workingValue.Y > maxY) maxY = workingValue.Y;
                            if (workingValue.Z < minZ) minZ = workingValue.Z;
                            if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            break;
                        // An arc piece is sampled with 36 passed to ToPolyline, where the
                        // first-pass arc case passes 360.
                        case EntityType.Arc:
                            List<LwPolylineVertex> arcVertex = ((Arc)entity).ToPolyline(36).Vertexes;

                            for (int i = 0; i <= arcVertex.Count - 1; i++)
                            {
                                // The vertex is lifted with ToVector3 and no elevation is passed
                                // in, unlike the first-pass arc, which places vertices at the
                                // polyline's Elevation.
                                workingValue = arcVertex[i].ToVector2().ToVector3();
                                workingValue = Transform(workingValue, plane, CoordinateSystem.Object, CoordinateSystem.World);
                                if (workingValue.X < minX) minX = workingValue.X;
                                if (workingValue.Y < minY) minY = workingValue.Y;
                                if (workingValue.X > maxX) maxX = workingValue.X;
                                if (workingValue.Y > maxY) maxY = workingValue.Y;
                                if (workingValue.Z < minZ) minZ = workingValue.Z;
                                if (workingValue.Z > maxZ) maxZ = workingValue.Z;
                            }
                            break;
                    }//特殊处理polyline中分化出来的图元
                }
                // The corners are built from the six bounds. Once at least one point has been
                // measured, each component of ExtMin is at most the matching component of ExtMax.
                ExtMin = new Vector3(minX, minY, minZ);
                ExtMax = new Vector3(maxX, maxY, maxZ);
            }
        }
    }
}
