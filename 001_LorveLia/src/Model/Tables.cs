using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using LorveLia.Blocks;
using LorveLia.Entities;

namespace LorveLia
{
    /// <summary>Common part of the table records and objects: handle and name (group codes 5, 2).</summary>
    public abstract class DxfObject
    {
        public string Handle { get; set; }
        public string Name { get; set; }
        public DxfObject Owner { get; set; }
        public virtual bool IsReserved { get; set; }
        /// <summary>
        /// Returns Name as it is, so null when no name has been set.
        /// </summary>
        public override string ToString() => Name;
    }

    /// <summary>LTYPE table record: dash lengths (group 49), positive dash, negative gap, zero dot.</summary>
    public class Linetype : DxfObject
    {
        public Linetype(string name) : this(name, new List<double>()) { }
        /// <summary>
        /// A null list becomes empty. A given list is kept, not copied, so later edits by the
        /// caller reach this linetype.
        /// </summary>
        public Linetype(string name, List<double> segments, string description = "") { Name = name; Segments = segments ?? new List<double>(); Description = description; }
        public string Description { get; set; }
        public List<double> Segments { get; set; }
        public short Index { get; set; }
        /// <summary>A scale of the pattern itself; 0 leaves the entity's scale in force.</summary>
        public double Scale { get; set; }
        /// <summary>
        /// Sum of absolute lengths of dashes, gaps and zero-length dots: {0.5, -0.25, 0} gives
        /// 0.75.
        /// </summary>
        public double Length => Segments.Sum(s => Math.Abs(s));
        /// <summary>
        /// Each read builds a new instance, so two reads are different objects. Compare by Name.
        /// </summary>
        public static Linetype ByLayer => new Linetype("ByLayer");
        public static Linetype ByBlock => new Linetype("ByBlock");
        public static Linetype Continuous => new Linetype("Continuous", new List<double>(), "Solid line");
        /// <summary>
        /// Decided by the name alone, ignoring case. A value set through the inherited setter is
        /// not what this returns.
        /// </summary>
        public override bool IsReserved => string.Equals(Name, "ByLayer", StringComparison.OrdinalIgnoreCase) || string.Equals(Name, "ByBlock", StringComparison.OrdinalIgnoreCase) || string.Equals(Name, "Continuous", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Font metrics as fractions of the em height (GDI+ metrics of the style's font).</summary>
    public class FontMetrics
    {
        public double Height { get; set; }
        public double Baseline { get; set; }
    }

    /// <summary>STYLE table record (font file group 3, height 40, width factor 41, oblique 50).</summary>
    public class TextStyle : DxfObject
    {
        public TextStyle(string name) : this(name, "arial.ttf") { }
        public TextStyle(string name, string font) { Name = name; FontFile = font; }
        public string FontFile { get; set; }
        public double Height { get; set; }
        public double WidthFactor { get; set; } = 1;
        public double ObliqueAngle { get; set; }
        public override bool IsReserved => string.Equals(Name, "Standard", StringComparison.OrdinalIgnoreCase);
        public static TextStyle Default => new TextStyle("Standard", "arial.ttf");

        /// <summary>The GDI+ family of the font file name (a name GDI+ does not know gives the generic sans serif).</summary>
        public FontFamily fontFamily
        {
            get
            {
                string n = System.IO.Path.GetFileNameWithoutExtension(FontFile ?? "");
                foreach (var f in FontFamily.Families) if (string.Equals(f.Name, n, StringComparison.OrdinalIgnoreCase)) return f;
                return FontFamily.GenericSansSerif;
            }
        }
        public FontMetrics GlyphTypeface
        {
            get
            {
                var f = fontFamily; const FontStyle s = FontStyle.Regular;
                double em = f.GetEmHeight(s);
                // Cell ascent plus descent over the em height. For example, ascent 1854, descent
                // 434 and em 2048 give Height 1.117 and Baseline 0.905.
                return new FontMetrics { Height = (f.GetCellAscent(s) + f.GetCellDescent(s)) / em, Baseline = f.GetCellAscent(s) / em };
            }
        }
        /// <summary>
        /// Shallow copy: the strings and numbers are independent, but Owner is the same object as
        /// in the source.
        /// </summary>
        public TextStyle Clone() => (TextStyle)MemberwiseClone();
    }

    /// <summary>DIMSTYLE table record: the variables the control uses.</summary>
    public class DimensionStyle : DxfObject
    {
        public DimensionStyle(string name) { Name = name; }
        public static DimensionStyle Default => new DimensionStyle("Standard");
        public override bool IsReserved => string.Equals(Name, "Standard", StringComparison.OrdinalIgnoreCase);
        public double ArrowSize { get; set; } = 0.18;          // DIMASZ
        public float TextHeight { get; set; } = 0.18f;         // DIMTXT
        public double TextOffset { get; set; } = 0.09;         // DIMGAP
        public double ExtLineExtend { get; set; } = 0.18;      // DIMEXE
        public double ExtLineOffset { get; set; } = 0.0625;    // DIMEXO
        public double CenterMarkSize { get; set; } = 0.09;     // DIMCEN
        public int LengthPrecision { get; set; } = 4;          // DIMDEC
        public int AngularPrecision { get; set; }              // DIMADEC
        public LinearUnitType DimLengthUnits { get; set; } = LinearUnitType.Decimal;   // DIMLUNIT
        public AngleUnitType DimAngularUnits { get; set; } = AngleUnitType.DecimalDegrees; // DIMAUNIT
        public DimensionArrowhead DimArrow1 { get; set; }
        public DimensionArrowhead DimArrow2 { get; set; }
        public Block LeaderArrow { get; set; }
        public AciColor DimLineColor { get; set; } = AciColor.FromCadIndex(AciColor.ByBlock);
        public AciColor ExtLineColor { get; set; } = AciColor.FromCadIndex(AciColor.ByBlock);
        public AciColor TextColor { get; set; } = AciColor.FromCadIndex(AciColor.ByBlock);
        /// <summary>
        /// Default builds a new TextStyle on each read, so every DimensionStyle starts with its
        /// own.
        /// </summary>
        public TextStyle TextStyle { get; set; } = TextStyle.Default;
        /// <summary>
        /// Shallow copy: TextStyle and LeaderArrow stay the same objects as in the source, so
        /// editing them through the copy changes the original too.
        /// </summary>
        public DimensionStyle Clone() => (DimensionStyle)MemberwiseClone();
    }

    /// <summary>MLINESTYLE object: element offsets, flags and fill colour.</summary>
    public class MLineStyle : DxfObject
    {
        public MLineStyle(string name) { Name = name; }
        /// <summary>
        /// Two elements half a unit either side of the centre line. Each read returns a new style.
        /// </summary>
        public static MLineStyle Default => new MLineStyle("Standard") { Elements = new List<double> { 0.5, -0.5 } };
        public MLineStyleFlags Flags { get; set; }
        public AciColor FillColor { get; set; } = AciColor.FromCadIndex(AciColor.ByLayer);
        public List<double> Elements { get; set; } = new List<double>();
        public string Description { get; set; }
    }

    /// <summary>The IMAGEDEF object of a raster image.</summary>
    public class ImageDefinition : DxfObject
    {
        /// <summary>
        /// Name drops folder and extension, so files of the same name in different folders get the
        /// same Name.
        /// </summary>
        public ImageDefinition(string fileName) { FileName = fileName; Name = System.IO.Path.GetFileNameWithoutExtension(fileName); }
        public string FileName { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class UnderlayPdfDefinition : DxfObject
    {
        public UnderlayPdfDefinition(string fileName) { FileName = fileName; Name = System.IO.Path.GetFileNameWithoutExtension(fileName); }
        public string FileName { get; set; }
        public string Page { get; set; } = "1";
    }

    public class Group : DxfObject
    {
        public Group(string name) { Name = name; }
        public string Description { get; set; }
        public List<EntityObject> Entities { get; } = new List<EntityObject>();
    }

    /// <summary>ACDSRECORD object, only listed.</summary>
    public class AcdsRecord : DxfObject
    {
        public string RecordHandle { get; set; }
        public int NumberOfBytes { get; set; }
    }
}

namespace LorveLia.Tables
{
    /// <summary>LAYER table record (flags 70: 1 frozen, 4 locked; negative colour = off; 290 plot).</summary>
    public class Layer : DxfObject
    {
        public Layer(string name) { Name = name; }
        public static Layer Default => new Layer("0");
        /// <summary>
        /// Exact comparison, unlike the other records, which ignore case.
        /// </summary>
        public override bool IsReserved => Name == "0";
        public AciColor Color { get; set; } = AciColor.Default;
        public Linetype Linetype { get; set; } = Linetype.Continuous;
        public Lineweight Lineweight { get; set; } = Lineweight.Default;
        public Transparency Transparency { get; set; } = new Transparency(0);
        public bool IsVisible { get; set; } = true;
        public bool IsFrozen { get; set; }
        public bool IsLocked { get; set; }
        public bool Plot { get; set; } = true;
        public string Description { get; set; }
        /// <summary>
        /// Shallow copy: Linetype and Owner are the same objects as in the source.
        /// </summary>
        public Layer Clone() => (Layer)MemberwiseClone();
    }

    /// <summary>VPORT table record; *Active is the current view.</summary>
    public class VPort : DxfObject
    {
        /// <summary>
        /// Set once here with an exact, case-sensitive match, so renaming later does not change it.
        /// </summary>
        public VPort(string name) { Name = name; IsReserved = name == "*Active"; }
        public Vector2 ViewCenter { get; set; } = Vector2.Zero;
        public double ViewHeight { get; set; } = 10;
        public double ViewAspectRatio { get; set; } = 1;
        public Vector3 ViewDirection { get; set; } = Vector3.UnitZ;
        public Vector3 ViewTarget { get; set; } = Vector3.Zero;
        public bool ShowGrid { get; set; }
        public bool SnapMode { get; set; }
        public Vector2 GridSpacing { get; set; } = new Vector2(10, 10);
        public Vector2 SnapSpacing { get; set; } = new Vector2(10, 10);
        public VPort Clone() => (VPort)MemberwiseClone();
    }

    /// <summary>VIEW table record.</summary>
    public class View : DxfObject
    {
        public View(string name) { Name = name; }
        public Vector3 Center { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Vector3 Direction { get; set; } = Vector3.UnitZ;
    }

    public class UCS : DxfObject
    {
        public UCS(string name) { Name = name; }
        public Vector3 Origin { get; set; }
        public Vector3 XAxis { get; set; } = Vector3.UnitX;
        public Vector3 YAxis { get; set; } = Vector3.UnitY;
    }

    public class ApplicationRegistry : DxfObject
    {
        public ApplicationRegistry(string name) { Name = name; }
        public override bool IsReserved => string.Equals(Name, "ACAD", StringComparison.OrdinalIgnoreCase);
    }
}

namespace LorveLia.Blocks
{
    public class BlockRecord : DxfObject
    {
        public BlockRecord(string name) { Name = name; }
        public DrawingUnits Units { get; set; } = DrawingUnits.Unitless;
        public Objects.Layout Layout { get; set; }
    }

    /// <summary>A BLOCK with its entities; *Model_Space and *Paper_Space hold the layouts.</summary>
    public class Block : DxfObject
    {
        public Block(string name) : this(name, null) { }
        public Block(string name, IEnumerable<EntityObject> entities)
        {
            Name = name;
            Record = new BlockRecord(name);
            // A null entity list gives an empty block.
            if (entities != null) foreach (var e in entities) Entities.Add(e);
        }
        public List<EntityObject> Entities { get; } = new List<EntityObject>();
        public List<AttributeDefinition> AttributeDefinitions { get; } = new List<AttributeDefinition>();
        public Vector3 Origin { get; set; }
        public Tables.Layer Layer { get; set; } = Tables.Layer.Default;
        public BlockRecord Record { get; set; }
        public string Description { get; set; }
        public short Flags { get; set; }
        /// <summary>
        /// Prefix test ignoring case, so numbered names such as "*Paper_Space0" count as layouts
        /// too.
        /// </summary>
        public bool IsLayout => Name.StartsWith("*Model_Space", StringComparison.OrdinalIgnoreCase) || Name.StartsWith("*Paper_Space", StringComparison.OrdinalIgnoreCase);
        public override bool IsReserved => IsLayout;
        public Block Clone()
        {
            // The copy gets a new BlockRecord from the constructor and an empty
            // AttributeDefinitions list. Handle and Owner stay unset, Layer is the same object as
            // in the source, and each entity goes through its own Clone.
            var b = new Block(Name, Entities.Select(e => e.Clone())) { Origin = Origin, Layer = Layer, Description = Description, Flags = Flags };
            return b;
        }
    }
}

namespace LorveLia.Objects
{
    /// <summary>A LAYOUT object and the block that holds its entities.</summary>
    public class Layout : DxfObject
    {
        public Layout(string name) { Name = name; }
        public Blocks.Block AssociatedBlock { get; set; }
        public short TabOrder { get; set; }
        /// <summary>
        /// Any name other than exactly "Model" counts as paper space. The test is case-sensitive.
        /// </summary>
        public bool IsPaperSpace => Name != "Model";
        public override string ToString() => Name;
    }

    /// <summary>RASTERVARIABLES object.</summary>
    public class RasterVariables : DxfObject
    {
        public RasterVariables() { }
        public bool DisplayFrame { get; set; } = true;
        public ImageDisplayQuality DisplayQuality { get; set; } = ImageDisplayQuality.High;
        public ImageUnits Units { get; set; } = ImageUnits.Unitless;
    }
}
