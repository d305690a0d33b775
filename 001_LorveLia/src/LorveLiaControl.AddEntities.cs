using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.Internal;
using LorveLia.Objects;
using LorveLia.PolylineBooleanOperation;
using LorveLia.PolylineOffsetAlgorithm;
using LorveLia.Tables;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace LorveLia
{
    /// <summary>
    /// CAD draw and render UserControl
    /// </summary>
    public partial class LorveLiaControl : UserControl
    {
        #region DXF API ADD

        /// <summary>
        /// Add a new Polygon to the active DXFDocument
        /// </summary>
        /// <param name="Center">Polygon Center</param>
        /// <param name="Radius">Radius</param>
        /// <param name="Sides">Number of sides</param>
        /// <param name="Rotation">Rotation in angular degrees</param>
        /// <param name="Circumscribed">False = inscribed Polygon, True = Circumscribed Polygon</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddPolygon(Vector3 Center, double Radius, short Sides, double Rotation = 0, bool Circumscribed = false, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Two or fewer sides cannot enclose an area, so nothing is added and null is returned.
            if (Sides <= 2)
                return null;
            // A zero or negative radius also adds nothing.
            if (Radius <= 0)
                return null;
            EntityObject ent = null;
            if (m_DXFdoc == null) return ent;
            // An empty or null name falls back to the current layer or line type, and so does a
            // name that is not found in the document.
            if (LayerName == "" | LayerName == null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" | LineTypeName == null)
                LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] is null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] is null)
                LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                var vertexes = new List<LwPolylineVertex>();
                // This is the angle between neighbouring vertices, in radians; 6 sides give 60°
                // converted to radians.
                double step = (360.0 / Sides) * MathHelper.DegToRad;
                // Rotation arrives in degrees and is converted in place for the vertex formula.
                Rotation = Rotation * MathHelper.DegToRad;
                if (Circumscribed)
                {
                    // For a circumscribed polygon, the given Radius becomes the distance from
                    // Center to the middle of each side. The vertex radius therefore grows by
                    // 1/cos(half the step). A hexagon (step 60°) with Radius 10 gets its vertices
                    // about 11.547 from Center.
                    Radius /= Math.Cos(step / 2);
                    // Turning by half a step puts a side midpoint, not a vertex, at the requested
                    // Rotation angle.
                    Rotation += step / 2;
                }
                {
                    var loopTo = (double)Sides - 1;
                    // This runs exactly Sides times. The first vertex is not repeated at the end,
                    // because IsClosed joins the last vertex back to it.
                    for (double i = 0; i <= loopTo; i++)
                        vertexes.Add(new LwPolylineVertex(new Vector2(Center.X + (Radius * Math.Cos(step * i + Rotation)), Center.Y + (Radius * Math.Sin(step * i + Rotation)))));
                }

                var plw = new LwPolyline(vertexes)
                {
                    Elevation = m_DXFdoc.CurrentElevation,
                    Thickness = m_DXFdoc.CurrentThickness,
                    Color = AciColor.FromCadIndex(ACIColor),
                    StartWidth = 0.0,
                    EndWidth = 0.0,
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    Layer = m_DXFdoc.Layers[LayerName],
                    Linetype = m_DXFdoc.Linetypes[LineTypeName],
                    IsClosed = true
                };
                // A polyline whose length works out to zero is not added, raises no notifications,
                // and returns null.
                if (plw.Lenght == 0d)
                    return ent;
                // Listeners are told before the entity is added, unless
                // StopBeforeDrawingChangedEvent is set; OnDrawingChanged follows after AddEntity.
                // Keep this order so a before-change handler sees the drawing without the new
                // entity.
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(plw);
                OnDrawingChanged();
                ent = plw;
            }
            return ent;
        }

        /// <summary>
        /// Add a new Text Style to the active DXFDocument
        /// </summary>
        /// <param name="TextStyleName">Text Style Name</param>
        /// <param name="FontFileName">True type font file name</param>
        public TextStyle AddTextStyle(string TextStyleName, string FontFileName)
        {
            TextStyle TextSt = null;
            if (m_DXFdoc != null)
            {
                // A duplicate name raises error 401 and returns null, leaving the existing style
                // as it is.
                if (m_DXFdoc.TextStyles.Contains(TextStyleName))
                {
                    OnError(new ErrorEventArgs(401, "Text style already exists."));
                    return TextSt;
                }
                var ts = new TextStyle(TextStyleName, FontFileName);
                m_DXFdoc.TextStyles.Add(ts);
                TextSt = ts;
            }
            return TextSt;
        }

        /// <summary>
        /// Add a new Layer to the active DXFDocument
        /// </summary>
        /// <param name="LayerName">Layer Name</param>
        /// <param name="AciColor">ACI Color</param>
        public Layer AddLayer(string LayerName, short AciColor = 7)
        {
            Layer Layer = null;
            if (m_DXFdoc != null)
            {
                // A duplicate name raises error 301 and returns null, leaving the existing layer
                // as it is.
                if (m_DXFdoc.Layers.Contains(LayerName))
                {
                    OnError(new ErrorEventArgs(301, "Layer already exists."));
                    return Layer;
                }
                // The parameter named AciColor hides the AciColor type, so the type is reached
                // here by its full name.
                var l = new Layer(LayerName) { Color = LorveLia.AciColor.FromCadIndex(AciColor) };
                m_DXFdoc.Layers.Add(l);
                Layer = l;
            }
            return Layer;
        }

        /// <summary>
        /// Add a new Block to the active DXFDocument
        /// </summary>
        /// <param name="BlockName">The Block Referenxed unique Name.</param>
        /// <param name="Origin">The 3D Block Referenxed Origin point.</param>
        /// <param name="Entities">The Block Referenxed Entities.</param>
        /// <param name="LayerName">The Block Referenxed Layer name.</param>
        public Block AddBlock(string BlockName, Vector3 Origin, List<LorveLia.Entities.EntityObject> Entities, string LayerName = "")
        {
            Block blk = null;
            if (m_DXFdoc == null) return blk;
            string handle;
            // A null list yields null, and an empty list yields a block with no entities. Unlike
            // AddLayer, an existing block name is not checked here.
            if (Entities == null)
                return null;
            if (LayerName == "" | LayerName == null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Layers[LayerName] is null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc != null)
            {
                var b = new Block(BlockName) { Origin = Origin, Layer = m_DXFdoc.Layers[LayerName] };
                // The block's record is tied to the layout named by ActiveLayout. If none matches,
                // the layout set by the Block constructor stays.
                foreach (LorveLia.Objects.Layout Loy in m_DXFdoc.Layouts)
                {
                    if (Loy.Name == m_DXFdoc.ActiveLayout)
                    {
                        b.Record.Layout = Loy;
                        break;
                    }
                }
                var rnd = new Random();
                // Handles for the cloned entities are consecutive hexadecimal numbers counting up
                // from a random start in 10000..99999. A start of 10000 gives the first entity the
                // handle "2711".
                long n = rnd.Next(10000, 100000);
                // The block starts with no entities, so it holds only the clones made below.
                b.Entities.Clear();
                foreach (LorveLia.Entities.EntityObject ent in Entities)
                {
                    // The block holds clones, so the caller's own entity objects are not placed in
                    // the document.
                    var newEnt = ent.Clone();
                    // The counter is advanced before each use, and again for each vertex of a
                    // Polyline. Entities and their vertexes therefore share one gapless numbering.
                    n += 1L;
                    handle = n.ToString("X");
                    newEnt.Handle = handle;
                    if (newEnt.Type == EntityType.Polyline)
                    {
                        foreach (LorveLia.Entities.PolylineVertex v in ((Polyline)newEnt).Vertexes)
                        {
                            n += 1L;
                            handle = n.ToString("X");
                            v.Handle = handle;
                        }
                    }
                    b.Entities.Add(newEnt);
                }
                // The flag is raised only around Blocks.Add. While it is set, the Add methods in
                // this file skip OnBeforeDrawingChanged. It is cleared straight after, and no
                // OnDrawingChanged is raised for a new block.
                Global.StopBeforeDrawingChangedEvent = true;
                m_DXFdoc.Blocks.Add(b);
                Global.StopBeforeDrawingChangedEvent = false;
                blk = b;
            }
            return blk;
        }

        /// <summary>
        /// Add a new Point to the active DXFDocument
        /// </summary>
        /// <param name="Position">Position</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddPoint(Vector3 Position, short ACIColor = AciColor.ByLayer, string LayerName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc == null) return ent;
            if (LayerName == "" | LayerName == null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Layers[LayerName] is null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc != null)
            {
                var p = new LorveLia.Entities.Point() { Position = Position, Color = AciColor.FromCadIndex(ACIColor), Layer = m_DXFdoc.Layers[LayerName] };
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(p);
                ent = p;
                OnDrawingChanged();
            }
            return ent;
        }

        /// <summary>
        /// Add a new Rectangle to the active DXFDocument
        /// </summary>
        /// <param name="StartPoint">First rectangle vertex</param>
        /// <param name="EndPoint">Second rectangle vertex</param>
        /// <param name="FilletRadius">Fillet radius to apply to each rectangle corner</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddRectangle(Vector2 StartPoint, Vector2 EndPoint, double FilletRadius = 0d, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc == null) return ent;
            if (LayerName == "" | LayerName == null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" | LineTypeName == null)
                LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] is null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] is null)
                LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                var vertexes = new List<LwPolylineVertex>();
                Vector2 m = StartPoint;
                Vector2 n = EndPoint;
                LwPolyline plw;
                // Square corners are drawn when FilletRadius is zero, or when width and height are
                // not both strictly greater than twice its size. From (0,0) to (10,4) with radius
                // 2 the height of 4 is not over 4, so the corners stay square.
                if (FilletRadius == 0 | !(Math.Abs(n.X - m.X) > Math.Abs(FilletRadius * 2) & Math.Abs(n.Y - m.Y) > Math.Abs(FilletRadius * 2)))
                {
                    // The corners run StartPoint, (Start.X, End.Y), EndPoint, (End.X, Start.Y);
                    // IsClosed adds the closing side.
                    vertexes.Add(new LwPolylineVertex(m.X, m.Y));
                    vertexes.Add(new LwPolylineVertex(m.X, n.Y));
                    vertexes.Add(new LwPolylineVertex(n.X, n.Y));
                    vertexes.Add(new LwPolylineVertex(n.X, m.Y));
                }
                else
                {
                    // A bulge of tan(π/8), the tangent of a quarter of the 90° sweep, makes each
                    // bulged segment a quarter-circle arc (about 0.4142).
                    double bulge = Math.Tan(Math.PI / 8);
                    // A negative FilletRadius reverses every arc, so the corners bow the other
                    // way. Their size still uses the absolute radius.
                    if (FilletRadius < 0d)
                        bulge = -bulge;
                    double dirx = Math.Abs(FilletRadius);
                    double diry = Math.Abs(FilletRadius);
                    // dirx and diry point from StartPoint toward EndPoint, so every inset moves
                    // into the rectangle whichever corner the caller gives first.
                    if (m.X > n.X)
                        dirx = -dirx;
                    if (m.Y > n.Y)
                        diry = -diry;
                    // When exactly one axis is reversed, the vertices wind the opposite way. The
                    // bulge sign is flipped to keep the arcs on the same side of the outline.
                    if (dirx != diry)
                        bulge = -bulge;
                    // Each side is shortened by the radius at both ends, and the bulge sits on the
                    // vertex that starts a corner arc. From (0,0) to (10,6) with radius 1 the
                    // vertices are (1,0), (9,0) arc, (10,1), (10,5) arc, (9,6), (1,6) arc, (0,5),
                    // (0,1) arc.
                    vertexes.Add(new LwPolylineVertex(m.X + dirx, m.Y, 0d));
                    vertexes.Add(new LwPolylineVertex(n.X - dirx, m.Y, bulge));
                    vertexes.Add(new LwPolylineVertex(n.X, m.Y + diry, 0d));
                    vertexes.Add(new LwPolylineVertex(n.X, n.Y - diry, bulge));
                    vertexes.Add(new LwPolylineVertex(n.X - dirx, n.Y, 0d));
                    vertexes.Add(new LwPolylineVertex(m.X + dirx, n.Y, bulge));
                    vertexes.Add(new LwPolylineVertex(m.X, n.Y - diry, 0d));
                    vertexes.Add(new LwPolylineVertex(m.X, m.Y + diry, bulge));
                }

                plw = new LwPolyline(vertexes)
                {
                    Elevation = m_DXFdoc.CurrentElevation,
                    Thickness = m_DXFdoc.CurrentThickness,
                    Color = AciColor.FromCadIndex(ACIColor),
                    StartWidth = 0.0,
                    EndWidth = 0.0,
                    LinetypeScale = m_DXFdoc.CurrentLineTypeScale,
                    Layer = m_DXFdoc.Layers[LayerName],
                    Linetype = m_DXFdoc.Linetypes[LineTypeName],
                    IsClosed = true
                };
                if (plw.Lenght == 0d)
                    return ent;
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(plw);
                OnDrawingChanged();
                ent = plw;
                OnDrawingChanged();
            }
            return ent;
        }

        /// <summary>
        /// Add a new Insert of a Block to the active DXFDocument
        /// </summary>
        /// <param name="BlockName">Block Name</param>
        /// <param name="Position">Position</param>
        /// <param name="Rotation">Rotation To Apply</param>
        /// <param name="Scale">Scale To Apply</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddInsert(string BlockName, Vector3 Position, double Rotation = 0d, Vector3 Scale = default, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc != null)
            {
                // Scale defaults to the zero vector, which would shrink the insert to nothing. An
                // omitted or all-zero Scale therefore means unit scale.
                if (Scale == Vector3.Zero)
                    Scale = Vector3.Unit;
                // The insert is built on a clone of the stored block, not on the stored instance.
                // A missing block name raises error 700 and returns null.
                Block blk = m_DXFdoc.Blocks[BlockName] is null ? null : m_DXFdoc.Blocks[BlockName].Clone();
                if (blk is null)
                {
                    OnError(new ErrorEventArgs(700, "Block not found"));
                    return null;
                }
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                var insert = new LorveLia.Entities.Insert(blk) { Position = Position, Scale = Scale, Rotation = Rotation, Color = AciColor.FromCadIndex(ACIColor), Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(insert);
                OnDrawingChanged();
                ent = insert;
            }
            return ent;
        }

        /// <summary>
        /// Add a new 3D Face to the active DXFDocument
        /// </summary>
        /// <param name="FirstVertex">First vertex</param>
        /// <param name="SecondVertex">Second vertex</param>
        /// <param name="ThirdVertex">Thrird vertex</param>
        /// <param name="FourthVertex">Fourth vertex</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddFace3D(Vector3 FirstVertex, Vector3 SecondVertex, Vector3 ThirdVertex, Vector3 FourthVertex, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                var f = new Face3D() { FirstVertex = FirstVertex, SecondVertex = SecondVertex, ThirdVertex = ThirdVertex, FourthVertex = FourthVertex, Color = AciColor.FromCadIndex(ACIColor), Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(f);
                OnDrawingChanged();
                ent = f;
            }
            return ent;
        }

        /// <summary>
        /// Add a new Text to the active DXFDocument
        /// </summary>
        /// <param name="Text">The text string</param>
        /// <param name="Position">Text Position</param>
        /// <param name="Height">Text height in drawing units</param>
        /// <param name="Rotation">Text rotation in angular degree</param>
        /// <param name="StyleName">Text style name. Use Null or String.Empty for default TextStyle.</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        /// <param name="AlignmentPoint">Text Alignment Point</param>
        /// /// <param name="TextAlignment">Text alignment</param>
        public EntityObject AddText(string Text, Vector3 Position, Vector3 AlignmentPoint, double Height = 2.5d, double Rotation = 0d, TextAlignment TextAlignment = TextAlignment.BaselineLeft, string StyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            // Whitespace-only text adds nothing. Text itself must not be null, since Trim is
            // called on it directly.
            if (Text.Trim() == "")
                return ent;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                // An empty or null style name uses the document's current text style.
                if (StyleName == "" | StyleName == null)
                    StyleName = m_DXFdoc.CurrentTextStyle;
                _ = m_DXFdoc.TextStyles.TryGetValue(StyleName, out TextStyle Style);
                // AlignmentPoint starts equal to Position. Only Aligned and Fit use the caller's
                // AlignmentPoint, as both span the text between two points.
                var t = new LorveLia.Entities.Text() { Value = Text, Position = Position, AlignmentPoint = Position, Height = Height, Rotation = Rotation, Color = AciColor.FromCadIndex(ACIColor), Style = Style, Alignment = TextAlignment, Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                if (TextAlignment == TextAlignment.Aligned | TextAlignment == TextAlignment.Fit)
                {
                    t.AlignmentPoint = AlignmentPoint;
                }
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(t);
                OnDrawingChanged();
                ent = t;
            }
            return ent;
        }

        /// <summary>
        /// Add a new <see cref="Ray"></see> to the active DXFDocument
        /// </summary>
        /// <param name="Origin">Ray Origin</param>
        /// <param name="Direction">Ray Direction</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddRay(Vector3 Origin, Vector3 Direction, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                var r = new Ray() { Origin = Origin, Direction = Direction, Color = AciColor.FromCadIndex(ACIColor), Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(r);
                OnDrawingChanged();
                ent = r;
            }
            return ent;
        }

        /// <summary>
        /// Add a new <see cref="XLine"></see> to the active DXFDocument
        /// </summary>
        /// <param name="Origin">XLine Origin</param>
        /// <param name="Direction">XLine Direction</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddXLine(Vector3 Origin, Vector3 Direction, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                var r = new XLine() { Origin = Origin, Direction = Direction, Color = AciColor.FromCadIndex(ACIColor), Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(r);
                OnDrawingChanged();
                ent = r;
            }
            return ent;
        }

        /// <summary>
        /// Add a new Line to the active DXFDocument
        /// </summary>
        /// <param name="StartPoint">Line Start Point</param>
        /// <param name="EndPoint">Line End Point</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddLine(Vector3 StartPoint, Vector3 EndPoint, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            // Coincident endpoints add nothing and raise no notifications.
            if (Vector3.Distance(StartPoint, EndPoint) == 0d)
                return ent;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                // Handles come from the shared Global.handleValue counter. It is incremented first
                // and written in uppercase hexadecimal, so each line takes the next number.
                Global.handleValue += 1L;
                var l = new LorveLia.Entities.Line() { Handle = Global.handleValue.ToString("X"), StartPoint = StartPoint, EndPoint = EndPoint, Color = AciColor.FromCadIndex(ACIColor), Thickness = m_DXFdoc.CurrentThickness, Layer = m_DXFdoc.Layers[LayerName], LinetypeScale = m_DXFdoc.CurrentLineTypeScale, Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                if (l.Lenght == 0d)
                    return ent;
                m_DXFdoc.AddEntity(l);
                ent = l;
                OnDrawingChanged();
            }
            return ent;
        }

        /// <summary>
        /// Add a new MLine to the active DXFDocument
        /// </summary>
        /// <param name="Vertexes">MLine Vertexes</param>
        /// <param name="Closed">True indicates a closed mline</param>
        /// <param name="Scale">MLine scaling</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddMline(List<Vector2> Vertexes, bool Closed = true, double Scale = 20d, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc == null) return ent;
            if (LayerName == "" | LayerName == null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" | LineTypeName == null)
                LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] is null)
                LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] is null)
                LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // Scale defaults to 20. An MLine whose length is zero is not added and returns
                // null.
                var plw = new MLine(Vertexes, Scale, Closed) { Elevation = m_DXFdoc.CurrentElevation, Color = AciColor.FromCadIndex(ACIColor), Scale = Scale, LinetypeScale = m_DXFdoc.CurrentLineTypeScale, Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName], IsClosed = Closed };
                if (plw.Lenght == 0d)
                    return ent;
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(plw);
                OnDrawingChanged();
                ent = plw;
            }
            return ent;
        }

        /// <summary>
        /// Add a new Line to the active DXFDocument
        /// </summary>
        /// <param name="Position">Line Position</param>
        /// <param name="Lenght">Line Lenght</param>
        /// <param name="Angle">Line Rotation</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddLine(Vector3 Position, double Lenght, double Angle = 0d, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Angle is in degrees, and Z is kept from Position. Position (0,0,0) with Lenght 10
            // and Angle 90 gives an end of about (0,10,0). A negative Lenght points the opposite
            // way.
            var EndPoint = new Vector3(Position.X + Lenght * Math.Cos(Angle * MathHelper.DegToRad), Position.Y + Lenght * Math.Sin(Angle * MathHelper.DegToRad), Position.Z);
            return AddLine(Position, EndPoint, ACIColor, LayerName, LineTypeName);
        }

        /// <summary>
        /// Add a new <see cref="LorveLia.Entities.Image"></see> to the active DXFDocument
        /// </summary>
        /// <param name="Filename">Image file name</param>
        /// <param name="Position">Image Insert Point</param>
        /// <param name="Width">Width</param>
        /// <param name="Height">Height</param>
        /// <param name="Rotation">Image Roteation in degrees</param>
        /// <param name="Transparency">Image transparency 0-99</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddImage(string Filename, Vector3 Position, double Width, double Height, double Rotation = 0d, short Transparency = 50, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            if (Filename == "" | Filename == null)
                return null;
            EntityObject ent = null;
            // A zero Width or Height adds nothing. The check is on the product, so negative sizes
            // pass.
            if (Width * Height == 0d)
                return ent;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                var img = new LorveLia.Entities.Image() { Fade = 50, Brightness = 50, Contrast = 50, Position = Position, Height = Height, Width = Width, Color = AciColor.FromCadIndex(ACIColor), Rotation = 0d, Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                img.Definition = new ImageDefinition(Filename);
                // Transparency comes from the Transparency argument rather than from the layer.
                img.Transparency.IsByLayer = false;
                // Get creation dimensions
                var bmp = new Bitmap(Filename);
                img.Definition.Width = bmp.Width;
                img.Definition.Height = bmp.Height;
                img.Fade = 0;
                // The clipping boundary runs from (0,0) to the given Width and Height.
                img.ClippingBoundary = new ClippingBoundary(0d, 0d, Width, Height);
                img.Rotation = Rotation;
                img.ClippingBoundary.Type = ClippingBoundaryType.Rectangular;
                img.Transparency.Value = Transparency;
                // These flags show the image, also when it is not aligned with the screen, and
                // clip it to the boundary above.
                img.DisplayOptions = LorveLia.Entities.ImageDisplayFlags.ShowImage | LorveLia.Entities.ImageDisplayFlags.ShowImageWhenNotAlignedWithScreen | LorveLia.Entities.ImageDisplayFlags.UseClippingBoundary;

                // Dipose temp bitmap
                bmp.Dispose();

                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(img);
                OnDrawingChanged();
                ent = img;
            }
            return ent;
        }

        /// <summary>
        /// Add a new <see cref="System.Drawing.Bitmap"></see> to the active DXFDocument
        /// </summary>
        /// <param name="StartPoint">Upper left position of the image.</param>
        /// <param name="EndPoint">Bottom right position of the image.</param>
        /// <param name="Image">Image.</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddOle2Frame(System.Drawing.Image Image, Vector3 StartPoint, Vector3 EndPoint, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            if (Image == null)
                return null;
            EntityObject ent = null;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                var nLength = 0;
                byte[] dataArray;
                {
                    var withBlock = new System.IO.MemoryStream();
                    // The image is encoded as BMP only to measure its byte length for
                    // BinaryDataLenght. The Image object itself is what the frame keeps.
                    Image.Save(withBlock, System.Drawing.Imaging.ImageFormat.Bmp);
                    dataArray = withBlock.ToArray();
                    nLength = dataArray.Length;
                }
                // The caller gives the upper-left and bottom-right corners; the frame stores
                // lower-left and upper-right, with Z set to 0. (0,10) to (20,0) becomes start
                // (0,0) and end (20,10).
                var ole = new Ole2Frame() { StartPoint = new Vector3(StartPoint.X, EndPoint.Y, 0d), EndPoint = new Vector3(EndPoint.X, StartPoint.Y, 0d), BinaryDataLenght = nLength, OLEObjectType = 2, OLEVersionNumber = 2, OLEObject = "Paintbrush Picture", Image = Image, Color = AciColor.FromCadIndex(ACIColor), Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(ole);
                OnDrawingChanged();
                ent = ole;
            }
            return ent;
        }

        /// <summary>
        /// Add a new Solid to the active DXFDocument
        /// </summary>
        /// <param name="FirstVertex">First vertex</param>
        /// <param name="SecondVertex">Second vertex</param>
        /// <param name="ThirdVertex">Thrird vertex</param>
        /// <param name="FourthVertex">Fourth vertex</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>\
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddSolid(Vector3 FirstVertex, Vector3 SecondVertex, Vector3 ThirdVertex, Vector3 FourthVertex, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                var sld = new Solid() { FirstVertex = FirstVertex, SecondVertex = SecondVertex, ThirdVertex = ThirdVertex, FourthVertex = FourthVertex, Color = AciColor.FromCadIndex(ACIColor), Thickness = m_DXFdoc.CurrentThickness, Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                // A solid whose length works out to zero is not added and returns null.
                if (sld.Lenght == 0d)
                    return ent;
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(sld);
                OnDrawingChanged();
                ent = sld;
            }
            return ent;
        }

        /// <summary>
        /// Add a new Trace to the active DXFDocument
        /// </summary>
        /// <param name="StartPoint">Line Start Point</param>
        /// <param name="EndPoint">Line End Point</param>
        /// <param name="ACIColor">Color to apply to import entities. \n Numeric ACI value OR use a&lt;c&lt;AciColor.ACIColor&gt;&gt;&gt; \n Use 256 or ByLayer to ignore</param>
        /// <param name="LayerName">Name of the layer to apply to import entities. \n Use Empty string or Null to ignore</param>
        /// <param name="LineTypeName">Name of the line type to apply to import entities. \n Use Empty string or Null to ignore</param>
        public EntityObject AddTrace(Vector3 StartPoint, Vector3 EndPoint, short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject ent = null;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" | LayerName == null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" | LineTypeName == null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] is null)
                    LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] is null)
                    LineTypeName = m_DXFdoc.CurrentLineTypeName;
                // Only X and Y enter the angle; each corner keeps the Z of its own endpoint.
                double Angle = (Math.PI / 2) - Vector2.Angle(StartPoint.ToVector2(), EndPoint.ToVector2());
                // Half the drawing's trace width is laid off on each side of both endpoints; a
                // Tracewidth of 1 puts the corners 0.5 either side.
                double Width = m_DXFdoc.DrawingVariables.Tracewidth / 2;
                Vector3 v1 = new Vector3(StartPoint.X - Math.Cos(Angle) * Width, StartPoint.Y + Math.Sin(Angle) * Width, StartPoint.Z);
                Vector3 v2 = new Vector3(StartPoint.X + Math.Cos(Angle) * Width, StartPoint.Y - Math.Sin(Angle) * Width, StartPoint.Z);
                Vector3 v3 = new Vector3(EndPoint.X + Math.Cos(Angle) * Width, EndPoint.Y - Math.Sin(Angle) * Width, EndPoint.Z);
                Vector3 v4 = new Vector3(EndPoint.X - Math.Cos(Angle) * Width, EndPoint.Y + Math.Sin(Angle) * Width, EndPoint.Z);
                // v4 lies on v1's side and v3 on v2's side. They are passed swapped because
                // solid-type entities take their corners in the order first, second, fourth,
                // third, and this keeps the outline from crossing itself.
                var trace = new Trace() { FirstVertex = v1, SecondVertex = v2, ThirdVertex = v4, FourthVertex = v3, LinetypeScale = m_DXFdoc.CurrentLineTypeScale, Color = AciColor.FromCadIndex(ACIColor), Thickness = m_DXFdoc.CurrentThickness, Layer = m_DXFdoc.Layers[LayerName], Linetype = m_DXFdoc.Linetypes[LineTypeName] };
                // A trace whose length works out to zero is not added and returns null.
                if (trace.Lenght == 0d)
                    return ent;
                if (!Global.StopBeforeDrawingChangedEvent)
                    myDXF.OnBeforeDrawingChanged();
                m_DXFdoc.AddEntity(trace);
                OnDrawingChanged();
                ent = trace;
            }
            return ent;
        }

        #endregion
    }
}
