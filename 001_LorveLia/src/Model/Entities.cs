using System;
using System.Collections.Generic;
using System.Linq;
using LorveLia.Blocks;
using LorveLia.Tables;

namespace LorveLia.Entities
{
    /// <summary>Common part of every drawing entity (group codes 5, 8, 6, 62, 370, 48, 60, 440, 210).</summary>
    public abstract class EntityObject : DxfObject, ICloneable
    {
        protected EntityObject(EntityType type, string codeName) { Type = type; CodeName = codeName; }

        public EntityType Type { get; }
        /// <summary>The DXF name of the entity (LINE, ARC…).</summary>
        public string CodeName { get; }
        public Layer Layer { get; set; } = Layer.Default;
        public AciColor Color { get; set; } = AciColor.FromCadIndex(AciColor.ByLayer);
        public Linetype Linetype { get; set; } = Linetype.ByLayer;
        public double LinetypeScale { get; set; } = 1.0;
        public Lineweight Lineweight { get; set; } = Lineweight.ByLayer;
        public Transparency Transparency { get; set; } = Transparency.ByLayer;
        public bool IsVisible { get; set; } = true;
        public Vector3 Normal { get; set; } = Vector3.UnitZ;
        /// <summary>Extended data read with the entity (group codes 1000 and up), kept as written.</summary>
        public List<KeyValuePair<int, string>> XData { get; } = new List<KeyValuePair<int, string>>();

        public virtual EntityObject Clone()
        {
            // Shallow copy: Layer, Linetype and the XData list stay shared with the original. Only
            // Color is cloned. The handle is cleared so the document gives the copy a new one.
            var e = (EntityObject)MemberwiseClone();
            e.Handle = null;
            e.Color = Color.Clone();
            return e;
        }
        object ICloneable.Clone() => Clone();
        public override string ToString() => CodeName;
    }

    public class Line : EntityObject
    {
        public Line() : base(EntityType.Line, "LINE") { }
        public Line(Vector3 start, Vector3 end) : this() { StartPoint = start; EndPoint = end; }
        public Line(Vector2 start, Vector2 end) : this(start.ToVector3(), end.ToVector3()) { }
        public Vector3 StartPoint { get; set; }
        public Vector3 EndPoint { get; set; }
        public double Thickness { get; set; }
        public Vector3 Direction => EndPoint - StartPoint;
        public double Lenght => Vector3.Distance(StartPoint, EndPoint);
        public new Line Clone() => (Line)base.Clone();
    }

    public class Arc : EntityObject
    {
        public Arc() : base(EntityType.Arc, "ARC") { }
        public Arc(Vector2 center, double radius, double startAngle, double endAngle) : this()
        { Center = center.ToVector3(); Radius = radius; StartAngle = startAngle; EndAngle = endAngle; }
        public Arc(Vector3 center, double radius, double startAngle, double endAngle) : this()
        { Center = center; Radius = radius; StartAngle = startAngle; EndAngle = endAngle; }
        public Vector3 Center { get; set; }
        public double Radius { get; set; }
        /// <summary>Degrees, counter-clockwise from the X axis.</summary>
        public double StartAngle { get; set; }
        /// <summary>
        /// The sweep runs counter-clockwise and is kept in (0, 360]. Equal start and end angles
        /// give a full 360°, and 350 to 10 gives 20.
        /// </summary>
        public double EndAngle { get; set; }
        public double Thickness { get; set; }
        /// <summary>Angle swept from StartAngle to EndAngle counter-clockwise, in degrees.</summary>
        public double Sweep { get { double s = EndAngle - StartAngle; while (s <= 0) s += 360; while (s > 360) s -= 360; return s; } }
        public Vector3 StartPoint
        {
            get { return PointAt(StartAngle); }
            // Only the angle changes; Center and Radius stay, so StartPoint afterwards lies on the
            // arc's circle.
            set { StartAngle = Vector2.Angle(Center.ToVector2(), value.ToVector2()) * MathHelper.RadToDeg; }
        }
        public Vector3 EndPoint
        {
            get { return PointAt(EndAngle); }
            set { EndAngle = Vector2.Angle(Center.ToVector2(), value.ToVector2()) * MathHelper.RadToDeg; }
        }
        public Vector3 MidPoint => PointAt(StartAngle + Sweep / 2);
        public double Lenght => Radius * Sweep * MathHelper.DegToRad;
        Vector3 PointAt(double deg) => new Vector3(Center.X + Radius * Math.Cos(deg * MathHelper.DegToRad), Center.Y + Radius * Math.Sin(deg * MathHelper.DegToRad), Center.Z);
        /// <summary>The arc as a polyline of the given number of segments.</summary>
        public LwPolyline ToPolyline(int precision)
        {
            // Makes precision + 1 vertices with at least one segment. precision 4 on a 90° arc
            // gives a vertex every 22.5°.
            var pl = new LwPolyline { Layer = Layer, Color = Color.Clone(), Linetype = Linetype, Normal = Normal, Elevation = Center.Z, Thickness = Thickness };
            if (precision < 1) precision = 1;
            for (int i = 0; i <= precision; i++)
                pl.Vertexes.Add(new LwPolylineVertex(PointAt(StartAngle + Sweep * i / precision).ToVector2()));
            return pl;
        }
        public new Arc Clone() => (Arc)base.Clone();
    }

    public class Circle : EntityObject
    {
        public Circle() : base(EntityType.Circle, "CIRCLE") { }
        public Circle(Vector3 center, double radius) : this() { Center = center; Radius = radius; }
        public Circle(Vector2 center, double radius) : this(center.ToVector3(), radius) { }
        public Vector3 Center { get; set; }
        public double Radius { get; set; }
        public double Thickness { get; set; }
        public double Lenght => 2 * Math.PI * Radius;
        public double Area => Math.PI * Radius * Radius;
        public LwPolyline ToPolyline(int precision)
        {
            var pl = new LwPolyline { Layer = Layer, Color = Color.Clone(), Linetype = Linetype, Normal = Normal, Elevation = Center.Z, IsClosed = true };
            // Makes at least a triangle. The first point is not repeated because the polyline is
            // marked closed.
            if (precision < 3) precision = 3;
            for (int i = 0; i < precision; i++)
            {
                double a = 2 * Math.PI * i / precision;
                pl.Vertexes.Add(new LwPolylineVertex(Center.X + Radius * Math.Cos(a), Center.Y + Radius * Math.Sin(a)));
            }
            return pl;
        }
        public new Circle Clone() => (Circle)base.Clone();
    }

    public class Ellipse : EntityObject
    {
        public Ellipse() : base(EntityType.Ellipse, "ELLIPSE") { }
        public Ellipse(Vector3 center, double majorAxis, double minorAxis) : this() { Center = center; MajorAxis = majorAxis; MinorAxis = minorAxis; }
        public Vector3 Center { get; set; }
        /// <summary>Full length of the major axis.</summary>
        public double MajorAxis { get; set; } = 1;
        public double MinorAxis { get; set; } = 1;
        /// <summary>Degrees of the major axis from the X axis.</summary>
        public double Rotation { get; set; }
        /// <summary>Start and end parameters in radians (DXF groups 41, 42); 0 and 2π for a full ellipse.</summary>
        public double StartAngle { get; set; }
        public double EndAngle { get; set; } = 2 * Math.PI;
        public double Thickness { get; set; }
        public double Ratio { get { return MajorAxis == 0 ? 0 : MinorAxis / MajorAxis; } set { MinorAxis = MajorAxis * value; } }
        public Vector3 MajorAxisEndPoint
        {
            get { double r = Rotation * MathHelper.DegToRad; return new Vector3(MajorAxis / 2 * Math.Cos(r), MajorAxis / 2 * Math.Sin(r), 0); }
            // The ratio is read before MajorAxis changes, so the minor axis keeps its proportion.
            // Endpoint (3,4) gives MajorAxis 10 and Rotation about 53.13°.
            set { double ratio = Ratio; MajorAxis = 2 * value.ToVector2().Modulus(); Rotation = Vector2.Angle(value.ToVector2()) * MathHelper.RadToDeg; MinorAxis = MajorAxis * ratio; }
        }
        /// <summary>
        /// A zero-length parameter range counts as a full ellipse, and a negative one wraps by 2π.
        /// </summary>
        double Sweep { get { double s = EndAngle - StartAngle; if (Math.Abs(s) < 1e-12) return 2 * Math.PI; while (s < 0) s += 2 * Math.PI; return s; } }
        public bool IsFullEllipse => Math.Abs(Sweep - 2 * Math.PI) < 1e-9;
        public Vector3 StartPoint => Center + Local(StartAngle);
        public Vector3 EndPoint => Center + Local(EndAngle);
        /// <summary>
        /// The axes are full lengths, hence the /4: major 4 and minor 2 give 2π.
        /// </summary>
        public double Area => Math.PI * MajorAxis * MinorAxis / 4;
        public double Lenght
        {
            // The closing chord is added only for a full ellipse, whose vertex list does not
            // repeat the start.
            get { var v = PolygonalVertexes(360); double l = 0; for (int i = 1; i < v.Count; i++) l += Vector2.Distance(v[i - 1], v[i]); return IsFullEllipse ? l + Vector2.Distance(v[v.Count - 1], v[0]) : l; }
        }
        /// <summary>The point of parameter t relative to the centre, rotated.</summary>
        Vector3 Local(double t)
        {
            // t is the parametric angle, not the polar angle of the point. The half axes are
            // rotated by Rotation.
            double x = MajorAxis / 2 * Math.Cos(t), y = MinorAxis / 2 * Math.Sin(t), rot = Rotation * MathHelper.DegToRad;
            return new Vector3(x * Math.Cos(rot) - y * Math.Sin(rot), x * Math.Sin(rot) + y * Math.Cos(rot), 0);
        }
        /// <summary>Points of the outline relative to the centre: a full ellipse in precision
        /// equal steps, an arc from start to end in precision points.</summary>
        public List<Vector2> PolygonalVertexes(int precision)
        {
            var list = new List<Vector2>();
            if (precision < 2) precision = 2;
            // A full ellipse uses precision equal steps without repeating the start. An arc uses
            // precision - 1 steps so its end point is included.
            double step = IsFullEllipse ? Sweep / precision : Sweep / (precision - 1);
            for (int i = 0; i < precision; i++) list.Add(Local(StartAngle + step * i).ToVector2());
            return list;
        }
        public LwPolyline ToPolyline(int precision)
        {
            var pl = new LwPolyline { Layer = Layer, Color = Color.Clone(), Linetype = Linetype, Normal = Normal, Elevation = Center.Z, IsClosed = IsFullEllipse };
            // Vertices are moved from the centre to absolute XY. Z goes into Elevation.
            foreach (var v in PolygonalVertexes(precision)) pl.Vertexes.Add(new LwPolylineVertex(v + Center.ToVector2()));
            return pl;
        }
    }

    public class LwPolylineVertex
    {
        public LwPolylineVertex() { }
        public LwPolylineVertex(Vector2 position) { Position = position; }
        public LwPolylineVertex(Vector2 position, double bulge) { Position = position; Bulge = bulge; }
        public LwPolylineVertex(double x, double y) { Position = new Vector2(x, y); }
        public LwPolylineVertex(double x, double y, double bulge) { Position = new Vector2(x, y); Bulge = bulge; }
        public Vector2 Position { get; set; }
        public double X => Position.X;
        public double Y => Position.Y;
        public double Bulge { get; set; }
        public double StartWidth { get; set; }
        public double EndWidth { get; set; }
        public Vector2 ToVector2() => Position;
        public Vector3 ToVector3() => Position.ToVector3();
        public LwPolylineVertex Clone() => (LwPolylineVertex)MemberwiseClone();
        public override string ToString() => Position.ToString();
    }

    public class LwPolyline : EntityObject
    {
        public LwPolyline() : base(EntityType.LightWeightPolyline, "LWPOLYLINE") { }
        public LwPolyline(List<LwPolylineVertex> vertexes) : this() { Vertexes = vertexes ?? new List<LwPolylineVertex>(); }
        public LwPolyline(List<LwPolylineVertex> vertexes, bool isClosed) : this(vertexes) { IsClosed = isClosed; }
        /// <summary>A polyline through entities joined end to end: lines give straight segments,
        /// arcs bulges, other curves segments of the given precision.</summary>
        public LwPolyline(List<EntityObject> entities, bool isClosed, int precision) : this()
        {
            // Each entity contributes only its start point, so the pieces must join end to end.
            // Arcs carry bulge = tan(sweep/4): a 180° arc gives bulge 1.
            IsClosed = isClosed;
            foreach (var e in entities)
            {
                if (e is Line l) { Vertexes.Add(new LwPolylineVertex(l.StartPoint.ToVector2())); continue; }
                if (e is Arc a) { Vertexes.Add(new LwPolylineVertex(a.StartPoint.ToVector2(), Math.Tan(a.Sweep * MathHelper.DegToRad / 4))); continue; }
                foreach (var s in MathHelper.ToLineEntities(e, precision).OfType<Line>()) Vertexes.Add(new LwPolylineVertex(s.StartPoint.ToVector2()));
            }
            // An open chain needs the end point of the last piece, added only when it is a line or
            // an arc.
            if (!isClosed && entities.Count > 0)
            {
                var last = entities[entities.Count - 1];
                if (last is Line l2) Vertexes.Add(new LwPolylineVertex(l2.EndPoint.ToVector2()));
                else if (last is Arc a2) Vertexes.Add(new LwPolylineVertex(a2.EndPoint.ToVector2()));
            }
            // Takes the first entity's Layer, Linetype and its Color instance itself.
            if (entities.Count > 0) { Layer = entities[0].Layer; Color = entities[0].Color; Linetype = entities[0].Linetype; }
        }
        public List<LwPolylineVertex> Vertexes { get; set; } = new List<LwPolylineVertex>();
        public bool IsClosed { get; set; }
        public double Elevation { get; set; }
        public double Thickness { get; set; }
        /// <summary>Constant width (group 43) for all segments.</summary>
        public double StartWidth { get; set; }
        public double EndWidth { get; set; }

        /// <summary>The segments as lines and arcs (bulge = tan(θ/4)).</summary>
        public List<EntityObject> Explode()
        {
            var list = new List<EntityObject>();
            int n = Vertexes.Count;
            // An open polyline of n vertices has n - 1 segments, and a closed one has n, the last
            // wrapping to vertex 0. No vertices give no segments.
            int segs = IsClosed ? n : n - 1;
            for (int i = 0; i < segs; i++)
            {
                var a = Vertexes[i]; var b = Vertexes[(i + 1) % n];
                EntityObject e;
                if (MathHelper.IsZero(a.Bulge, 1e-12)) e = new Line(new Vector3(a.X, a.Y, Elevation), new Vector3(b.X, b.Y, Elevation));
                else e = MathHelper.ArcFromBulge(a.Position, b.Position, a.Bulge, Elevation);
                e.Layer = Layer; e.Color = Color.Clone(); e.Linetype = Linetype; e.Normal = Normal; e.Owner = Owner;
                list.Add(e);
            }
            return list;
        }
        public double Lenght
        {
            get { double l = 0; foreach (var e in Explode()) l += e is Line ln ? ln.Lenght : ((Arc)e).Lenght; return l; }
        }
        /// <summary>Area inside the closed outline, with the bulge segments.</summary>
        public double Area
        {
            get
            {
                double a = 0; int n = Vertexes.Count;
                for (int i = 0; i < n; i++)
                {
                    var p = Vertexes[i]; var q = Vertexes[(i + 1) % n];
                    // The shoelace term runs over all n edges, so an open outline is measured as
                    // if closed by a straight segment.
                    a += p.X * q.Y - q.X * p.Y;
                    if (!MathHelper.IsZero(p.Bulge, 1e-12) && (IsClosed || i < n - 1))
                    {
                        // Adds the circular segment between chord and arc: theta = 4·atan(bulge),
                        // r = c / (2·sin(θ/2)), area = r²/2·(θ − sin θ). The bulge sign decides
                        // whether it adds or subtracts. Bulge 1 gives a half disc.
                        double theta = 4 * Math.Atan(p.Bulge);
                        double c = Vector2.Distance(p.Position, q.Position);
                        double r = c / (2 * Math.Sin(Math.Abs(theta) / 2));
                        double seg = r * r / 2 * (Math.Abs(theta) - Math.Sin(Math.Abs(theta)));
                        a += 2 * Math.Sign(theta) * seg;
                    }
                }
                return Math.Abs(a / 2);
            }
        }
        public new LwPolyline Clone()
        {
            var c = (LwPolyline)base.Clone();
            // Vertices are copied one by one so the clone's outline can change alone.
            c.Vertexes = Vertexes.Select(v => v.Clone()).ToList();
            return c;
        }
    }

    public class PolylineVertex
    {
        public PolylineVertex() { }
        public PolylineVertex(Vector3 position) { Position = position; }
        public PolylineVertex(double x, double y, double z) { Position = new Vector3(x, y, z); }
        public Vector3 Position { get; set; }
        public double Bulge { get; set; }
        public double StartWidth { get; set; }
        public double EndWidth { get; set; }
        public string Handle { get; set; }
    }

    public class Polyline : EntityObject
    {
        public Polyline() : base(EntityType.Polyline, "POLYLINE") { }
        public Polyline(List<PolylineVertex> vertexes, bool isClosed = false) : this() { Vertexes = vertexes; IsClosed = isClosed; }
        public List<PolylineVertex> Vertexes { get; set; } = new List<PolylineVertex>();
        public bool IsClosed
        {
            get { return Flags.HasFlag(PolylinetypeFlags.ClosedPolylineOrClosedPolygonMeshInM); }
            set { Flags = value ? Flags | PolylinetypeFlags.ClosedPolylineOrClosedPolygonMeshInM : Flags & ~PolylinetypeFlags.ClosedPolylineOrClosedPolygonMeshInM; }
        }
        public PolylinetypeFlags Flags { get; set; }
        public double Elevation { get; set; }
        public double Thickness { get; set; }
        public double StartWidth { get; set; }
        public double EndWidth { get; set; }
        LwPolyline AsLw()
        {
            // Vertex Z and widths are dropped. Color is shared, not cloned.
            var pl = new LwPolyline { IsClosed = IsClosed, Elevation = Elevation, Layer = Layer, Color = Color, Linetype = Linetype, Normal = Normal, Owner = Owner };
            foreach (var v in Vertexes) pl.Vertexes.Add(new LwPolylineVertex(v.Position.ToVector2(), v.Bulge));
            return pl;
        }
        public List<EntityObject> Explode()
        {
            // 3D polylines become straight lines that keep each vertex's Z. Bulges are not used.
            if (Flags.HasFlag(PolylinetypeFlags.Polyline3D))
            {
                var list = new List<EntityObject>();
                int n = Vertexes.Count, segs = IsClosed ? n : n - 1;
                for (int i = 0; i < segs; i++)
                    list.Add(new Line(Vertexes[i].Position, Vertexes[(i + 1) % n].Position) { Layer = Layer, Color = Color.Clone(), Linetype = Linetype, Owner = Owner });
                return list;
            }
            return AsLw().Explode();
        }
        public double Lenght => AsLw().Lenght;
        public double Area => AsLw().Area;
    }

    public class SplineVertex
    {
        public SplineVertex() { }
        public SplineVertex(Vector3 position, double weight = 1) { Position = position; Weight = weight; }
        public SplineVertex(Vector2 position, double weight = 1) : this(position.ToVector3(), weight) { }
        public Vector3 Position { get; set; }
        public double Weight { get; set; } = 1;
    }

    public class Spline : EntityObject
    {
        public Spline() : base(EntityType.Spline, "SPLINE") { }
        public Spline(List<SplineVertex> controlPoints, short degree = 3, bool closed = false) : this()
        { ControlPoints = controlPoints; Degree = degree; IsClosed = closed; }
        public List<SplineVertex> ControlPoints { get; set; } = new List<SplineVertex>();
        public List<Vector3> FitPoints { get; set; } = new List<Vector3>();
        public List<double> Knots { get; set; } = new List<double>();
        public short Degree { get; set; } = 3;
        public SplinetypeFlags Flags { get; set; }
        public bool IsClosed
        {
            get { return Flags.HasFlag(SplinetypeFlags.Closed); }
            set { Flags = value ? Flags | SplinetypeFlags.Closed : Flags & ~SplinetypeFlags.Closed; }
        }
        public double KnotTolerance { get; set; } = 1e-7;
        public double CtrlPointTolerance { get; set; } = 1e-7;
        public double FitTolerance { get; set; } = 1e-10;

        List<double> KnotVector()
        {
            // The degree is capped at n − 1, so few control points still give a valid curve.
            int n = ControlPoints.Count, p = Math.Min(Degree, n - 1);
            // Stored knots are used only when their count fits n + p + 1. Otherwise a clamped
            // uniform vector is built: n = 5, p = 3 gives 0,0,0,0, ½, 1,1,1,1.
            if (Knots.Count == n + p + 1) return Knots;
            var k = new List<double>();
            for (int i = 0; i <= p; i++) k.Add(0);
            for (int i = 1; i < n - p; i++) k.Add((double)i / (n - p));
            for (int i = 0; i <= p; i++) k.Add(1);
            return k;
        }

        /// <summary>Points on the curve (rational B-spline, de Boor), or the fit points when there are no control points.</summary>
        public List<Vector3> PolygonalVertexes(int precision)
        {
            var result = new List<Vector3>();
            int n = ControlPoints.Count;
            // Without control points the fit points are returned as they are, and a single control
            // point is returned alone.
            if (n == 0) { result.AddRange(FitPoints); return result; }
            if (n < 2) { result.Add(ControlPoints[0].Position); return result; }
            int p = Math.Min(Degree, n - 1);
            var k = KnotVector();
            double u0 = k[p], u1 = k[n];
            // Returns precision + 1 points, both ends included.
            for (int s = 0; s <= precision; s++)
            {
                double u = u0 + (u1 - u0) * s / precision;
                int span = p;
                while (span < n - 1 && u >= k[span + 1]) span++;
                var d = new double[p + 1, 4];
                for (int j = 0; j <= p; j++)
                {
                    // Points are taken into homogeneous form (x·w, y·w, z·w, w). A zero weight
                    // counts as 1.
                    var cp = ControlPoints[span - p + j]; double w = cp.Weight == 0 ? 1 : cp.Weight;
                    d[j, 0] = cp.Position.X * w; d[j, 1] = cp.Position.Y * w; d[j, 2] = cp.Position.Z * w; d[j, 3] = w;
                }
                for (int r = 1; r <= p; r++)
                    for (int j = p; j >= r; j--)
                    {
                        int i = span - p + j;
                        double den = k[i + p - r + 1] - k[i];
                        // Repeated knots give a zero denominator, and alpha then takes the lower
                        // point.
                        double a = den == 0 ? 0 : (u - k[i]) / den;
                        for (int c = 0; c < 4; c++) d[j, c] = (1 - a) * d[j - 1, c] + a * d[j, c];
                    }
                double ww = d[p, 3] == 0 ? 1 : d[p, 3];
                result.Add(new Vector3(d[p, 0] / ww, d[p, 1] / ww, d[p, 2] / ww));
            }
            return result;
        }
        public Polyline ToPolyline(int precision)
        {
            // Flags is set before IsClosed in the initializer. The other order would let Flags
            // wipe the closed bit.
            var pl = new Polyline { Layer = Layer, Color = Color.Clone(), Linetype = Linetype, Normal = Normal, Flags = PolylinetypeFlags.Polyline3D, IsClosed = IsClosed };
            foreach (var v in PolygonalVertexes(precision)) pl.Vertexes.Add(new PolylineVertex(v));
            return pl;
        }
    }

    public class Text : EntityObject
    {
        public Text() : base(EntityType.Text, "TEXT") { }
        public Text(string value, Vector3 position, double height) : this() { Value = value; Position = position; Height = height; }
        public string Value { get; set; } = "";
        public Vector3 Position { get; set; }
        public Vector3 AlignmentPoint { get; set; }
        public double Height { get; set; } = 2.5;
        public double Rotation { get; set; }
        public double WidthFactor { get; set; } = 1;
        public double ObliqueAngle { get; set; }
        public TextStyle Style { get; set; } = TextStyle.Default;
        public TextAlignment Alignment { get; set; } = TextAlignment.BaselineLeft;
        public Vector2 MinExtension { get; set; }
        public Vector2 MaxExtension { get; set; }
        public float Lenght { get; set; }
        /// <summary>The value without surrounding blanks.</summary>
        public string Trim() => (Value ?? "").Trim();
    }

    public class MText : EntityObject
    {
        public MText() : base(EntityType.MText, "MTEXT") { }
        public string Value { get; set; } = "";
        public Vector3 Position { get; set; }
        public double Height { get; set; } = 2.5;
        public double RectangleWidth { get; set; }
        public double Rotation { get; set; }
        public TextStyle Style { get; set; } = TextStyle.Default;
        public MTextAttachmentPoint AttachmentPoint { get; set; } = MTextAttachmentPoint.TopLeft;
        public Vector2 MinExtension { get; set; }
        public Vector2 MaxExtension { get; set; }
        public float Lenght { get; set; }
        /// <summary>The text without the inline format codes (\P paragraphs become new lines).</summary>
        public string PlainText()
        {
            // Braces are dropped, \P becomes a new line, and \\, \{, \} give the literal
            // character. "{\fArial;Hi}\PThere" gives "Hi" and "There" on two lines.
            var s = Value ?? "";
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '{' || c == '}') continue;
                if (c == '\\' && i + 1 < s.Length)
                {
                    char k = s[i + 1];
                    if (k == 'P') { sb.Append('\n'); i++; continue; }
                    if (k == '\\' || k == '{' || k == '}') { sb.Append(k); i++; continue; }
                    // These toggles take no argument, so only the backslash and letter are
                    // skipped.
                    if ("LlOoKkNn".IndexOf(k) >= 0) { i++; continue; }
                    int semi = s.IndexOf(';', i);
                    // Codes with an argument are skipped up to and including the ';'. Without a
                    // ';', and for codes not listed, the backslash is kept as text.
                    if (semi > 0 && "FfHhWwQqTtAaCcS".IndexOf(k) >= 0) { i = semi; continue; }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class Point : EntityObject
    {
        public Point() : base(EntityType.Point, "POINT") { }
        public Point(Vector3 position) : this() { Position = position; }
        public Point(Vector2 position) : this() { Position = position.ToVector3(); }
        public Vector3 Position { get; set; }
        public double Thickness { get; set; }
        public double Rotation { get; set; }
    }

    public class Face3D : EntityObject
    {
        public Face3D() : base(EntityType.Face3D, "3DFACE") { }
        public Vector3 FirstVertex { get; set; }
        public Vector3 SecondVertex { get; set; }
        public Vector3 ThirdVertex { get; set; }
        public Vector3 FourthVertex { get; set; }
        public Face3DEdgeFlags EdgeFlags { get; set; }
    }

    public class Solid : EntityObject
    {
        public Solid() : base(EntityType.Solid, "SOLID") { }
        /// <summary>
        /// Lets Trace reuse the four vertices under its own type and DXF name.
        /// </summary>
        protected Solid(EntityType t, string code) : base(t, code) { }
        public Vector3 FirstVertex { get; set; }
        public Vector3 SecondVertex { get; set; }
        public Vector3 ThirdVertex { get; set; }
        public Vector3 FourthVertex { get; set; }
        public double Thickness { get; set; }
        public double Lenght => Vector3.Distance(FirstVertex, SecondVertex);
    }

    public class Trace : Solid
    {
        public Trace() : base(EntityType.Trace, "TRACE") { }
    }

    public class Ray : EntityObject
    {
        public Ray() : base(EntityType.Ray, "RAY") { }
        public Vector3 Origin { get; set; }
        public Vector3 Direction { get; set; } = Vector3.UnitX;
    }

    public class XLine : EntityObject
    {
        public XLine() : base(EntityType.XLine, "XLINE") { }
        public Vector3 Origin { get; set; }
        public Vector3 Direction { get; set; } = Vector3.UnitX;
    }

    /// <summary>
    /// Not an EntityObject. An attribute lives in its Insert's list with its own layer, colour and
    /// style.
    /// </summary>
    public class Attribute
    {
        public string Tag { get; set; }
        public string Value { get; set; }
        public Layer Layer { get; set; } = Layer.Default;
        public AciColor Color { get; set; } = AciColor.FromCadIndex(AciColor.ByLayer);
        public Vector3 Position { get; set; }
        public double Height { get; set; } = 2.5;
        public double WidthFactor { get; set; } = 1;
        public double Rotation { get; set; }
        public TextStyle Style { get; set; } = TextStyle.Default;
        public TextAlignment Alignment { get; set; } = TextAlignment.BaselineLeft;
        public AttributeFlags Flags { get; set; }
        public Vector3 Normal { get; set; } = Vector3.UnitZ;
    }

    public class AttributeDefinition : EntityObject
    {
        public AttributeDefinition() : base(EntityType.AttributeDefinition, "ATTDEF") { }
        public string Tag { get; set; }
        public string Prompt { get; set; }
        public string Value { get; set; }
        public Vector3 Position { get; set; }
        public double Height { get; set; } = 2.5;
        public double Rotation { get; set; }
        public TextStyle Style { get; set; } = TextStyle.Default;
        public TextAlignment Alignment { get; set; } = TextAlignment.BaselineLeft;
        public Vector3 MinExtension { get; set; }
        public Vector3 MaxExtension { get; set; }
    }

    public class Insert : EntityObject
    {
        public Insert(Block block) : base(EntityType.Insert, "INSERT") { Block = block; }
        public Block Block { get; set; }
        public Vector3 Position { get; set; }
        public Vector3 Scale { get; set; } = new Vector3(1, 1, 1);
        public double Rotation { get; set; }
        /// <summary>
        /// The list is fixed to the insert; attributes are added to it, not replaced.
        /// </summary>
        public List<Attribute> Attributes { get; } = new List<Attribute>();
        public double ColumnCount { get; set; } = 1;
        public double RowCount { get; set; } = 1;
        public double ColumnSpacing { get; set; }
        public double RowSpacing { get; set; }
        public Vector3 MinExtension { get; set; }
        public Vector3 MaxExtension { get; set; }
    }
}
