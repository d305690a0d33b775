/*
 * Builds ellipses, circles, arcs, lightweight and classic polylines, splines, and pattern or
 * gradient hatches, and adds them to the control's document m_DXFdoc, returning the new entity or
 * null when nothing was added. The drawing methods share one sequence. They return null when there
 * is no document or the input is degenerate, and they replace an empty or unknown layer or
 * linetype name with the document's current one. They then build the entity from the document's
 * current settings, raise myDXF.OnBeforeDrawingChanged unless Global.StopBeforeDrawingChangedEvent
 * is set, add the entity and raise OnDrawingChanged. Hatch overloads that take a pattern name look
 * the pattern up and delegate. Overloads that take a Position first find the smallest closed loop
 * around that point and split nearby entities into an outer contour and inner polylines. Every
 * hatch path ends in AddHatchP, which builds a pattern hatch when a pattern is given and a
 * gradient hatch when it is null.
 */
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace LorveLia
{
    #region "LorveLiaControl"
    // --- User control
    public partial class LorveLiaControl : UserControl
    {
        // ***
        public Entities.EntityObject AddEllipse(Vector3 Center, double MajorAxis, double MinorAxis, double Rotation = 0, double StartAngle = 0, double EndAngle = 2 * Math.PI, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Result stays null on every early exit, so callers can test for null to learn that no
            // ellipse was added.
            Entities.EntityObject Result = null;
            if (m_DXFdoc != null)
            {
                // A zero or negative axis can't describe an ellipse, so it is rejected before any
                // document state is touched.
                if ((MajorAxis <= 0) || (MinorAxis <= 0)) return Result;
                // The axes are swapped so the larger value is always the major axis. For example,
                // MajorAxis 3 and MinorAxis 5 become 5 and 3, which gives a ratio of 0.6 below.
                if (MinorAxis > MajorAxis)
                {
                    double Value = MajorAxis;
                    MajorAxis = MinorAxis;
                    MinorAxis = Value;
                }
                // Empty or null names fall back to the current layer and linetype first, so the
                // indexer lookups that follow never receive an empty name.
                if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
                if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
                // A name that doesn't exist in the document's tables also falls back to the
                // current entry, so Layer and Linetype on the entity are never set from a failed
                // lookup.
                if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
                // After the swap the ratio is minor over major, so it lies in (0, 1]; equal axes
                // give exactly 1.
                double radiousRatio = 1;
                if (MajorAxis > 0) radiousRatio = (MinorAxis / MajorAxis);
                // MajorAxisEndPoint is half the major axis along the rotation, which is given in
                // degrees and converted with π/180, and its X and Y are not offset by Center. For
                // example, MajorAxis 10 and Rotation 90 give roughly (0, 5, Center.Z).
                Entities.Ellipse Item = new Entities.Ellipse
                {
                    Center = Center,
                    MajorAxis = MajorAxis,
                    MinorAxis = MinorAxis,
                    Rotation = Rotation,
                    StartAngle = StartAngle,
                    EndAngle = EndAngle,
                    Ratio = radiousRatio,
                    Color = AciColor.FromCadIndex(ACIColor),
                    Thickness = m_DXFdoc.CurrentThickness,
                    MajorAxisEndPoint = new Vector3(0.5 * (MajorAxis * Math.Cos(Rotation * (Math.PI / 180))), 0.5 * (MajorAxis * Math.Sin(Rotation * (Math.PI / 180))), Center.Z),
                    Layer = m_DXFdoc.Layers[LayerName],
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    Linetype = m_DXFdoc.Linetypes[LineTypeName]
                };
                // An ellipse whose computed length is zero or NaN is dropped without raising any
                // event, so degenerate angle ranges never reach the document.
                if ((Item.Lenght == 0) || Double.IsNaN(Item.Lenght))
                    return Result;
                // The before-change notification must come before AddEntity so listeners see the
                // drawing in its prior state; setting Global.StopBeforeDrawingChangedEvent
                // suppresses only this call, not OnDrawingChanged.
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                // The entity is added first and OnDrawingChanged follows, so handlers of that
                // event already find the new item in the document.
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // ***
        public Entities.EntityObject AddCircle(Vector3 Center, double Radius, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Overload by center and radius: the only geometric check is that the radius is
            // positive.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            // A zero or negative radius yields null before layer and linetype names are resolved.
            if (Radius <= 0)
                return null;
            // Name resolution follows the same two steps as AddEllipse: empty or null falls back
            // to the current entry, and so does a name the document doesn't know.
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // The circle takes thickness and linetype scale from the document's current
                // settings, not from parameters.
                Entities.Circle Item = new Entities.Circle
                {
                    Center = Center,
                    Radius = Radius,
                    Color = AciColor.FromCadIndex(ACIColor),
                    Thickness = m_DXFdoc.CurrentThickness,
                    Layer = m_DXFdoc.Layers[LayerName],
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    Linetype = m_DXFdoc.Linetypes[LineTypeName]
                };
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // ***
        public Entities.EntityObject AddCircle(Vector3 FirstPoint, Vector3 SecondPoint, Vector3 ThirdPoint, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Overload through three points: the circle is the one passing through all three,
            // found in the XY plane.
            Entities.EntityObject Result = null;
            if (m_DXFdoc != null)
            {
                if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
                if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
                Entities.Circle Item = new Entities.Circle();
                // Only X and Y of the three points are used to find the center; any Z values play
                // no part in this step.
                Item.Center = MathHelper.CircleCenterFrom3Points(FirstPoint.ToVector2(), SecondPoint.ToVector2(), ThirdPoint.ToVector2()).ToVector3();
                Item.Layer = m_DXFdoc.Layers[LayerName];
                Item.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                Item.Linetype = m_DXFdoc.Linetypes[LineTypeName];
                // The radius is the 3D distance from the computed center to FirstPoint, so
                // FirstPoint's Z enters here even though it was ignored for the center.
                Item.Radius = Vector3.Distance(Item.Center, FirstPoint);
                Item.Color = AciColor.FromCadIndex(ACIColor);
                Item.Thickness = m_DXFdoc.CurrentThickness;
                // A zero radius, for example when FirstPoint coincides with the computed center,
                // returns null before any event is raised.
                if (Item.Radius <= 0)
                {
                    return null;
                }
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // ***
        public Entities.EntityObject AddArc(Vector3 Center, double Radius, Vector3 StartPoint, Vector3 EndPoint, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Overload by center, radius and two points whose direction from the center sets the
            // start and end angles; Radius is used as given and not checked against the points.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            // The shared handle counter is advanced before the arc is built, so a rejected arc
            // still uses up a handle number.
            Global.handleValue++;
            if (m_DXFdoc != null)
            {
                // The angle from Center to each point is multiplied by 180/π, so a radian result
                // becomes degrees as the arc expects; for example, π/2 becomes 90.
                double a = Vector2.Angle(Center.ToVector2(), StartPoint.ToVector2()) * (180 / Math.PI);
                double b = Vector2.Angle(Center.ToVector2(), EndPoint.ToVector2()) * (180 / Math.PI);
                Entities.Arc Item = new Entities.Arc()
                {
                    Handle = Global.handleValue.ToString("X"),
                    Center = Center,
                    Radius = Radius,
                    StartAngle = a,
                    EndAngle = b,
                    Color = AciColor.FromCadIndex(ACIColor),
                    Thickness = m_DXFdoc.CurrentThickness,
                    Layer = m_DXFdoc.Layers[LayerName],
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    Linetype = m_DXFdoc.Linetypes[LineTypeName]
                };
                // An arc with zero length, for example when both points give the same angle, is
                // not added and null is returned.
                if (Item.Lenght == 0)
                    return Result;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // ***
        public Entities.EntityObject AddArc(Vector3 Center, double Radius, double StartAngle, double EndAngle, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Overload by explicit start and end angles in degrees; a span of exactly 360 produces
            // a circle instead of an arc.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            // The counter advances even when the circle branch runs, and that branch doesn't use a
            // handle.
            Global.handleValue++;
            if (m_DXFdoc != null)
            {
                // The comparison is exact. StartAngle 0 with EndAngle 360, or 90 with -270, takes
                // the circle branch, while 0 with 720 or 0 with 359.9999 stays an arc.
                if (Math.Abs(StartAngle - EndAngle) != 360)
                {
                    Entities.Arc Item = new Entities.Arc()
                    {
                        Handle = Global.handleValue.ToString("X"),
                        Center = Center,
                        Radius = Radius,
                        StartAngle = StartAngle,
                        EndAngle = EndAngle,
                        Color = AciColor.FromCadIndex(ACIColor),
                        Thickness = m_DXFdoc.CurrentThickness,
                        Layer = m_DXFdoc.Layers[LayerName],
                        LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                        Linetype = m_DXFdoc.Linetypes[LineTypeName]
                    };
                    // A zero-length arc, such as equal start and end angles, returns null before
                    // the document is touched.
                    if (Item.Lenght == 0)
                        return Result;
                    if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                    m_DXFdoc.AddEntity(Item);
                    OnDrawingChanged();
                    Result = Item;
                }
                else // circle
                {
                    // The full-turn case is stored as a circle with the same center, radius and
                    // style, and it has no zero-length check.
                    Entities.Circle Item = new Entities.Circle()
                    {
                        Center = Center,
                        Radius = Radius,
                        Color = AciColor.FromCadIndex(ACIColor),
                        Thickness = m_DXFdoc.CurrentThickness,
                        Layer = m_DXFdoc.Layers[LayerName],
                        LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                        Linetype = m_DXFdoc.Linetypes[LineTypeName]
                    };
                    if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                    m_DXFdoc.AddEntity(Item);
                    OnDrawingChanged();
                    Result = Item;
                }
            }
            return Result;
        }

        /// <summary>
        /// Builds an arc through three points. Its center and radius come from the circle through
        /// them, and its angles come from where the start and end points lie on that circle, with
        /// the middle point choosing which way round the arc goes.
        /// </summary>
        public Entities.EntityObject AddArc(Vector3 StartPoint, Vector3 MiddlePoint, Vector3 EndPoint, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            Global.handleValue++;
            if (m_DXFdoc != null)
            {
                // As with the three-point circle, the center is found from the XY components only.
                Vector3 center = MathHelper.CircleCenterFrom3Points(StartPoint.ToVector2(), MiddlePoint.ToVector2(), EndPoint.ToVector2()).ToVector3();
                // The radius is measured to StartPoint in 3D.
                double radius = Vector3.Distance(center, StartPoint);
                // ArcAnglesFrom3Points returns the start and end angles through the out variables
                // a and b, which go straight into the arc.
                MathHelper.ArcAnglesFrom3Points(StartPoint.ToVector2(), MiddlePoint.ToVector2(), EndPoint.ToVector2(), out double a, out double b);
                Entities.Arc Item = new Entities.Arc()
                {
                    Handle = Global.handleValue.ToString("X"),
                    Center = center,
                    Radius = radius,
                    StartAngle = a,
                    EndAngle = b,
                    Color = AciColor.FromCadIndex(ACIColor),
                    Thickness = m_DXFdoc.CurrentThickness,
                    Layer = m_DXFdoc.Layers[LayerName],
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    Linetype = m_DXFdoc.Linetypes[LineTypeName]
                };
                // A zero-length result, for example when the points coincide, is rejected with
                // null.
                if (Item.Lenght == 0)
                    return Result;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // ***
        public Entities.EntityObject AddLightWeightPolyline(List<Entities.LwPolylineVertex> Vertexes, bool Closed = true, double Width = 0, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Builds a lightweight polyline from the given vertices; one Width is used for both
            // start and end width.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            // At least two vertices are required; a list of zero or one vertex returns null at
            // once.
            if (Vertexes.Count <= 1) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // The polyline sits at the document's current elevation, so vertices carry only
                // planar positions here.
                Entities.LwPolyline Item = new Entities.LwPolyline(Vertexes)
                {
                    Elevation = m_DXFdoc.CurrentElevation,
                    Thickness = m_DXFdoc.CurrentThickness,
                    Color = AciColor.FromCadIndex(ACIColor),
                    StartWidth = Width,
                    EndWidth = Width,
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    Layer = m_DXFdoc.Layers[LayerName],
                    Linetype = m_DXFdoc.Linetypes[LineTypeName],
                    IsClosed = Closed
                };
                // A polyline whose vertices all coincide has length zero and is not added.
                if (Item.Lenght == 0)
                    return Result;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // ***
        public Entities.EntityObject AddSpline(List<Entities.SplineVertex> ControlPoints, bool Closed = true, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Builds a spline from control points. Closure is recorded both in IsClosed and in
            // Flags.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                Entities.Spline Item = new Entities.Spline(ControlPoints)
                {
                    Color = AciColor.FromCadIndex(ACIColor),
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    Layer = m_DXFdoc.Layers[LayerName],
                    Linetype = m_DXFdoc.Linetypes[LineTypeName],
                    IsClosed = Closed
                };
                // Flags is assigned, not combined, so Closed replaces whatever flags the
                // constructor set.
                if (Closed)
                    Item.Flags = Entities.SplinetypeFlags.Closed;
                // Spline length is tested on a polyline approximation made by ToPolyline with the
                // argument 100; if that approximation has zero length, null is returned.
                if (Item.ToPolyline(100).Lenght == 0)
                    return Result;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // ***
        public Entities.EntityObject AddPolyline(List<Entities.PolylineVertex> Vertexes, bool Closed = true, double Width = 0, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Builds a classic polyline; unlike AddLightWeightPolyline, there is no vertex-count
            // check before construction.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // The open flag is the default, and a closed polyline switches to the closed flag
                // so Flags agrees with IsClosed.
                Entities.PolylinetypeFlags Flags = Entities.PolylinetypeFlags.OpenPolyline;
                if (Closed)
                {
                    Flags = Entities.PolylinetypeFlags.ClosedPolylineOrClosedPolygonMeshInM;
                }
                Entities.Polyline Item = new Entities.Polyline
                {
                    Flags = Flags,
                    Elevation = m_DXFdoc.CurrentElevation,
                    Thickness = m_DXFdoc.CurrentThickness,
                    Color = AciColor.FromCadIndex(ACIColor),
                    StartWidth = Width,
                    EndWidth = Width,
                    Layer = m_DXFdoc.Layers[LayerName],
                    Linetype = m_DXFdoc.Linetypes[LineTypeName],
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    IsClosed = Closed
                };
                // Vertices are set after the initializer, and the length check must follow this
                // line, because before it the polyline has no vertices to measure.
                Item.Vertexes = Vertexes;
                // Zero length, including an empty vertex list, makes the method return null.
                if (Item.Lenght == 0)
                    return Result;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // *** PATTERN HATCHING INTRODUCED
        public Entities.EntityObject AddHatch(string PatternName, List<Entities.EntityObject> Boundary, List<Entities.EntityObject> BoundaryOutermost = null, double Rotation = 0, double Scale = 1, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // The name lookup upper-cases PatternName, so "ansi31" and "ANSI31" resolve the same
            // way; an empty name or an unknown pattern returns null.
            if (PatternName == "") return null;
            Entities.HatchPattern Pattern = new Entities.HatchPattern("");
            Pattern = Entities.HatchPattern.HatchPatternFromName(PatternName.ToUpper());
            if (Pattern == null) return null;
            // Forwards to the pattern-object overload, which performs the document, boundary and
            // scale checks.
            return AddHatch(Pattern, Boundary, BoundaryOutermost, Rotation, Scale, ACIColor, LayerName, LineTypeName);
        }
        // ***
        public Entities.EntityObject AddHatch(string PatternName, Vector2 Position, double Rotation = 0, double Scale = 1, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Same lookup as the boundary-list overload, then forwards to the point-picking
            // overload.
            if (PatternName == "") return null;
            Entities.HatchPattern Pattern = new Entities.HatchPattern("");
            Pattern = Entities.HatchPattern.HatchPatternFromName(PatternName.ToUpper());
            if (Pattern == null) return null;
            return AddHatch(Pattern, Position, Rotation, Scale, ACIColor, LayerName, LineTypeName);
        }
        // ***
        public Entities.EntityObject AddHatch(Entities.HatchPattern Pattern, List<Entities.EntityObject> Boundary, List<Entities.EntityObject> BoundaryOutermost = null, double Rotation = 0, double Scale = 1, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Hatch from explicit boundaries: Boundary is the main outline and BoundaryOutermost,
            // if given, adds further paths in AddHatchP.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if (Pattern.Name == "") return Result;
            if (Boundary == null) return Result;
            // Scale must be positive; zero or negative returns null because the pattern would have
            // no usable spacing.
            if (Scale <= 0) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            // Names are already resolved here; AddHatchP performs the same resolution again.
            return AddHatchP(Pattern, Boundary, BoundaryOutermost, Rotation, Scale, ACIColor, LayerName, LineTypeName);
        }
        // ***
        public Entities.EntityObject AddHatch(Entities.HatchPattern Pattern, Vector2 Position, double Rotation = 0, double Scale = 1, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Hatch by picking a point: the enclosing region is found among every entity in the
            // drawing rather than from a supplied boundary.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if (Pattern.Name == "") return Result;
            if (Scale <= 0) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            // FindLoops groups the drawing's entities into closed loops; each loop is then tested
            // as a candidate region.
            List<List<Entities.EntityObject>> Loops = MathHelper.FindLoops(myDXF.DXF.Entities);
            int LoopCount = 0;
            // The starting area of 1E+20 is an upper bound, so a loop with area at or above it is
            // never chosen.
            double AreaExtern = 1E+20;
            int I_poly = -1;
            // Find the loop
            foreach (var Loop in Loops)
            {
                // Each loop is turned into an LwPolyline with the arguments true and 18 so its
                // area and a point-in-polygon test can be taken.
                Entities.LwPolyline pline = new Entities.LwPolyline(Loop, true, 18);
                // The area test runs first, so the point test is skipped for loops no smaller than
                // the current best. The result is the smallest loop containing Position. For
                // example, with nested squares of area 100 and 25 and the point inside both, the
                // 25 loop wins.
                if (pline.Area < AreaExtern)
                {
                    if (MathHelper.PointInPolygon(pline, Position))
                    {
                        AreaExtern = pline.Area;
                        I_poly = LoopCount;
                    }
                }
                LoopCount++;
            }
            // I_poly stays -1 when no loop contains Position, and the method then returns null.
            if (I_poly >= 0)
            {
                // The bounding box of the chosen loop is taken and widened below to make a
                // selection window.
                MathHelper.EntitiesExtensions(Loops[I_poly], out Vector3 pmin, out Vector3 pmax);
                // RetailExtension is a percentage; each side moves out by 1% of the box size. For
                // a box 200 wide and 50 high, X grows by 2 on both sides and Y by 0.5.
                double RetailExtension = 1;
                double wol = pmax.X - pmin.X;
                double hol = pmax.Y - pmin.Y;
                pmin.X -= wol * RetailExtension / 100;
                pmin.Y -= hol * RetailExtension / 100;
                pmax.X += wol * RetailExtension / 100;
                pmax.Y += hol * RetailExtension / 100;
                // The widened window lets GetEntities pick up the loop's own edges and any
                // entities inside it, such as islands, without cutting at the exact edge.
                List<Entities.EntityObject> Selection = GetEntities(pmin.ToVector2(), pmax.ToVector2());
                List<Entities.EntityObject> externalContour = new List<Entities.EntityObject>();
                List<Entities.EntityObject> innerEntities = new List<Entities.EntityObject>();
                // externalContour becomes the outer contour. innerEntities holds everything else, converted to
                // LwPolylines, and is passed as the outermost boundary list.
                FindBoundaries(Selection, out externalContour, out innerEntities);
                // The outer contour becomes the hatch boundary and the converted inner polylines
                // become the extra paths.
                return AddHatchP(Pattern, externalContour, innerEntities, Rotation, Scale, ACIColor, LayerName, LineTypeName);
            }
            return null;
        }
        // ***
        public Entities.EntityObject AddGradientHatch(Entities.HatchGradientPatternType GradientType, List<Entities.EntityObject> Boundary, List<Entities.EntityObject> BoundaryOutermost = null, short AciColor1 = 1, short AciColor2 = 5, double Rotation = 0, bool Centered = true, string LayerName = "")
        {
            // Gradient hatch from explicit boundaries; AciColor1 and AciColor2 are the two
            // gradient colors.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if (Boundary == null) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            // Passing a null pattern selects the gradient branch in AddHatchP. Scale is fixed at
            // 1, and the empty linetype name makes AddHatchP use the current linetype.
            return AddHatchP(null, Boundary, BoundaryOutermost, Rotation, 1, AciColor1, LayerName, "", GradientType, AciColor2, Centered);
        }
        // ***
        public Entities.EntityObject AddGradientHatch(Entities.HatchGradientPatternType GradientType, Vector2 Position, short AciColor1 = 1, short AciColor2 = 5, double Rotation = 0, bool Centered = true, string LayerName = "")
        {
            // Gradient version of the point-picking hatch; the loop search and window widening
            // work the same way as in the pattern overload.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            List<List<Entities.EntityObject>> Loops = MathHelper.FindLoops(myDXF.DXF.Entities);
            int LoopCount = 0;
            double AreaExtern = 1E+20;
            int I_poly = -1;
            // Keeps the smallest-area loop that contains Position, as in the pattern overload.
            foreach (var Loop in Loops)
            {
                Entities.LwPolyline pline = new Entities.LwPolyline(Loop, true, 18);
                if (pline.Area < AreaExtern)
                {
                    if (MathHelper.PointInPolygon(pline, Position))
                    {
                        AreaExtern = pline.Area;
                        I_poly = LoopCount;
                    }
                }
                LoopCount++;
            }
            // With no enclosing loop, null is returned and nothing is added.
            if (I_poly >= 0)
            {
                MathHelper.EntitiesExtensions(Loops[I_poly], out Vector3 pmin, out Vector3 pmax);
                // The window is widened by 1% of the loop's width and height on each side before
                // selection.
                double RetailExtension = 1;
                double wol = pmax.X - pmin.X;
                double hol = pmax.Y - pmin.Y;
                pmin.X -= wol * RetailExtension / 100;
                pmin.Y -= hol * RetailExtension / 100;
                pmax.X += wol * RetailExtension / 100;
                pmax.Y += hol * RetailExtension / 100;
                List<Entities.EntityObject> Selection = GetEntities(pmin.ToVector2(), pmax.ToVector2());
                List<Entities.EntityObject> externalContour = new List<Entities.EntityObject>();
                List<Entities.EntityObject> innerEntities = new List<Entities.EntityObject>();
                FindBoundaries(Selection, out externalContour, out innerEntities);
                // The found contour and inner polylines go to AddHatchP with a null pattern so a
                // gradient hatch is built.
                return AddHatchP(null, externalContour, innerEntities, Rotation, 1, AciColor1, LayerName, "", GradientType, AciColor2, Centered);
            }
            return null;
        }

        /// <summary>
        /// Splits the selection into the outer contour found by MathHelper.ExternalContour and
        /// everything else, which is then replaced by LwPolyline conversions made by
        /// EntitiesToLwPolylines with the argument 36, so the caller receives the inner paths as
        /// polylines.
        /// </summary>
        private void FindBoundaries(List<Entities.EntityObject> selectedEntities, out List<Entities.EntityObject> externalContour, out List<Entities.EntityObject> innerEntities)
        {
            externalContour = MathHelper.ExternalContour(selectedEntities);
            innerEntities = new List<Entities.EntityObject>();
            foreach (var ent in selectedEntities)
            {
                // Membership is tested against the contour list, so an entity found in it stays
                // out of the inner list.
                if (!externalContour.Contains(ent))
                {
                    innerEntities.Add(ent);
                }
            }
            // The polylines are built before the list is cleared, because the conversion reads the
            // unconverted entities from it.
            List<Entities.LwPolyline> polylines = EntitiesToLwPolylines(innerEntities, 36);
            innerEntities.Clear();
            innerEntities.AddRange(polylines);
        }

        //PrivateAdd
        private Entities.EntityObject AddHatchP(Entities.HatchPattern Pattern, List<Entities.EntityObject> Boundary, List<Entities.EntityObject> BoundaryOutermost = null, double Rotation = 0, double Scale = 1, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "", Entities.HatchGradientPatternType GradientType = Entities.HatchGradientPatternType.Linear, short AciColor2 = 5, bool Centered = true)
        {
            // Shared builder for every hatch. A non-null Pattern gives a pattern hatch and a null
            // Pattern gives a gradient hatch, and both then receive boundaries, layer, linetype
            // and color in the same way.
            Entities.EntityObject Result = null;
            if (m_DXFdoc == null) return Result;
            if (Boundary == null) return Result;
            // The scale check also protects the direct calls from the point-picking overloads,
            // which skip the public scale check in the gradient case.
            if (Scale <= 0) return Result;
            if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                Entities.Hatch Item;
                // Pattern hatches take Rotation and Scale on the pattern object itself.
                if (Pattern != null)
                {
                    Item = new Entities.Hatch(Pattern, false);
                    // These assignments change the Pattern instance passed in, so the caller's
                    // object keeps this angle and scale after the call.
                    Pattern.Angle = Rotation;
                    Pattern.Scale = Scale;
                    Item = new Entities.Hatch(Pattern, false)
                    {
                        Color = m_DXFdoc.CurrentColor,
                        Layer = m_DXFdoc.Layers[LayerName],
                        LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                        Elevation = m_DXFdoc.CurrentElevation,
                        PatternName = Pattern.Name
                    };
                }
                else
                {
                    // *** Gradient Pattern
                    Entities.HatchGradientPattern gpt = new Entities.HatchGradientPattern();
                    // The gradient gets its own pattern object with Scale fixed at 1 and the two
                    // colors from ACIColor and AciColor2.
                    gpt.Angle = Rotation;
                    gpt.Scale = 1;
                    gpt.Centered = Centered;
                    gpt.GradientType = GradientType;
                    gpt.Color1 = AciColor.FromCadIndex(ACIColor);
                    gpt.Color2 = AciColor.FromCadIndex(AciColor2);
                    // Gradient hatches are named "SOLID"; linetype scale is not set here.
                    Item = new Entities.Hatch(gpt, false)
                    {
                        Color = m_DXFdoc.CurrentColor,
                        Elevation = m_DXFdoc.CurrentElevation,
                        Layer = m_DXFdoc.Layers[LayerName],
                        PatternName = "SOLID"
                    };
                }
                // The main boundary is added as non-outermost paths; if it produces no paths the
                // method returns null before any event is raised.
                DefineBoundary(Item, Boundary, false);
                if (Item.BoundaryPaths.Count() == 0) return null;
                // Extra paths are added only when a list is supplied, marked as outermost with the
                // flag true.
                if (BoundaryOutermost != null) DefineBoundary(Item, BoundaryOutermost, true);
                if ((LayerName == "") || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
                if ((LineTypeName == "") || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
                // These assignments overwrite the values set in the initializers: CurrentColor is
                // replaced by the color from ACIColor, and the linetype is set here for both hatch
                // kinds.
                Item.Layer = m_DXFdoc.Layers[LayerName];
                Item.Linetype = m_DXFdoc.Linetypes[LineTypeName];
                Item.Color = AciColor.FromCadIndex(ACIColor);
                // Events follow the same order as the other Add methods: before-change, add, then
                // changed.
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(Item);
                OnDrawingChanged();
                Result = Item;
            }
            return Result;
        }
        // ***
    }
    #endregion
}
