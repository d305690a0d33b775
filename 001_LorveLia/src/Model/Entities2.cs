using System;
using System.Collections.Generic;
using System.Linq;
using LorveLia.Blocks;
using LorveLia.Objects;
using LorveLia.Tables;

namespace LorveLia.Entities
{
    /// <summary>One loop of a hatch outline, made of edges (group 92 path type, 93 edge count).</summary>
    public class HatchBoundaryPath
    {
        public enum EdgeType { Polyline = 0, Line = 1, Arc = 2, Ellipse = 3, Spline = 4 }

        public abstract class Edge
        {
            /// <summary>
            /// The edge type is fixed by each subclass constructor and cannot change afterwards.
            /// </summary>
            protected Edge(EdgeType t) { Type = t; }
            public EdgeType Type { get; }
            public abstract EntityObject ConvertTo();
        }
        public class Polyline : Edge
        {
            public Polyline() : base(EdgeType.Polyline) { }
            public Vector3[] Vertexes { get; set; } = new Vector3[0];   // X, Y, bulge
            public bool IsClosed { get; set; }
            public override EntityObject ConvertTo()
            {
                var pl = new LwPolyline { IsClosed = IsClosed };
                // The vertex Z is passed on as the bulge.
                foreach (var v in Vertexes) pl.Vertexes.Add(new LwPolylineVertex(v.X, v.Y, v.Z));
                return pl;
            }
        }
        public class Line : Edge
        {
            public Line() : base(EdgeType.Line) { }
            public Vector2 Start { get; set; }
            public Vector2 End { get; set; }
            public override EntityObject ConvertTo() => new Entities.Line(Start, End);
        }
        public class Arc : Edge
        {
            public Arc() : base(EdgeType.Arc) { }
            public Vector2 Center { get; set; }
            public double Radius { get; set; }
            public double StartAngle { get; set; }
            public double EndAngle { get; set; }
            public bool IsCounterclockwise { get; set; } = true;
            /// <summary>
            /// A clockwise arc is stored counterclockwise by reflecting both angles and swapping
            /// them: clockwise 30 to 90 becomes 270 to 330.
            /// </summary>
            public override EntityObject ConvertTo() =>
                IsCounterclockwise ? new Entities.Arc(Center, Radius, StartAngle, EndAngle) : new Entities.Arc(Center, Radius, 360 - EndAngle, 360 - StartAngle);
        }
        public class Ellipse : Edge
        {
            public Ellipse() : base(EdgeType.Ellipse) { }
            public Vector2 Center { get; set; }
            public Vector2 EndMajorAxis { get; set; }
            public double MinorRatio { get; set; }
            public double StartAngle { get; set; }
            public double EndAngle { get; set; }
            public bool IsCounterclockwise { get; set; } = true;
            public override EntityObject ConvertTo()
            {
                // EndMajorAxis is the half-axis vector from the center, so the full major axis is
                // twice its length: (3, 4) gives 10, and a MinorRatio of 0.5 then gives a minor
                // axis of 5.
                double major = 2 * EndMajorAxis.Modulus();
                // Edge angles are held in degrees and the entity takes radians; the constructor
                // from entities converts the other way, so a round trip keeps the angles.
                return new Entities.Ellipse(Center.ToVector3(), major, major * MinorRatio)
                { Rotation = Vector2.Angle(EndMajorAxis) * MathHelper.RadToDeg, StartAngle = StartAngle * MathHelper.DegToRad, EndAngle = EndAngle * MathHelper.DegToRad };
            }
        }
        public class Spline : Edge
        {
            public Spline() : base(EdgeType.Spline) { }
            public short Degree { get; set; } = 3;
            public Vector3[] ControlPoints { get; set; } = new Vector3[0];   // X, Y, weight
            public double[] Knots { get; set; } = new double[0];
            /// <summary>
            /// The control point's Z carries the weight, and a weight of 0 is read as 1.
            /// </summary>
            public override EntityObject ConvertTo() =>
                new Entities.Spline(ControlPoints.Select(p => new SplineVertex(new Vector2(p.X, p.Y), p.Z == 0 ? 1 : p.Z)).ToList(), Degree) { Knots = Knots.ToList() };
        }

        public HatchBoundaryPath() { }
        /// <summary>A path from lines, arcs, ellipses, splines and polylines.</summary>
        public HatchBoundaryPath(List<EntityObject> contour)
        {
            // A null contour gives a path with no entities and no edges.
            foreach (var e in contour ?? new List<EntityObject>())
            {
                // Every entity is kept, including types that produce no edge below.
                Entities.Add(e);
                switch (e)
                {
                    case Entities.Line l: Edges.Add(new Line { Start = l.StartPoint.ToVector2(), End = l.EndPoint.ToVector2() }); break;
                    case Entities.Arc a: Edges.Add(new Arc { Center = a.Center.ToVector2(), Radius = a.Radius, StartAngle = a.StartAngle, EndAngle = a.EndAngle }); break;
                    // A circle becomes a full arc from 0 to 360 degrees.
                    case Circle c: Edges.Add(new Arc { Center = c.Center.ToVector2(), Radius = c.Radius, StartAngle = 0, EndAngle = 360 }); break;
                    case Entities.Ellipse el:
                        Edges.Add(new Ellipse { Center = el.Center.ToVector2(), EndMajorAxis = el.MajorAxisEndPoint.ToVector2(), MinorRatio = el.Ratio, StartAngle = el.StartAngle * MathHelper.RadToDeg, EndAngle = el.EndAngle * MathHelper.RadToDeg }); break;
                    case LwPolyline pl:
                        // The Polyline flag is added to the External default rather than replacing
                        // it.
                        PathType |= HatchBoundaryPathTypeFlags.Polyline;
                        // Z carries the bulge of each vertex.
                        Edges.Add(new Polyline { IsClosed = pl.IsClosed, Vertexes = pl.Vertexes.Select(v => new Vector3(v.X, v.Y, v.Bulge)).ToArray() }); break;
                    case Entities.Polyline p3:
                        PathType |= HatchBoundaryPathTypeFlags.Polyline;
                        // Only X, Y and bulge are kept, so the vertex Z coordinates are dropped.
                        Edges.Add(new Polyline { IsClosed = p3.IsClosed, Vertexes = p3.Vertexes.Select(v => new Vector3(v.Position.X, v.Position.Y, v.Bulge)).ToArray() }); break;
                    case Entities.Spline s:
                        Edges.Add(new Spline { Degree = s.Degree, ControlPoints = s.ControlPoints.Select(v => new Vector3(v.Position.X, v.Position.Y, v.Weight)).ToArray(), Knots = s.Knots.ToArray() }); break;
                }
            }
        }
        public HatchBoundaryPathTypeFlags PathType { get; set; } = HatchBoundaryPathTypeFlags.External;
        public List<Edge> Edges { get; } = new List<Edge>();
        /// <summary>The entities the path was made from, when it was made from entities.</summary>
        public List<EntityObject> Entities { get; } = new List<EntityObject>();
    }

    public class HatchGradientPattern : HatchPattern
    {
        /// <summary>
        /// A gradient always carries the pattern name SOLID.
        /// </summary>
        public HatchGradientPattern() : base("SOLID") { }
        public HatchGradientPatternType GradientType { get; set; }
        public AciColor Color1 { get; set; } = AciColor.Blue;
        public AciColor Color2 { get; set; } = AciColor.Yellow;
        public bool Centered { get; set; } = true;
        /// <summary>
        /// These hide the base members with new, so code that holds the object as a HatchPattern
        /// reads the base Angle and Scale and not these.
        /// </summary>
        public new double Angle { get; set; }
        public new int Scale { get; set; }
    }

    public class Hatch : EntityObject
    {
        public Hatch(HatchPattern pattern, bool associative) : base(EntityType.Hatch, "HATCH") { Pattern = pattern; Associative = associative; }
        public HatchPattern Pattern { get; set; }
        /// <summary>
        /// A new pattern is built only when the name changes, so assigning the current name keeps
        /// the existing pattern object and its settings. With no pattern the name is null.
        /// </summary>
        public string PatternName { get { return Pattern?.Name; } set { if (Pattern == null || Pattern.Name != value) Pattern = new HatchPattern(value); } }
        public bool Associative { get; set; }
        public double Elevation { get; set; }
        public List<HatchBoundaryPath> BoundaryPaths { get; } = new List<HatchBoundaryPath>();
        public Vector3 MinExtension { get; set; }
        public Vector3 MaxExtension { get; set; }
    }

    public class MLineVertex
    {
        public Vector2 Location { get; set; }
        public Vector2 Direction { get; set; }
        public Vector2 Miter { get; set; }
        /// <summary>Per element: the element parameters (first is the offset along the miter).</summary>
        public List<double[]> Distances { get; set; } = new List<double[]>();
    }

    public class MLine : EntityObject
    {
        public MLine() : base(EntityType.MLine, "MLINE") { }
        public MLine(List<Vector2> vertexes, double scale = 1, bool isClosed = false) : this()
        {
            Scale = scale; IsClosed = isClosed;
            foreach (var v in vertexes) Vertexes.Add(new MLineVertex { Location = v });
            // Update must run before Explode, because Explode reads Distances and gets no elements
            // while they are empty.
            Update();
        }
        public List<MLineVertex> Vertexes { get; } = new List<MLineVertex>();
        public MLineStyle Style { get; set; } = MLineStyle.Default;
        public double Scale { get; set; } = 1;
        public bool IsClosed { get; set; }
        public bool NoStartCaps { get; set; }
        public bool NoEndCaps { get; set; }
        public double Elevation { get; set; }
        public double Lenght { get { double l = 0; for (int i = 1; i < Vertexes.Count; i++) l += Vector2.Distance(Vertexes[i - 1].Location, Vertexes[i].Location); return l; } }

        /// <summary>Recomputes directions, miters and the element offsets from the style.</summary>
        public void Update()
        {
            int n = Vertexes.Count;
            for (int i = 0; i < n; i++)
            {
                Vector2 p = Vertexes[i].Location;
                // For the last vertex of an open line, the last segment is extended past the
                // vertex, so its direction follows that segment. With a single vertex, next and
                // prev both equal the location.
                Vector2 next = i < n - 1 ? Vertexes[i + 1].Location : (IsClosed ? Vertexes[0].Location : p + (p - Vertexes[Math.Max(0, i - 1)].Location));
                // For the first vertex of an open line, next is mirrored through the vertex, so d0
                // equals d and the miter is the plain normal.
                Vector2 prev = i > 0 ? Vertexes[i - 1].Location : (IsClosed ? Vertexes[n - 1].Location : p - (next - p));
                Vector2 d = Vector2.Normalize(next - p), d0 = Vector2.Normalize(p - prev);
                // The miter runs along the bisector of the normals of the incoming and outgoing
                // segments.
                Vector2 bis = Vector2.Normalize(Vector2.Perpendicular(d) + Vector2.Perpendicular(d0));
                // This is the cosine between the miter and the outgoing normal. Dividing each
                // offset by it keeps parallel elements at their style distance at corners: a 90
                // degree turn gives about 0.707, so an offset of 1 becomes about 1.414.
                double cos = Vector2.DotProduct(bis, Vector2.Perpendicular(d));
                Vertexes[i].Direction = d;
                Vertexes[i].Miter = bis;
                // A cosine of exactly 0 uses the scaled offset unchanged instead of dividing by
                // zero. Each element's array holds one value, the offset along the miter.
                Vertexes[i].Distances = Style.Elements.Select(o => new[] { cos == 0 ? o * Scale : o * Scale / cos }).ToList();
            }
        }
        public List<EntityObject> Explode()
        {
            var list = new List<EntityObject>();
            // The element count comes from the first vertex, so every vertex must have been given
            // the same number of Distances by Update.
            int elements = Vertexes.Count > 0 ? Vertexes[0].Distances.Count : 0;
            for (int j = 0; j < elements; j++)
                for (int i = 0; i < Vertexes.Count - 1; i++)
                {
                    var a = Vertexes[i]; var b = Vertexes[i + 1];
                    // Each line gets its own copy of the color, while layer and linetype are
                    // shared with the MLine.
                    list.Add(new Line(a.Location + a.Miter * a.Distances[j][0], b.Location + b.Miter * b.Distances[j][0]) { Layer = Layer, Color = Color.Clone(), Linetype = Linetype });
                }
            return list;
        }
    }

    public class Leader : EntityObject
    {
        public Leader(string text, List<Vector2> vertexes, DimensionStyle style) : base(EntityType.Leader, "LEADER")
        { Annotation = text; Vertexes = vertexes ?? new List<Vector2>(); Style = style ?? DimensionStyle.Default; }
        public string Annotation { get; set; }
        public List<Vector2> Vertexes { get; set; }
        public DimensionStyle Style { get; set; }
        public bool ShowArrowhead { get; set; } = true;
        public bool HasHookline { get; set; }
        /// <summary>
        /// The hook is the last vertex, or the origin when there are no vertexes.
        /// </summary>
        public Vector2 Hook => Vertexes.Count > 0 ? Vertexes[Vertexes.Count - 1] : Vector2.Zero;
        public double Elevation { get; set; }
        public Vector3 MinExtension { get; set; }
        public Vector3 MaxExtension { get; set; }
    }

    public class ClippingBoundary
    {
        public ClippingBoundary(double x, double y, double width, double height)
        {
            Type = ClippingBoundaryType.Rectangular;
            // A rectangle is stored as two opposite corners: x 10, y 20, width 5 and height 3 give
            // (10,20) and (15,23).
            Vertexes = new List<Vector2> { new Vector2(x, y), new Vector2(x + width, y + height) };
        }
        /// <summary>
        /// The vertexes are copied into a new list, and a null sequence throws from ToList.
        /// </summary>
        public ClippingBoundary(IEnumerable<Vector2> vertexes) { Type = ClippingBoundaryType.Polygonal; Vertexes = vertexes.ToList(); }
        public ClippingBoundaryType Type { get; set; }
        public List<Vector2> Vertexes { get; set; }
    }

    public class Image : EntityObject
    {
        public Image() : base(EntityType.Image, "IMAGE") { }
        public Vector3 Position { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Rotation { get; set; }
        public ImageDefinition Definition { get; set; }
        public ClippingBoundary ClippingBoundary { get; set; }
        public ImageDisplayFlags DisplayOptions { get; set; } = ImageDisplayFlags.ShowImage | ImageDisplayFlags.ShowImageWhenNotAlignedWithScreen | ImageDisplayFlags.UseClippingBoundary;
        public int Brightness { get; set; } = 50;
        public int Contrast { get; set; } = 50;
        public int Fade { get; set; }
    }

    public class Underlay : EntityObject
    {
        public Underlay() : base(EntityType.Underlay, "PDFUNDERLAY") { }
        public Vector3 Position { get; set; }
        public Vector3 Scale { get; set; } = new Vector3(1, 1, 1);
        public double Rotation { get; set; }
        public UnderlayPdfDefinition Definition { get; set; }
        public ClippingBoundary ClippingBoundary { get; set; }
        public UnderlayDisplayFlags DisplayOptions { get; set; } = UnderlayDisplayFlags.ShowUnderlay;
        public int Contrast { get; set; } = 100;
        public int Fade { get; set; }
    }

    public class Ole2Frame : EntityObject
    {
        public Ole2Frame() : base(EntityType.Ole2Frame, "OLE2FRAME") { }
        public Vector3 StartPoint { get; set; }
        public Vector3 EndPoint { get; set; }
        public int OLEVersionNumber { get; set; } = 2;
        public int OLEObjectType { get; set; }
        public int BinaryDataLenght { get; set; }
        public string OLEObject { get; set; }
        public System.Drawing.Image Image { get; set; }
    }

    public class Wipeout : EntityObject
    {
        public Wipeout() : base(EntityType.Wipeout, "WIPEOUT") { }
        public ClippingBoundary ClippingBoundary { get; set; }
    }

    public class Mesh : EntityObject
    {
        public Mesh() : base(EntityType.Mesh, "MESH") { }
        public List<Vector3> Vertexes { get; set; } = new List<Vector3>();
        public List<int[]> Faces { get; set; } = new List<int[]>();
    }

    public class PolyfaceMeshVertex
    {
        public Vector3 Location { get; set; }
    }
    public class PolyfaceMeshFace
    {
        /// <summary>1-based vertex numbers; a negative number hides the edge that starts there.</summary>
        public List<short> VertexIndexes { get; set; } = new List<short>();
        public AciColor Color { get; set; }
    }
    public class PolyfaceMesh : EntityObject
    {
        /// <summary>
        /// A polyface mesh is written under the POLYLINE code.
        /// </summary>
        public PolyfaceMesh() : base(EntityType.PolyfaceMesh, "POLYLINE") { }
        public List<PolyfaceMeshVertex> Vertexes { get; set; } = new List<PolyfaceMeshVertex>();
        public List<PolyfaceMeshFace> Faces { get; set; } = new List<PolyfaceMeshFace>();
    }

    /// <summary>ACIS bodies: the proprietary data is kept as read and not drawn as solids.</summary>
    public class Solid3D : EntityObject
    {
        public Solid3D() : base(EntityType.Solid3D, "3DSOLID") { }
        protected Solid3D(EntityType t, string code) : base(t, code) { }
        public List<string> ProprietaryDataLines { get; set; } = new List<string>();
        public Vector3 MinExtension { get; set; }
        public Vector3 MaxExtension { get; set; }
    }
    public class Region : Solid3D
    {
        public Region() : base(EntityType.Region, "REGION") { }
        public List<EntityObject> RegionEntities() => new List<EntityObject>();
    }
    public class Body : Solid3D { public Body() : base(EntityType.Body, "BODY") { } }
    public class Surface : Solid3D { public Surface() : base(EntityType.Surface, "SURFACE") { } }

    public class Helix : EntityObject
    {
        public Helix() : base(EntityType.Helix, "HELIX") { }
        public Vector3 AxixBasePoint { get; set; }
        public Vector3 AxixVector { get; set; } = Vector3.UnitZ;
        public Vector3 StartPoint { get; set; }
        public double Radius { get; set; }
        public double Turns { get; set; } = 1;
        public bool HandedNess { get; set; } = true;
    }

    public class AcadTable : EntityObject
    {
        public AcadTable() : base(EntityType.AcadTable, "ACAD_TABLE") { }
        public Vector3 Position { get; set; }
        public Block Block { get; set; }
    }

    public class Viewport : EntityObject
    {
        public Viewport() : base(EntityType.Viewport, "VIEWPORT") { }
        public Vector3 Center { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public short Id { get; set; }
    }

    public class AcadProxyEntity : EntityObject
    {
        public AcadProxyEntity() : base(EntityType.AcadProxyEntity, "ACAD_PROXY_ENTITY") { }
    }

    public class ToleranceValue
    {
        public bool ShowDiameterSymbol { get; set; }
        public string Value { get; set; }
        public ToleranceMaterialCondition MaterialCondition { get; set; }
    }
    public class DatumReferenceValue
    {
        public string Value { get; set; }
        public ToleranceMaterialCondition MaterialCondition { get; set; }
    }
    public class ToleranceEntry
    {
        public ToleranceGeometricSymbol GeometricSymbol { get; set; }
        public ToleranceValue Tolerance1 { get; set; }
        public ToleranceValue Tolerance2 { get; set; }
        public DatumReferenceValue Datum1 { get; set; }
        public DatumReferenceValue Datum2 { get; set; }
        public DatumReferenceValue Datum3 { get; set; }
    }
    public class Tolerance : EntityObject
    {
        public Tolerance() : base(EntityType.Tolerance, "TOLERANCE") { }
        public Vector3 Position { get; set; }
        public ToleranceEntry Entry1 { get; set; }
        public ToleranceEntry Entry2 { get; set; }
        public DimensionStyle Style { get; set; } = DimensionStyle.Default;
    }

    /// <summary>A dimension: its picture is the anonymous block it names (group 2).</summary>
    public class Dimension : EntityObject
    {
        public Dimension(DimensionType type) : base(EntityType.Dimension, "DIMENSION") { DimensionType = type; }
        /// <summary>
        /// The dimension type is set once by the constructor and has no setter.
        /// </summary>
        public DimensionType DimensionType { get; }
        public Block Block { get; set; }
        public DimensionStyle Style { get; set; } = DimensionStyle.Default;
        public Vector3 DefinitionPoint { get; set; }
        public Vector3 InsertionPoint { get; set; }
        public Vector2 TextReferencePoint { get; set; }
        public double Elevation { get; set; }
        public double MeasurementValue { get; set; }
        /// <summary>
        /// Subclasses override this to compute the value from their points, so for them
        /// MeasurementValue is not read.
        /// </summary>
        public virtual double Measurement => MeasurementValue;
        public string UserText { get; set; }
        public Vector3 MinExtension { get; set; }
        public Vector3 MaxExtension { get; set; }
    }

    public class LinearDimension : Dimension
    {
        public LinearDimension() : base(DimensionType.Linear) { }
        public LinearDimension(Vector2 first, Vector2 second, double offset, double rotation) : this()
        { FirstReferencePoint = first; SecondReferencePoint = second; Offset = offset; Rotation = rotation; }
        public Vector2 FirstReferencePoint { get; set; }
        public Vector2 SecondReferencePoint { get; set; }
        public double Offset { get; set; }
        public double Rotation { get; set; }
        public override double Measurement
        {
            get
            {
                double r = Rotation * MathHelper.DegToRad;
                var d = SecondReferencePoint - FirstReferencePoint;
                // This projects the span between the reference points onto the rotation direction
                // and takes its absolute value, so the point order does not matter: (0,0) to (3,4)
                // measures 3 at 0 degrees and 4 at 90 degrees.
                return Math.Abs(d.X * Math.Cos(r) + d.Y * Math.Sin(r));
            }
        }
    }

    public class AlignedDimension : Dimension
    {
        public AlignedDimension() : base(DimensionType.Aligned) { }
        public AlignedDimension(Vector2 first, Vector2 second, double offset) : this() { FirstReferencePoint = first; SecondReferencePoint = second; Offset = offset; }
        public Vector2 FirstReferencePoint { get; set; }
        public Vector2 SecondReferencePoint { get; set; }
        public double Offset { get; set; }
        public override double Measurement => Vector2.Distance(FirstReferencePoint, SecondReferencePoint);
    }

    public class RadialDimension : Dimension
    {
        public RadialDimension() : base(DimensionType.Radius) { }
        public RadialDimension(Vector2 center, Vector2 point) : this() { CenterPoint = center; ReferencePoint = point; }
        public RadialDimension(Circle circle, double rotation, double offset) : this(circle.Center.ToVector2(), circle.Radius, rotation, offset) { }
        public RadialDimension(Arc arc, double rotation, double offset) : this(arc.Center.ToVector2(), arc.Radius, rotation, offset) { }
        RadialDimension(Vector2 c, double r, double rotation, double offset) : this()
        { CenterPoint = c; ReferencePoint = Vector2.Polar(c, r, rotation * MathHelper.DegToRad); Offset = offset; }
        public Vector2 CenterPoint { get; set; }
        public Vector2 ReferencePoint { get; set; }
        public double Offset { get; set; }
        public override double Measurement => Vector2.Distance(CenterPoint, ReferencePoint);
    }

    public class DiametricDimension : Dimension
    {
        public DiametricDimension() : base(DimensionType.Diameter) { }
        public DiametricDimension(Vector2 center, Vector2 point) : this() { CenterPoint = center; ReferencePoint = point; }
        public DiametricDimension(Circle circle, double rotation, double offset) : this(circle.Center.ToVector2(), circle.Radius, rotation, offset) { }
        public DiametricDimension(Arc arc, double rotation, double offset) : this(arc.Center.ToVector2(), arc.Radius, rotation, offset) { }
        DiametricDimension(Vector2 c, double r, double rotation, double offset) : this()
        { CenterPoint = c; ReferencePoint = Vector2.Polar(c, r, rotation * MathHelper.DegToRad); Offset = offset; DefinitionPoint = Vector2.Polar(c, -r, rotation * MathHelper.DegToRad).ToVector3(); }
        public Vector2 CenterPoint { get; set; }
        public Vector2 ReferencePoint { get; set; }
        public double Offset { get; set; }
        /// <summary>
        /// The measurement is twice the center-to-reference distance: a radius of 2.5 measures 5.
        /// </summary>
        public override double Measurement => 2 * Vector2.Distance(CenterPoint, ReferencePoint);
    }

    public class Angular2LineDimension : Dimension
    {
        public Angular2LineDimension() : base(DimensionType.Angular) { }
        public Angular2LineDimension(Line first, Line second, double offset) : this()
        {
            StartFirstLine = first.StartPoint.ToVector2(); EndFirstLine = first.EndPoint.ToVector2();
            StartSecondLine = second.StartPoint.ToVector2(); EndSecondLine = second.EndPoint.ToVector2(); Offset = offset;
        }
        public Vector2 StartFirstLine { get; set; }
        public Vector2 EndFirstLine { get; set; }
        public Vector2 StartSecondLine { get; set; }
        public Vector2 EndSecondLine { get; set; }
        public double Offset { get; set; }
        public override double Measurement
        {
            get
            {
                double a = Vector2.Angle(StartFirstLine, EndFirstLine), b = Vector2.Angle(StartSecondLine, EndSecondLine);
                // The difference of the two line angles is folded into 0 to 180 degrees: angles of
                // 10 and 350 give 340, which is reported as 20.
                double d = Math.Abs(b - a) * MathHelper.RadToDeg; return d > 180 ? 360 - d : d;
            }
        }
    }

    public class Angular3PointDimension : Dimension
    {
        public Angular3PointDimension() : base(DimensionType.Angular3Point) { }
        public Angular3PointDimension(Vector2 center, Vector2 start, Vector2 end, double offset) : this()
        { CenterPoint = center; StartPoint = start; EndPoint = end; Offset = offset; }
        public Angular3PointDimension(Arc arc, double offset) : this(arc.Center.ToVector2(), arc.StartPoint.ToVector2(), arc.EndPoint.ToVector2(), offset) { }
        public Vector2 CenterPoint { get; set; }
        public Vector2 StartPoint { get; set; }
        public Vector2 EndPoint { get; set; }
        public double Offset { get; set; }
        public override double Measurement
        {
            // The angle is measured counterclockwise from start to end, and a negative difference
            // is wrapped by 360: a start at 300 and an end at 30 give -270, reported as 90.
            get { double d = (Vector2.Angle(CenterPoint, EndPoint) - Vector2.Angle(CenterPoint, StartPoint)) * MathHelper.RadToDeg; return d < 0 ? d + 360 : d; }
        }
    }

    public class OrdinateDimension : Dimension
    {
        public OrdinateDimension() : base(DimensionType.Ordinate) { }
    }
}
