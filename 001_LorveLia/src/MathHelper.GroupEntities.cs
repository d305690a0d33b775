/*
 * Groups drawing entities into closed outlines. FindLoops drops zero-length entities and sorts the
 * rest into shapes that are closed on their own and open pieces. It chains the open pieces with
 * Contour, keeps the chains that ClosedLoop accepts, and then chains again over all closed
 * candidates to collect loops. FindParts sorts the same way but first turns the open pieces into
 * lightweight polylines, collects closed loops and computes each loop's area. It then drops loops
 * lying inside a loop of equal or larger area, and can attach the remaining inner entities to the
 * outer part that contains them.
 */
using LorveLia.Entities;
using LorveLia.Primitives;
using LorveLia.Tables;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorveLia {
    public partial class MathHelper {
        #region Group Entities
        /// <summary>
        /// Returns one list per closed loop found, and an empty list for empty input. Entities that
        /// form no closed chain are left out of the result.
        /// </summary>
        public static List<List<EntityObject>> FindLoops(IEnumerable<EntityObject> Entities) {
            List<List<EntityObject>> treatedLoops = new List<List<EntityObject>>();
            List<EntityObject> polylineClosed = new List<EntityObject>();
            List<EntityObject> polylineOpen = new List<EntityObject>();

            //Remove degenerated entites
            List<EntityObject> zeroLenghtEntities = MathHelper.ZeroLenghtEntities(Entities);
            // Each input entity is kept only if the list of degenerate entities does not contain
            // it.
            List<EntityObject> cleanedEntities = new List<EntityObject>();
            foreach (EntityObject entity in Entities) {
                if (!zeroLenghtEntities.Contains(entity)) {
                    cleanedEntities.Add(entity);
                }
            }
            // Circles and full ellipses always count as closed. Ellipses, lightweight polylines,
            // polylines and splines go by their own closed flag. Any other type counts as an open
            // piece to be chained.
            foreach (EntityObject entity in cleanedEntities) {
                switch (entity.Type) {
                    case EntityType.Circle:
                        polylineClosed.Add(entity); break;
                    case EntityType.Ellipse:
                        if (((Ellipse)entity).IsFullEllipse)
                            polylineClosed.Add(entity); //if it is a full ellipse
                        else
                            polylineOpen.Add(entity);
                        break;
                    case EntityType.LightWeightPolyline:
                        if (((LwPolyline)entity).IsClosed)
                            polylineClosed.Add(entity);
                        else
                            polylineOpen.Add(entity);
                        break;
                    case EntityType.Polyline:
                        if (((Polyline)entity).IsClosed)
                            polylineClosed.Add(entity);
                        else
                            polylineOpen.Add(entity);
                        break;
                    case EntityType.Spline:
                        if (((Spline)entity).IsClosed)
                            polylineClosed.Add(entity);
                        else
                            polylineOpen.Add(entity);
                        break;
                    default:
                        polylineOpen.Add(entity);
                        break;
                }
            }

            // Each open entity not yet in a group seeds a Contour over all open entities, so an
            // entity already reached from an earlier seed starts no new group. Empty Contour
            // results are dropped.
            List<List<EntityObject>> partsOpen = new List<List<EntityObject>>();
            partsOpen.Clear();

            foreach (EntityObject entity in polylineOpen) {
                bool finded = false;
                foreach (List<EntityObject> li in partsOpen) {
                    if (li.Contains(entity)) {
                        finded = true;
                        break;
                    }
                }
                if (!finded) {
                    List<EntityObject> li = Contour(polylineOpen, entity);
                    if (li.Count > 0)
                        partsOpen.Add(li);
                }
            }

            // Closed shapes enter as they are. An open group joins only if ClosedLoop accepts it
            // as a whole, so open groups that do not close are discarded here.
            List<EntityObject> closedCandidates = new List<EntityObject>();
            closedCandidates.AddRange(polylineClosed);
            foreach (List<EntityObject> part in partsOpen) {
                if (MathHelper.ClosedLoop(part)) {
                    closedCandidates.AddRange(part);
                }
            }

            // In this second chaining pass over the combined candidates, a seed is skipped when it
            // is hidden or already belongs to a kept loop. A Contour result is kept only if it
            // closes, and all its entities are then marked used.
            HashSet<EntityObject> usedEntities = new HashSet<EntityObject>();
            foreach (EntityObject entity in closedCandidates) {
                if (!usedEntities.Contains(entity)) {
                    if (isEntityVisible(entity)) {
                        List<EntityObject> li = Contour(closedCandidates, entity);
                        if (MathHelper.ClosedLoop(li)) {
                            usedEntities.UnionWith(li);
                            treatedLoops.Add(li);
                        }
                    }
                }
            }
            return treatedLoops;
        }
        /// <summary>
        /// Returns the outermost closed loops as parts. With IncludeInternalEntities set, each part
        /// also gets the loose closed entities found inside it.
        /// </summary>
        public static List<List<EntityObject>> FindParts(IEnumerable<EntityObject> Entities, bool IncludeInternalEntities = false) {
            // The Modified flag is saved here and written back just before returning, so the
            // caller sees it as it was on entry whatever the conversion below does to it.
            bool modifiedStatus = LorveLiaControl.myDXF.DXF.Modified;

            List<List<EntityObject>> treatedLoops = new List<List<EntityObject>>();
            List<EntityObject> polylineClosed = new List<EntityObject>();
            List<EntityObject> polylineOpen = new List<EntityObject>();
            foreach (EntityObject entity in Entities) {
                switch (entity.Type) {
                    case EntityType.Circle:
                        polylineClosed.Add(entity); break;
                    case EntityType.Ellipse:
                        if (((Ellipse)entity).IsFullEllipse)
                            polylineClosed.Add(entity); //if it is a full ellipse
                        else
                            polylineOpen.Add(entity);
                        break;
                    case EntityType.LightWeightPolyline:
                        if (((LwPolyline)entity).IsClosed)
                            polylineClosed.Add(entity);
                        else
                            polylineOpen.Add(entity);
                        break;
                    case EntityType.Polyline:
                        if (((Polyline)entity).IsClosed)
                            polylineClosed.Add(entity);
                        else
                            polylineOpen.Add(entity);
                        break;
                    case EntityType.Spline:
                        if (((Spline)entity).IsClosed)
                            polylineClosed.Add(entity);
                        else
                            polylineOpen.Add(entity);
                        break;
                    default:
                        polylineOpen.Add(entity);
                        break;
                }
            }

            // Open entities are converted into lightweight polylines and added next to the closed
            // shapes. The chaining below works on these converted polylines, not on the original
            // open entities.
            List<LwPolyline> splinesPolylines = LorveLiaControl.myDXF.EntitiesToLwPolylines(polylineOpen, 36);

            List<EntityObject> closedPolylines = new List<EntityObject>();
            closedPolylines.AddRange(polylineClosed);
            closedPolylines.AddRange(splinesPolylines);

            List<List<EntityObject>> newParts = new List<List<EntityObject>>();
            HashSet<EntityObject> usedEntities = new HashSet<EntityObject>();

            // This is the same chaining as the last pass of FindLoops. Hidden entities and
            // entities already in a kept loop start no contour, and only contours accepted by
            // ClosedLoop are kept.
            foreach (EntityObject entity in closedPolylines) {
                if (!usedEntities.Contains(entity)) {
                    if (isEntityVisible(entity)) {
                        List<EntityObject> li = MathHelper.Contour(closedPolylines, entity);
                        if (MathHelper.ClosedLoop(li)) {
                            usedEntities.UnionWith(li);
                            treatedLoops.Add(li);
                        }
                    }
                }
            }

            // areas[k] belongs to treatedLoops[k]. A loop of several entities, or a single spline,
            // is measured as a polygon built from it. Any other single entity uses its own Area
            // where its type has one, and otherwise the area stays 0.
            List<double> areas = new List<double>();

            //first calculate areas
            foreach (List<EntityObject> entities in treatedLoops) {
                double area = 0;

                if (entities.Count > 1) {
                    area = MathHelper.PolygonArea(MathHelper.EntitiesToPolygon(entities, 100));
                } else {
                    switch (entities[0].Type) {
                        case EntityType.Circle:
                            area = ((Circle)entities[0]).Area;
                            break;
                        case EntityType.Ellipse:
                            area = ((Ellipse)entities[0]).Area;
                            break;
                        case EntityType.LightWeightPolyline:
                            area = ((LwPolyline)entities[0]).Area;
                            break;
                        case EntityType.Polyline:
                            area = ((Polyline)entities[0]).Area;
                            break;
                        case EntityType.Spline:
                            area = MathHelper.PolygonArea(MathHelper.EntitiesToPolygon(entities, 100));
                            break;
                    }
                }
                areas.Add(area);
            }

            // A loop j is marked internal when some loop i of equal or larger area contains it.
            // For areas 50 and 10, the pair i=0, j=1 is tested because 50 is not below 10, while
            // i=1, j=0 is skipped. A loop already marked is not tested again.
            List<List<EntityObject>> InternalParts = new List<List<EntityObject>>();
            for (int i = 0; i < treatedLoops.Count; i++) {
                for (int j = 0; j < treatedLoops.Count; j++) {
                    if (treatedLoops[i] == treatedLoops[j]) continue;
                    if (areas[i] < areas[j]) continue;
                    if (InternalParts.Contains(treatedLoops[j])) continue;

                    if (EntitiesInsideEntities(treatedLoops[i], treatedLoops[j]))
                        InternalParts.Add(treatedLoops[j]);
                }
            }

            // This pass repeats the test, comparing indices instead of list references, and starts
            // from InternalParts as the pass above left it.
            for (int i = 0; i < treatedLoops.Count; i++) {
                for (int j = 0; j < treatedLoops.Count; j++) {
                    if (i == j) continue;
                    if (areas[i] < areas[j]) continue;
                    if (InternalParts.Contains(treatedLoops[j])) continue;

                    if (EntitiesInsideEntities(treatedLoops[i], treatedLoops[j]))
                        InternalParts.Add(treatedLoops[j]);
                }
            }

            // Parts are the loops never marked internal, kept in their original order.
            List<List<EntityObject>> allParts = new List<List<EntityObject>>();
            foreach (List<EntityObject> entities in treatedLoops) {
                if (!InternalParts.Contains(entities))
                    allParts.Add(entities);
            }

            // Candidates for inner entities are visible closed or converted entities that sit in
            // no outer part, which includes the entities of loops marked internal.
            if (IncludeInternalEntities) {
                List<EntityObject> entitiesInsideParts = new List<EntityObject>();
                foreach (List<EntityObject> parts in allParts) {
                    entitiesInsideParts.AddRange(parts);
                }

                List<EntityObject> notPolylineEntities = new List<EntityObject>();
                foreach (EntityObject entity in closedPolylines) {
                    if (isEntityVisible(entity)) {
                        if (!entitiesInsideParts.Contains(entity))
                            notPolylineEntities.Add(entity);
                    }
                }

                // Here usedEntities records which inner entities have already been given to a
                // part. Each candidate goes to the first part, in order, whose contour contains
                // it.
                usedEntities.Clear();
                foreach (List<EntityObject> entities in allParts) {
                    // newEntity refers to the same list as entities, so inner entities are
                    // appended to the list held in allParts itself.
                    List<EntityObject> newEntity = entities;
                    // The containment test uses a fresh Contour chained from the part's first
                    // entity over all closed and converted entities, not the stored loop list.
                    List<EntityObject> li2 = MathHelper.Contour(closedPolylines, entities[0]);
                    foreach (EntityObject notEntity in notPolylineEntities) {
                        if (!entities.Contains(notEntity))
                            if (!newEntity.Contains(notEntity) && !usedEntities.Contains(notEntity)) {
                                if (EntityInsideEntities(li2, notEntity)) {
                                    newEntity.Add(notEntity);
                                    usedEntities.Add(notEntity);
                                }
                            }
                    }
                    newParts.Add(newEntity);
                }
                usedEntities.Clear();
            } else {
                // Without inner entities, the outer parts are returned as found.
                newParts = allParts;
            }
            LorveLiaControl.myDXF.DXF.Modified = modifiedStatus;
            return newParts;
        }
        #endregion
    }
}
