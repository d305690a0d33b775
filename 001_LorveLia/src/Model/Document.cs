using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.Objects;
using LorveLia.Tables;

namespace LorveLia.Collections
{
    /// <summary>Named records of a table, looked up without regard to case.</summary>
    public class TableObjects<T> : IEnumerable<T> where T : DxfObject
    {
        /// <summary>
        /// Names match without regard to case. The separate order list keeps insertion order for
        /// enumeration, which the dictionary does not promise. Item names must not be null, because
        /// the dictionary rejects a null key.
        /// </summary>
        protected readonly Dictionary<string, T> items = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
        readonly List<string> order = new List<string>();
        public int Count => items.Count;
        /// <summary>
        /// Returns a snapshot, so callers may remove records while iterating, as Clear does.
        /// </summary>
        public IEnumerable<T> Items => order.Select(n => items[n]).ToList();
        /// <summary>
        /// Returns null for a null or unknown name and never throws.
        /// </summary>
        public T this[string name] { get { T t; return name != null && items.TryGetValue(name, out t) ? t : null; } }
        public bool Contains(string name) => name != null && items.ContainsKey(name);
        public bool Contains(T item) => item != null && Contains(item.Name);
        public bool TryGetValue(string name, out T item) { item = this[name]; return item != null; }
        public virtual T Add(T item)
        {
            if (item == null) return null;
            T old;
            // A duplicate name does not replace the record: the one already stored is returned.
            // Callers must use the return value.
            if (items.TryGetValue(item.Name, out old)) return old;
            items[item.Name] = item; order.Add(item.Name);
            return item;
        }
        public bool Remove(string name)
        {
            if (!Contains(name)) return false;
            // order holds the name as first added, so it is found by the same case-insensitive
            // match before being removed.
            var key = order.First(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            order.Remove(key); return items.Remove(name);
        }
        /// <summary>Removes the records but the reserved ones (layer 0, style Standard, …), which the table keeps.</summary>
        public void Clear() { foreach (var n in order.Where(n => !items[n].IsReserved).ToList()) Remove(n); }
        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Layers : TableObjects<Layer> { }
    public class Linetypes : TableObjects<Linetype> { }
    public class TextStyles : TableObjects<TextStyle> { }
    public class DimensionStyles : TableObjects<DimensionStyle> { }
    public class VPorts : TableObjects<VPort> { }
    public class Views : TableObjects<View> { }
    public class UCSs : TableObjects<UCS> { }
    public class ApplicationRegistries : TableObjects<ApplicationRegistry> { }
    public class BlockRecords : TableObjects<Block> { }
    public class MLineStyles : TableObjects<MLineStyle> { }
    public class ImageDefinitions : TableObjects<ImageDefinition> { }
    public class UnderlayPdfDefinitions : TableObjects<UnderlayPdfDefinition> { }
    public class AcdsRecords : TableObjects<AcdsRecord> { }

    public class Layouts : TableObjects<Layout>
    {
        /// <summary>The entities drawn in a layout.</summary>
        public List<DxfObject> GetReferences(Layout layout) =>
            layout?.AssociatedBlock == null ? new List<DxfObject>() : layout.AssociatedBlock.Entities.Cast<DxfObject>().ToList();
        /// <summary>
        /// An unknown name gives an empty list.
        /// </summary>
        public List<DxfObject> GetReferences(string name) => GetReferences(this[name]);
    }

    public class Groups : TableObjects<Group>
    {
        public Groups(DxfDocument document, IEnumerable<Group> groups = null)
        {
            Document = document;
            if (groups != null) foreach (var g in groups) Add(g);
        }
        public DxfDocument Document { get; }
    }
}

namespace LorveLia.Header
{
    /// <summary>The HEADER section variables the control reads and writes.</summary>
    public class HeaderVariables
    {
        public DxfVersion AcadVer { get; set; } = DxfVersion.AutoCad2018;
        public string HandleSeed { get; set; } = "1";
        public LinearUnitType LUnits { get; set; } = LinearUnitType.Decimal;
        public short LUprec { get; set; } = 4;
        public AngleUnitType AUnits { get; set; } = AngleUnitType.DecimalDegrees;
        public short AUprec { get; set; }
        public AngleDirection Angdir { get; set; } = AngleDirection.CCW;
        public double Angbase { get; set; }
        public DrawingUnits InsUnits { get; set; } = DrawingUnits.Unitless;
        public Vector3 InsBase { get; set; } = Vector3.Zero;
        public Vector3 ExtMin { get; set; } = Vector3.Zero;
        public Vector3 ExtMax { get; set; } = Vector3.Zero;
        public Vector2 LimMin { get; set; } = Vector2.Zero;
        public Vector2 LimMax { get; set; } = new Vector2(12, 9);
        public Vector2 PLimMin { get; set; } = Vector2.Zero;
        public Vector2 PLimMax { get; set; } = new Vector2(12, 9);
        public double LtScale { get; set; } = 1;
        public PointShape PdMode { get; set; } = PointShape.Dot;
        public double PdSize { get; set; }
        public string DimStyle { get; set; } = "Standard";
        public Lineweight CeLweight { get; set; } = Lineweight.ByLayer;
        public bool LwDisplay { get; set; }
        public double FilletRad { get; set; }
        public double CHAMFERA { get; set; }
        public double CHAMFERB { get; set; }
        public double CHAMFERC { get; set; }
        public double CHAMFERD { get; set; }
        public short CEPSNTYPE { get; set; }
        public string CEPSNID { get; set; } = "";
        public double Polylinewidth { get; set; }
        public double Tracewidth { get; set; } = 0.05;
        public double TextSize { get; set; } = 2.5;
        public string CLayer { get; set; } = "0";
        public Dictionary<string, string> CustomProperties { get; } = new Dictionary<string, string>();
    }
}

namespace LorveLia
{
    using LorveLia.Collections;
    using LorveLia.Header;

    /// <summary>A DXF drawing in memory: header, tables, blocks, layouts and entities.</summary>
    public partial class DxfDocument
    {
        /// <summary>
        /// Generated handles start at hexadecimal 100 and only grow.
        /// </summary>
        int nextHandle = 0x100;
        readonly List<EntityObject> entities = new List<EntityObject>();
        Dictionary<Type, IList> typed;

        public DxfDocument()
        {
            Layers.Add(Layer.Default);
            Linetypes.Add(Linetype.ByLayer); Linetypes.Add(Linetype.ByBlock); Linetypes.Add(Linetype.Continuous);
            TextStyles.Add(TextStyle.Default);
            DimensionStyles.Add(DimensionStyle.Default);
            MlineStyles.Add(MLineStyle.Default);
            ApplicationRegistries.Add(new ApplicationRegistry("ACAD"));
            VPorts.Add(new VPort("*Active"));
            // The two layout blocks are registered before their layouts. Each block record and its
            // layout point at each other.
            var ms = new Block("*Model_Space"); var ps = new Block("*Paper_Space");
            Blocks.Add(ms); Blocks.Add(ps);
            var model = new Layout("Model") { AssociatedBlock = ms }; ms.Record.Layout = model;
            // The paper space layout takes tab 1, after Model.
            var paper = new Layout("Layout1") { AssociatedBlock = ps, TabOrder = 1 }; ps.Record.Layout = paper;
            Layouts.Add(model); Layouts.Add(paper);
            // Groups needs the document, so it is created last.
            Groups = new Groups(this);
        }

        public string Name { get; set; }
        public string Handle { get; set; } = "0";
        public DxfObject Owner { get; set; }
        public bool IsBinary { get; set; }
        public bool Modified { get; set; }
        public List<string> Comments { get; set; } = new List<string>();
        public HeaderVariables DrawingVariables { get; set; } = new HeaderVariables();
        public RasterVariables RasterVariables { get; set; } = new RasterVariables();
        public System.Drawing.Image ThumbnailImage { get; set; }
        public DateTime DateCreated { get; set; } = DateTime.Now;
        public DateTime DateLastEdited { get; set; } = DateTime.Now;
        public DateTime TotalEditTime { get; set; }
        public int TotalEditTimeDays { get; set; }
        public DateTime UserTimer { get; set; }
        public int UserTimerDays { get; set; }

        public Layers Layers { get; set; } = new Layers();
        public Linetypes Linetypes { get; } = new Linetypes();
        public TextStyles TextStyles { get; } = new TextStyles();
        public DimensionStyles DimensionStyles { get; } = new DimensionStyles();
        public VPorts VPorts { get; } = new VPorts();
        public Views Views { get; } = new Views();
        public UCSs UCSs { get; } = new UCSs();
        public ApplicationRegistries ApplicationRegistries { get; } = new ApplicationRegistries();
        public BlockRecords Blocks { get; } = new BlockRecords();
        public Layouts Layouts { get; } = new Layouts();
        public MLineStyles MlineStyles { get; } = new MLineStyles();
        public ImageDefinitions ImageDefinitions { get; } = new ImageDefinitions();
        public UnderlayPdfDefinitions UnderlayPdfDefinitions { get; } = new UnderlayPdfDefinitions();
        public AcdsRecords AcdsRecords { get; } = new AcdsRecords();
        public Groups Groups { get; set; }
        /// <summary>Entities picked in the control; drawn in the highlight colour.</summary>
        public List<EntityObject> SelectedEntities { get; } = new List<EntityObject>();

        /// <summary>
        /// Must name a layout in Layouts; otherwise new entities go to model space.
        /// </summary>
        public string ActiveLayout { get; set; } = "Model";
        public string CurrentLayer { get; set; } = "0";
        public string CurrentLineTypeName { get; set; } = "ByLayer";
        public double CurrentLineTypeScale { get; set; } = 1;
        public AciColor CurrentColor { get; set; } = AciColor.FromCadIndex(AciColor.ByLayer);
        public string CurrentTextStyle { get; set; } = "Standard";
        public double CurrentTextSize { get; set; } = 2.5;
        public double CurrentThickness { get; set; }
        public double CurrentElevation { get; set; }

        /// <summary>All entities of the layouts, in drawing order.</summary>
        public IList<EntityObject> Entities => entities.AsReadOnly();

        /// <summary>
        /// Builds one list per entity type on first use and reuses it until AddEntity or
        /// RemoveEntity sets the cache to null. The lists are copies, so adding to one does not add
        /// to the drawing. OfType also takes subclasses.
        /// </summary>
        List<T> Typed<T>() where T : EntityObject
        {
            if (typed == null) typed = new Dictionary<Type, IList>();
            IList l;
            if (!typed.TryGetValue(typeof(T), out l)) { l = entities.OfType<T>().ToList(); typed[typeof(T)] = l; }
            return (List<T>)l;
        }
        public List<Line> Lines => Typed<Line>();
        public List<Arc> Arcs => Typed<Arc>();
        public List<Circle> Circles => Typed<Circle>();
        public List<Ellipse> Ellipses => Typed<Ellipse>();
        public List<LwPolyline> LwPolylines => Typed<LwPolyline>();
        public List<Polyline> Polylines => Typed<Polyline>();
        public List<Spline> Splines => Typed<Spline>();
        public List<Text> Texts => Typed<Text>();
        public List<MText> MTexts => Typed<MText>();
        public List<Point> Points => Typed<Point>();
        public List<Hatch> Hatches => Typed<Hatch>();
        public List<Insert> Inserts => Typed<Insert>();
        /// <summary>
        /// Trace derives from Solid, so the cached OfType&lt;Solid&gt; list would also hold traces.
        /// This list keeps only true SOLIDs, and it is built anew on each call instead of being
        /// cached.
        /// </summary>
        public List<Solid> Solids => entities.OfType<Solid>().Where(s => s.Type == EntityType.Solid).ToList();
        public List<Trace> Traces => Typed<Trace>();
        public List<Face3D> Faces3d => Typed<Face3D>();
        public List<MLine> MLines => Typed<MLine>();
        public List<Image> Images => Typed<Image>();
        public List<Underlay> Underlays => Typed<Underlay>();
        public List<Dimension> Dimensions => Typed<Dimension>();
        public List<Leader> Leaders => Typed<Leader>();

        /// <summary>Gives a handle to every table record, block and entity read without one.</summary>
        internal void AssignMissingHandles()
        {
            IEnumerable<DxfObject> all = Layers.Cast<DxfObject>().Concat(Linetypes).Concat(TextStyles).Concat(DimensionStyles).Concat(VPorts)
                .Concat(Views).Concat(UCSs).Concat(ApplicationRegistries).Concat(Blocks).Concat(Layouts).Concat(MlineStyles)
                .Concat(Blocks.SelectMany(b => b.Entities));
            // Materialised first, because assigning handles while the concatenated query is still
            // being enumerated is not needed and keeps the walk stable. Entities inside every
            // block, layout blocks included, are covered.
            foreach (var o in all.ToList()) if (string.IsNullOrEmpty(o.Handle)) o.Handle = NewHandle();
        }

        /// <summary>
        /// Upper-case hex without padding: 0x100 gives "100".
        /// </summary>
        internal string NewHandle() => (nextHandle++).ToString("X");
        internal void SeeHandle(string handle)
        {
            int h;
            // Keeps the counter above every handle read, so new handles cannot collide with them:
            // reading "1A3" makes the next one 0x1A4. Null, non-hex and out-of-int-range handles
            // fail TryParse and are ignored.
            if (handle != null && int.TryParse(handle, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out h) && h >= nextHandle) nextHandle = h + 1;
        }

        /// <summary>
        /// Falls back to model space when ActiveLayout names no layout or the layout has no block.
        /// </summary>
        Block ActiveBlock => Layouts[ActiveLayout]?.AssociatedBlock ?? Blocks["*Model_Space"];

        /// <summary>Adds an entity to the active layout; its layer, linetype and style join the tables.</summary>
        public void AddEntity(EntityObject entity) => AddEntity(entity, ActiveBlock);
        internal void AddEntity(EntityObject entity, Block owner)
        {
            if (entity == null) return;
            if (string.IsNullOrEmpty(entity.Handle)) entity.Handle = NewHandle(); else SeeHandle(entity.Handle);
            // Layers.Add returns the record already in the table under the same name,
            // case-insensitive. Reassigning makes the entity point at the table's instance and not
            // at a duplicate. A null layer becomes layer "0".
            entity.Layer = Layers.Add(entity.Layer ?? Layers["0"]);
            if (entity.Linetype != null) entity.Linetype = Linetypes.Add(entity.Linetype);
            entity.Owner = owner;
            owner?.Entities.Add(entity);
            // Entities of a block definition live only in their block. The flat list holds
            // entities of layouts and ownerless ones.
            if (owner == null || owner.IsLayout) entities.Add(entity);
            // Invalidates the per-type caches so Lines, Arcs and the rest see the new entity.
            typed = null;
            Modified = true;
        }
        /// <summary>
        /// Iterates over a snapshot, so passing Entities, a view over the list being added to, does
        /// not fail during enumeration.
        /// </summary>
        public void AddEntities(IEnumerable<EntityObject> list) { foreach (var e in list.ToList()) AddEntity(e); }

        public bool RemoveEntity(EntityObject entity)
        {
            if (entity == null) return false;
            // The result tells only whether the entity was in the layout list. It is still taken
            // out of its owner block and the selection either way.
            bool r = entities.Remove(entity);
            (entity.Owner as Block)?.Entities.Remove(entity);
            SelectedEntities.Remove(entity);
            typed = null;
            Modified = true;
            return r;
        }
        public void RemoveEntities(IEnumerable<EntityObject> list) { foreach (var e in list.ToList()) RemoveEntity(e); }

        /// <summary>Finds a table record, block, layout or entity by its handle.</summary>
        public DxfObject GetObjectByHandle(string handle)
        {
            if (string.IsNullOrEmpty(handle)) return null;
            IEnumerable<DxfObject> all = entities.Cast<DxfObject>().Concat(Layers).Concat(Linetypes).Concat(TextStyles).Concat(DimensionStyles)
                .Concat(VPorts).Concat(Views).Concat(UCSs).Concat(ApplicationRegistries).Concat(Blocks).Concat(Layouts)
                .Concat(Blocks.SelectMany(b => b.Entities)).Concat(MlineStyles).Concat(ImageDefinitions).Concat(Groups);
            // Linear search in the order above: the first object with the handle wins. The
            // comparison ignores case because handles are hex.
            return all.FirstOrDefault(o => string.Equals(o.Handle, handle, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Moves, scales about a base point and rotates (degrees) an entity.</summary>
        public void ModifyEntity(ref EntityObject entity, Vector2 basePoint, Vector2? displacement, double scale = 1, double rotation = 0)
        {
            // Each point is scaled about basePoint, then rotated about it, then displaced. Z is
            // kept. With basePoint (0,0), point (1,0), scale 2 and rotation 90, the result is
            // (0,2) plus the displacement.
            Vector2 d = displacement ?? Vector2.Zero;
            double r = rotation * MathHelper.DegToRad, c = Math.Cos(r), s = Math.Sin(r);
            Func<Vector3, Vector3> f = p =>
            {
                double x = (p.X - basePoint.X) * scale, y = (p.Y - basePoint.Y) * scale;
                return new Vector3(basePoint.X + x * c - y * s + d.X, basePoint.Y + x * s + y * c + d.Y, p.Z);
            };
            Transform(entity, f, scale, rotation);
            Modified = true;
        }
        public void ModifyEntity(ref EntityObject entity, Vector3 basePoint, Vector3 displacement)
        {
            Transform(entity, p => p + displacement, 1, 0);
            Modified = true;
        }
        public void ModifyEntities(List<EntityObject> list, Vector2 basePoint, Vector2 displacement, double scale, double rotation)
        {
            // A copy of each element is passed by ref, so the list's slots are never reassigned;
            // the entities themselves are changed.
            for (int i = 0; i < list.Count; i++) { var e = list[i]; ModifyEntity(ref e, basePoint, displacement, scale, rotation); }
        }

        static void Transform(EntityObject e, Func<Vector3, Vector3> f, double scale, double rotation)
        {
            // 2D members go through the 3D mapping and drop Z again.
            Func<Vector2, Vector2> f2 = p => f(p.ToVector3()).ToVector2();
            switch (e)
            {
                case Line l: l.StartPoint = f(l.StartPoint); l.EndPoint = f(l.EndPoint); break;
                // Radii and lengths take the scale, and angles in degrees take the rotation
                // directly. Only the cases listed here change; other entity types pass through
                // untouched.
                case Arc a: a.Center = f(a.Center); a.Radius *= scale; a.StartAngle += rotation; a.EndAngle += rotation; break;
                case Circle ci: ci.Center = f(ci.Center); ci.Radius *= scale; break;
                case Ellipse el: el.Center = f(el.Center); el.MajorAxis *= scale; el.MinorAxis *= scale; el.Rotation += rotation; break;
                case LwPolyline lw: foreach (var v in lw.Vertexes) v.Position = f2(v.Position); break;
                case Polyline pl: foreach (var v in pl.Vertexes) v.Position = f(v.Position); break;
                case Spline sp: foreach (var v in sp.ControlPoints) v.Position = f(v.Position); sp.FitPoints = sp.FitPoints.Select(f).ToList(); break;
                case Point pt: pt.Position = f(pt.Position); break;
                case Text t: t.Position = f(t.Position); t.AlignmentPoint = f(t.AlignmentPoint); t.Height *= scale; t.Rotation += rotation; break;
                case MText m: m.Position = f(m.Position); m.Height *= scale; m.RectangleWidth *= scale; m.Rotation += rotation; break;
                case Insert ins: ins.Position = f(ins.Position); ins.Scale = ins.Scale * scale; ins.Rotation += rotation; break;
                case Solid so: so.FirstVertex = f(so.FirstVertex); so.SecondVertex = f(so.SecondVertex); so.ThirdVertex = f(so.ThirdVertex); so.FourthVertex = f(so.FourthVertex); break;
                case Face3D fa: fa.FirstVertex = f(fa.FirstVertex); fa.SecondVertex = f(fa.SecondVertex); fa.ThirdVertex = f(fa.ThirdVertex); fa.FourthVertex = f(fa.FourthVertex); break;
                case Ray ray: ray.Origin = f(ray.Origin); break;
                case XLine xl: xl.Origin = f(xl.Origin); break;
                // Update is called after the vertices move, so the MLine's derived data follows
                // them.
                case MLine ml: foreach (var v in ml.Vertexes) v.Location = f2(v.Location); ml.Update(); break;
                case Image im: im.Position = f(im.Position); im.Width *= scale; im.Height *= scale; im.Rotation += rotation; break;
                case Leader le: le.Vertexes = le.Vertexes.Select(f2).ToList(); break;
                case Hatch h:
                    foreach (var bp in h.BoundaryPaths)
                        foreach (var ed in bp.Edges)
                            switch (ed)
                            {
                                case HatchBoundaryPath.Line hl: hl.Start = f2(hl.Start); hl.End = f2(hl.End); break;
                                case HatchBoundaryPath.Arc ha: ha.Center = f2(ha.Center); ha.Radius *= scale; ha.StartAngle += rotation; ha.EndAngle += rotation; break;
                                case HatchBoundaryPath.Polyline hp: hp.Vertexes = hp.Vertexes.Select(v => new Vector3(f2(v.ToVector2()).X, f2(v.ToVector2()).Y, v.Z)).ToArray(); break;
                                case HatchBoundaryPath.Ellipse he: he.Center = f2(he.Center); break;
                            }
                    break;
            }
        }

        /// <summary>A length in the drawing's unit format ($LUNITS) and precision ($LUPREC).</summary>
        public string ToFormattedUnit(double value)
        {
            // Precision is clamped to 0..8 decimals or, for fractions, to 1/256.
            int prec = Math.Max(0, Math.Min(8, (int)DrawingVariables.LUprec));
            switch (DrawingVariables.LUnits)
            {
                case LinearUnitType.Scientific:
                    return value.ToString("E" + prec, CultureInfo.InvariantCulture);
                case LinearUnitType.Engineering:
                    {
                        // Truncation splits off whole feet toward zero: 30 gives 2'-6.0000", and
                        // -30 gives -2'-6.0000", because the remainder is taken as absolute.
                        int feet = (int)Math.Truncate(value / 12);
                        return feet + "'-" + Math.Abs(value - feet * 12).ToString("F" + prec, CultureInfo.InvariantCulture) + "\"";
                    }
                case LinearUnitType.Architectural:
                    {
                        int feet = (int)Math.Truncate(value / 12);
                        // With prec 4, 30.5 gives 2'-6 1/2".
                        return feet + "'-" + Fraction(Math.Abs(value - feet * 12), prec) + "\"";
                    }
                case LinearUnitType.Fractional:
                    return Fraction(value, prec);
                default:
                    return value.ToString("F" + prec, CultureInfo.InvariantCulture);
            }
        }

        static string Fraction(double value, int prec)
        {
            // The denominator is 2^prec: prec 4 gives sixteenths. prec is already clamped to 0..8,
            // so the shift stays small.
            int den = 1 << prec;
            long whole = (long)Math.Truncate(value);
            int num = (int)Math.Round(Math.Abs(value - whole) * den);
            // Rounding can fill a whole unit: 2.99 at prec 2 gives num = 4 = den, which becomes 3
            // with no fraction. Math.Sign carries the step away from zero for negative values.
            if (num == den) { whole += Math.Sign(value); num = 0; }
            if (num == 0) return whole.ToString(CultureInfo.InvariantCulture);
            // Reduces by powers of two only, because den is a power of two. With prec 4, 2.375
            // gives 6/16, which becomes "2 3/8". The loop always ends because num is not zero
            // here.
            while (num % 2 == 0) { num /= 2; den /= 2; }
            // A negative value below one unit has whole = 0, so the sign is written by hand: -0.5
            // gives "-1/2".
            return (whole != 0 ? whole + " " : (value < 0 ? "-" : "")) + num + "/" + den;
        }

        /// <summary>An angle given in radians, in the drawing's angle format ($AUNITS, $AUPREC).</summary>
        public string ToFormattedAngle(double radians)
        {
            int prec = Math.Max(0, Math.Min(8, (int)DrawingVariables.AUprec));
            double deg = radians * MathHelper.RadToDeg;
            switch (DrawingVariables.AUnits)
            {
                case AngleUnitType.DegreesMinutesSeconds:
                    {
                        // Degrees, minutes and seconds are cut from the absolute angle and the
                        // sign is put in front: 30.5125° gives 30°30'45". Seconds carry four
                        // decimals fewer than $AUPREC, never fewer than none.
                        double a = Math.Abs(deg); int d = (int)a; int m = (int)((a - d) * 60); double s = ((a - d) * 60 - m) * 60;
                        return (deg < 0 ? "-" : "") + d + "°" + m + "'" + s.ToString("F" + Math.Max(0, prec - 4), CultureInfo.InvariantCulture) + "\"";
                    }
                // 400 gradians make 360°, so 90° gives 100g.
                case AngleUnitType.Gradians: return (deg / 0.9).ToString("F" + prec, CultureInfo.InvariantCulture) + "g";
                case AngleUnitType.Radians: return radians.ToString("F" + prec, CultureInfo.InvariantCulture) + "r";
                default: return deg.ToString("F" + prec, CultureInfo.InvariantCulture) + "°";
            }
        }
    }
}
