// The control's core (constructor, fields, painting, zoom, pan, mouse) is not in the first
// commit; it is written here from the parts that use it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.Tables;

namespace LorveLia
{
    public partial class LorveLiaControl : UserControl
    {
        #region fields
        internal static LorveLiaControl myDXF;
        internal DxfDocument m_DXFdoc;
        internal string m_FileName;
        internal Graphics ctlGraphics;
        internal Graphics ctlGraphicsOverlay;
        internal Bitmap myBitmap;
        internal Bitmap m_Image;
        /// <summary>
        /// A pen width of 0 draws one pixel whatever the transform.
        /// </summary>
        internal Pen myPen = new Pen(Color.White, 0);
        internal float Pwidth;
        internal double pointsize;
        internal float psize = 1;
        internal double diagVideo;
        internal Matrix trans = Matrix.Identity;
        internal Vector3 ViewDirection = Vector3.UnitZ;
        internal Vector3 globalNormal = Vector3.UnitZ;

        // view state: InitGraphics reads and resets these
        internal float ZoomFactor = 1;
        internal float xz, yz;
        internal float xt, yt;
        internal bool OnMemVista;
        internal bool OnHighLight;
        internal bool OnAddEntity;
        internal bool OnPrinting;
        internal bool OnEffectivePlot;
        internal bool dontDisplayAfterRead;
        internal bool IsRegistered;
        internal bool EnanceEntity;
        internal EntityObject EntityUnder;

        // extents: drawing coordinates and view coordinates
        internal Vector3 MinPoint, MaxPoint;
        /// <summary>
        /// Inverted start values let the first point set both min and max.
        /// </summary>
        internal Vector3 MinExtPoint = new Vector3(1e20, 1e20, 1e20), MaxExtPoint = new Vector3(-1e20, -1e20, -1e20);
        internal Vector3 MinPointIns = new Vector3(1e20, 1e20, 1e20), MaxPointIns = new Vector3(-1e20, -1e20, -1e20);
        /// <summary>
        /// Same inverted start as the other extents, in view units.
        /// </summary>
        internal float minX2 = 1e20f, minY2 = 1e20f, maxX2 = -1e20f, maxY2 = -1e20f;
        internal Vector2 m_Base;

        // block drawing state (DrawInsert sets, _DrawEntity and _PointTransform read)
        internal bool isBlockEntity, isBlockDimensionEntity, RootLayerLocked;
        internal Vector3 BlockScale = new Vector3(1, 1, 1), BlockScaleInit = new Vector3(1, 1, 1);
        internal double BlockRotation, BlockRotationInit;
        internal Vector3 BlockPos = Vector3.Zero, BlockPosInit = Vector3.Zero;
        internal Matrix BlockTrans = Matrix.Identity, BlockTransInit = Matrix.Identity;
        internal Matrix BlockNormal = Matrix.Identity;
        internal Color BlockColor = Color.White, BlockDimensionColor = Color.White;
        internal AciColor RootBlockColor = AciColor.FromCadIndex(AciColor.ByLayer);
        internal Lineweight DimLineWeight = Lineweight.ByLayer;
        internal Vector3 DimensionPos;
        internal double RotX, RotZ;
        internal int RotY;
        internal Vector3 RotCenter;

        // stored overlay elements and helpers
        internal List<_Point> DrawPoints = new List<_Point>();
        internal List<_Line> DrawLines = new List<_Line>();
        internal List<_Circle> DrawCircles = new List<_Circle>();
        internal List<_Arc> DrawArcs = new List<_Arc>();
        internal List<_Polygon> DrawPolygons = new List<_Polygon>();
        internal List<_Text> DrawTexts = new List<_Text>();
        internal List<_Image> DrawImages = new List<_Image>();
        internal List<_Face3D> Face3Ds = new List<_Face3D>();
        internal List<_Line> HatchEdges = new List<_Line>();
        internal List<PointF> Squares = new List<PointF>();
        internal List<PointF> SquaresHighLight = new List<PointF>();
        internal List<string> ACISlines = new List<string>();
        internal List<string> nc1keys = new List<string>();
        /// <summary>
        /// The current culture's decimal separator, first character only.
        /// </summary>
        internal char decimalSeparetor = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];

        internal DateTime StartTime, EndTime;
        internal TimeSpan m_DrawTime, m_ReadTime, m_WriteTime, m_PlotTime;

        // properties' backing fields
        internal RenderingType m_Rendering = RenderingType.WireFrame;
        internal bool m_AntiAlias = true;
        internal bool m_ShowGrid, m_ShowGridRuler, m_ShowLimits, m_ShowBasePoint, m_ShowAxes = true, m_ShowExtents;
        internal GridDisplayType m_GridDisplay = GridDisplayType.Normal;
        internal bool m_HighlightSquares, m_ContinuousHighlight, m_HighlightEntityOnHover, m_HighlightNotContinuous, m_HighlightGrabPoints;
        internal Color m_HighlightColor = Color.Red, m_HighlightMarkerColor = Color.Yellow, m_HighlightMarkerColor2 = Color.Magenta, m_HighlightGrabPointsColor = Color.FromArgb(0, 163, 0);
        internal Color m_AxisXColor = Color.Red, m_AxisYColor = Color.Lime, m_AxisZColor = Color.Blue, m_AxesColor = Color.Gray;
        internal Color m_UnconnectedPointsColor = Color.Orange, m_GridColor = Color.DimGray, m_CustomCursorColor = Color.White;
        internal CustomCursorType m_CustomCursor = CustomCursorType.None;
        internal int m_CursorSelectionSize = 5;
        internal ObjectOsnapTypeFlags m_ObjectOsnapMode = ObjectOsnapTypeFlags.None;
        internal MouseWheelBehaviorType m_MouseWheelBehavior = MouseWheelBehaviorType.Zoom;
        internal float m_ZoomInOutPercent = 25f;
        internal string m_DistributionCode = "";
        internal string m_Version = typeof(LorveLiaControl).Assembly.GetName().Version.ToString();
        internal Vector2 m_LastWCSpoint, m_CurrentWCSpoint, m_LowerLeftCorner, m_UpperRightCorner;

        // plot settings
        internal PlotModeType m_PlotMode = PlotModeType.Extents;
        internal PlotOrientationType m_PlotRotation = PlotOrientationType.Portrait;
        internal PlotRenderingType m_PlotRendering = PlotRenderingType.Color;
        internal PlotUnitsType m_PlotUnits = PlotUnitsType.Millimeters;
        internal float m_PlotMarginLeft, m_PlotMarginTop, m_PlotMarginRight, m_PlotMarginBottom;
        internal float m_PlotScale = 1, m_PlotPenWidth, m_PlotAspectRatio = 1;
        internal Vector2 m_PlotOffset;

        // dialog texts
        internal string DrawingUnitsDialogText = "Drawing Units", DrawingUnitsDialogButtoOkText = "OK", DrawingUnitsDialogButtonCancelText = "Cancel";
        internal string DrawingUnitsDialogLengthText = "Length", DrawingUnitsDialogAngleText = "Angle", DrawingUnitsDialogTypeText = "Type", DrawingUnitsDialogPrecisionText = "Precision";
        internal string[] DrawingUnitsDialogLengthTypes = { "Scientific", "Decimal", "Engineering", "Architectural", "Fractional" };
        internal string[] DrawingUnitsDialogAngleTypes = { "Decimal Degrees", "Deg/Min/Sec", "Grads", "Radians", "Surveyor's Units" };
        internal string LayersDialogText = "Layers", LayersDialogButtoOkText = "OK", LayersDialogButtonCancelText = "Cancel", LayersDialogButtonNewText = "New";
        internal string[] LayersDialogButtonHeaderTexts = { "", "Name", "On", "Freeze", "Lock", "Plot", "Color", "Linetype", "Lineweight", "Transparency" };
        internal string ColorPaletteDialogText = "Select Color", ColorPaletteDialogButtoOkText = "OK", ColorPaletteDialogButtonCancelText = "Cancel";
        internal string ColorPaletteDialogLabelIndexColor = "Index color:", ColorPaletteDialogLabelRGB = "RGB:", ColorPaletteDialogLabelColor = "Color:";
        internal string DrawingInfoDialogText = "Drawing information", PropertiesDialogText = "Properties";

        // mouse state
        internal int old1X, old1Y, oldX, oldY, old1cX, old1cY, old2cX, old2cY, old2X, old2Y, oldl1X, oldl1Y, oldlX, oldlY, oldpeX, oldpeY;
        System.Drawing.Point panStart;
        bool panning;
        #endregion

        public LorveLiaControl()
        {
            // The static field holds the most recently constructed control.
            myDXF = this;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            ForeColor = Color.White;
            Size = new Size(400, 300);
            m_DXFdoc = new DxfDocument();
            // Global.thisDXF follows the document; NewDrawing resets it too so both stay in step.
            Global.thisDXF = m_DXFdoc;
            IsRegistered = Global.IsRegistered();
        }

        /// <summary>Starts a new empty drawing.</summary>
        public void NewDrawing() => NewDrawing(DxfVersion.AutoCad2018);
        public void NewDrawing(DxfVersion version)
        {
            m_DXFdoc = new DxfDocument();
            m_DXFdoc.DrawingVariables.AcadVer = version;
            Global.thisDXF = m_DXFdoc;
            m_FileName = "";
            m_Image = null;
            ClearDrawnElements(DrawElementsType.All);
            Invalidate();
        }

        #region painting
        protected override void OnPaint(PaintEventArgs e)
        {
            // A zero-sized control or a missing document only clears the surface.
            if (m_DXFdoc == null || Width <= 0 || Height <= 0) { e.Graphics.Clear(BackColor); return; }
            OnStartDrawing(new StartDrawingEventArgs());
            // Order matters: overlay images under, entities next, overlay elements on top, then
            // the bitmap is copied to the screen.
            InitGraphics();
            DrawNoDXFImages();
            DrawDXF();
            DrawNoDXF();
            e.Graphics.DrawImageUnscaled(myBitmap, 0, 0);
            // The cache is dropped after each paint so the next Image read renders fresh.
            m_Image = null;
            OnEndDrawing(new EndDrawingEventArgs());
        }

        /// <summary>
        /// A new size invalidates the cached image.
        /// </summary>
        protected override void OnResize(EventArgs e) { base.OnResize(e); m_Image = null; Invalidate(); }

        /// <summary>Draws the entities of the active layout and keeps the drawing extents.</summary>
        internal void DrawDXF()
        {
            // An unknown active layout falls back to Model, then to the document's entity list.
            var layout = m_DXFdoc.Layouts[m_DXFdoc.ActiveLayout] ?? m_DXFdoc.Layouts["Model"];
            var entities = layout?.AssociatedBlock?.Entities ?? m_DXFdoc.Entities.ToList();
            // The list is a snapshot, so entities changed during drawing do not break the loop.
            foreach (var entity in entities.ToList())
            {
                // A fresh pen per entity stops one entity's colour carrying into the next.
                myPen = new Pen(ForeColor, 0);
                _DrawEntity(entity);
            }
            // The extents start inverted (1e20 / -1e20), so min <= max only after at least one
            // point was seen.
            if (MinExtPoint.X <= MaxExtPoint.X)
            {
                m_DXFdoc.DrawingVariables.ExtMin = MinExtPoint;
                m_DXFdoc.DrawingVariables.ExtMax = MaxExtPoint;
                MinPoint = MinExtPoint; MaxPoint = MaxExtPoint;
            }
        }

        /// <summary>Draws the stored overlay images under the drawing.</summary>
        internal void DrawNoDXFImages()
        {
            foreach (var im in DrawImages.ToList())
                ctlGraphics.DrawImage(im.Image, im.Position.X, im.Position.Y, im.Width, im.Height);
        }

        /// <summary>Draws the stored overlay elements over the drawing.</summary>
        internal void DrawNoDXF()
        {
            // Each point is a square psize wide, one pixel on screen.
            foreach (var p in DrawPoints) ctlGraphics.FillRectangle(new SolidBrush(p.Pen.Color), p.Position.X, p.Position.Y, psize, psize);
            foreach (var l in DrawLines) ctlGraphics.DrawLine(l.Pen, l.StartPoint, l.EndPoint);
            foreach (var c in DrawCircles)
            {
                var r = new RectangleF(c.Center.X - c.Radius, c.Center.Y - c.Radius, 2 * c.Radius, 2 * c.Radius);
                if (c.Filled) ctlGraphics.FillEllipse(new SolidBrush(c.Pen.Color), r); else ctlGraphics.DrawEllipse(c.Pen, r);
            }
            foreach (var a in DrawArcs)
                if (a.Radius > 0) ctlGraphics.DrawArc(a.Pen, a.Center.X - a.Radius, a.Center.Y - a.Radius, 2 * a.Radius, 2 * a.Radius, -a.StartAngle, -(((a.EndAngle - a.StartAngle) % 360 + 360) % 360));
            foreach (var pg in DrawPolygons)
            {
                if (pg.Vertexes.Length < 2) continue;
                if (pg.Filled) ctlGraphics.FillPolygon(new SolidBrush(pg.Pen.Color), pg.Vertexes); else ctlGraphics.DrawPolygon(pg.Pen, pg.Vertexes);
            }
            foreach (var t in DrawTexts)
            {
                if (string.IsNullOrEmpty(t.Text) || t.TextHeight <= 0) continue;
                var path = new GraphicsPath();
                // The string is laid out in flipped space from -Y-H down to -Y. After the y flip
                // it sits between Y and Y+H, above Position.
                path.AddString(t.Text, new FontFamily(Font.Name), (int)t.Style, t.TextHeight, new PointF(t.Position.X, -t.Position.Y - t.TextHeight), StringFormat.GenericTypographic);
                var m = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
                // RotateAt prepends, so the path turns about the insertion point before the flip.
                // The flip reverses the turning sense, hence the negated angle.
                if (t.Rotation != 0) m.RotateAt(-t.Rotation, new PointF(t.Position.X, -t.Position.Y));
                path.Transform(m);
                ctlGraphics.FillPath(new SolidBrush(t.Pen.Color), path);
            }
        }

        /// <summary>Maps a point of an entity (its plane given by normal) to the view: object to
        /// world coordinates, the enclosing insert's transformation, then the view direction.</summary>
        internal Vector3 _PointTransform(Vector3 point, Vector3 normal)
        {
            Vector3 p = point;
            // A normal of UnitZ or zero skips the arbitrary-axis mapping.
            if (normal != Vector3.UnitZ && normal != Vector3.Zero) p = MathHelper.ArbitraryAxis(normal) * p;
            if (isBlockEntity || isBlockDimensionEntity) p = BlockPos + BlockTrans * p;
            // Rotation is about RotCenter, around Z first and then X.
            if (RotX != 0 || RotZ != 0)
            {
                p -= RotCenter;
                p = Matrix.RotationZ(RotZ * MathHelper.DegToRad) * p;
                double c = Math.Cos(RotX * MathHelper.DegToRad), s = Math.Sin(RotX * MathHelper.DegToRad);
                p = new Vector3(p.X, p.Y * c - p.Z * s, p.Y * s + p.Z * c) + RotCenter;
            }
            // The view transform applies only when looking along a direction other than Z.
            if (ViewDirection != Vector3.UnitZ && trans != null) p = trans * p;
            return p;
        }

        /// <summary>Widens the drawing extents (drawing coordinates) with a point.</summary>
        internal void _FindDrawingExtensionHeader(Vector3 p)
        {
            // Extents are in drawing coordinates: block placement is applied but not the view
            // rotation.
            if (isBlockEntity || isBlockDimensionEntity) p = BlockPos + BlockTrans * p;
            // Points with a non-finite X are skipped.
            if (double.IsNaN(p.X) || double.IsInfinity(p.X)) return;
            MinExtPoint = new Vector3(Math.Min(MinExtPoint.X, p.X), Math.Min(MinExtPoint.Y, p.Y), Math.Min(MinExtPoint.Z, p.Z));
            MaxExtPoint = new Vector3(Math.Max(MaxExtPoint.X, p.X), Math.Max(MaxExtPoint.Y, p.Y), Math.Max(MaxExtPoint.Z, p.Z));
        }

        /// <summary>Widens the extents of the entity being drawn (view coordinates) with a point.</summary>
        internal void _FindDrawingExtensionFromPoint(Vector3 p, bool is3d)
        {
            if (double.IsNaN(p.X) || double.IsInfinity(p.X)) return;
            // With is3d false the Z extents stay unchanged.
            MinPointIns = new Vector3(Math.Min(MinPointIns.X, p.X), Math.Min(MinPointIns.Y, p.Y), is3d ? Math.Min(MinPointIns.Z, p.Z) : MinPointIns.Z);
            MaxPointIns = new Vector3(Math.Max(MaxPointIns.X, p.X), Math.Max(MaxPointIns.Y, p.Y), is3d ? Math.Max(MaxPointIns.Z, p.Z) : MaxPointIns.Z);
        }

        internal void _MinMaxHatch(PointF p)
        {
            minX2 = Math.Min(minX2, p.X); minY2 = Math.Min(minY2, p.Y); // view units
            maxX2 = Math.Max(maxX2, p.X); maxY2 = Math.Max(maxY2, p.Y);
        }

        internal float _PixelToWorld(int pixels) => pixels * psize;
        /// <summary>
        /// A psize of 0 returns the value as is rather than dividing by zero.
        /// </summary>
        internal float _WorldToPixel(float world) => psize == 0 ? world : world / psize;
        internal string _AcadChars(string s) => Global._AcadChars(s);
        /// <summary>
        /// Weighted luminance, e.g. pure red (255,0,0) gives gray 76; alpha is kept.
        /// </summary>
        internal Color _GetGrayValue(Color c) { int g = (int)(c.R * 0.299 + c.G * 0.587 + c.B * 0.114); return Color.FromArgb(c.A, g, g, g); }

        /// <summary>True when c lies left of the directed line a→b.</summary>
        internal bool IsLeft(Vector2 a, Vector2 b, Vector2 c) => ((b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X)) > 0;

        /// <summary>A grip square of a highlighted entity, four pixels wide.</summary>
        internal void _AddSmallSquare(float x, float y, bool second)
        {
            (OnHighLight ? SquaresHighLight : Squares).Add(new PointF(x, y));
            // psize is world units per pixel, so s is four pixels in world units.
            float s = 4 * psize;
            var pen = new Pen(second ? m_HighlightMarkerColor2 : m_HighlightMarkerColor, 0);
            ctlGraphics?.DrawRectangle(pen, x - s / 2, y - s / 2, s, s);
        }
        internal void _DrawSmallSquares(bool highlight)
        {
            var list = highlight ? SquaresHighLight : Squares;
            float s = 4 * psize;
            var pen = new Pen(m_HighlightMarkerColor, 0);
            foreach (var p in list) ctlGraphicsOverlay?.DrawRectangle(pen, p.X - s / 2, p.Y - s / 2, s, s);
        }

        internal void _DrawGrid()
        {
            var vp = m_DXFdoc.VPorts["*Active"];
            var b = ctlGraphics.VisibleClipBounds;
            // Spacing defaults to 10 when there is no active viewport or its spacing is not
            // positive.
            double sx = vp != null && vp.GridSpacing.X > 0 ? vp.GridSpacing.X : 10, sy = vp != null && vp.GridSpacing.Y > 0 ? vp.GridSpacing.Y : 10;
            // Grids with more than 200 lines in either direction are skipped. A visible width of
            // 5000 with spacing 10 would need 500.
            if (b.Width / sx > 200 || b.Height / sy > 200) return;
            var pen = new Pen(m_GridColor, 0);
            // Floor aligns the first line to a multiple of the spacing.
            for (double x = Math.Floor(b.Left / sx) * sx; x <= b.Right; x += sx) ctlGraphics.DrawLine(pen, (float)x, b.Top, (float)x, b.Bottom);
            for (double y = Math.Floor(b.Top / sy) * sy; y <= b.Bottom; y += sy) ctlGraphics.DrawLine(pen, b.Left, (float)y, b.Right, (float)y);
        }
        internal void _DrawLimits()
        {
            var h = m_DXFdoc.DrawingVariables;
            ctlGraphics.DrawRectangle(new Pen(m_GridColor, 0) { DashStyle = DashStyle.Dash }, (float)h.LimMin.X, (float)h.LimMin.Y, (float)(h.LimMax.X - h.LimMin.X), (float)(h.LimMax.Y - h.LimMin.Y));
        }
        internal void _DrawBasePoint()
        {
            // Clip width over control width is world units per pixel, so the marker is 5 pixels;
            // Max(1, Width) avoids dividing by zero.
            float s = 5 * ctlGraphics.VisibleClipBounds.Width / Math.Max(1, Width);
            var pen = new Pen(m_AxesColor, 0);
            ctlGraphics.DrawLine(pen, (float)m_Base.X - s, (float)m_Base.Y, (float)m_Base.X + s, (float)m_Base.Y);
            ctlGraphics.DrawLine(pen, (float)m_Base.X, (float)m_Base.Y - s, (float)m_Base.X, (float)m_Base.Y + s);
        }
        internal void _DrawAxes()
        {
            // The axis marks are 40 pixels long in world units.
            float s = 40 * ctlGraphics.VisibleClipBounds.Width / Math.Max(1, Width);
            ctlGraphics.DrawLine(new Pen(m_AxisXColor, 0), 0, 0, s, 0);
            ctlGraphics.DrawLine(new Pen(m_AxisYColor, 0), 0, 0, 0, s);
        }
        /// <summary>Keeps the view just set up as the corners of the visible area.</summary>
        internal void _StoreView()
        {
            var b = ctlGraphics.VisibleClipBounds;
            // Rectangle Top is its smallest Y, so Left/Top is the lower-left corner in world
            // units.
            m_LowerLeftCorner = new Vector2(b.Left, b.Top);
            m_UpperRightCorner = new Vector2(b.Right, b.Bottom);
        }

        internal void SetCursor()
        {
            Cursor = m_CustomCursor == CustomCursorType.None ? Cursors.Default : Cursors.Cross;
        }
        #endregion

        #region zoom and pan
        VPort ActiveVPort
        {
            get
            {
                var vp = m_DXFdoc.VPorts["*Active"];
                // A missing *Active viewport is added to the document, so callers never get null.
                if (vp == null) vp = m_DXFdoc.VPorts.Add(new VPort("*Active"));
                return vp;
            }
        }

        /// <summary>Fits the drawing extents into the control.</summary>
        public void ZoomCenter()
        {
            if (m_DXFdoc == null) return;
            if (!(MinExtPoint.X <= MaxExtPoint.X) && Width > 0 && Height > 0)
            {
                // extents are known only after a drawing pass: draw once off screen
                var keep = m_Image; m_Image = null; var _ = Image; m_Image = keep;
            }
            Vector3 min = MinExtPoint, max = MaxExtPoint;
            // If no drawing pass has set the extents, the header's ExtMin/ExtMax are used.
            if (!(min.X <= max.X)) { min = m_DXFdoc.DrawingVariables.ExtMin; max = m_DXFdoc.DrawingVariables.ExtMax; }
            double w = max.X - min.X, h = max.Y - min.Y;
            // A single point or empty extents leave the view unchanged. One zero dimension is
            // still fitted.
            if (w <= 0 && h <= 0) return;
            var vp = ActiveVPort;
            double aspect = Height > 0 ? (double)Width / Height : 1;
            vp.ViewCenter = new Vector2((min.X + max.X) / 2, (min.Y + max.Y) / 2);
            vp.ViewAspectRatio = aspect;
            // The height fits both the extents' height and their width at the control's aspect,
            // plus 5%. Extents 200x50 on a 400x300 control: aspect 1.333, 200/1.333 = 150, height
            // 157.5.
            vp.ViewHeight = Math.Max(h, w / aspect) * 1.05;
            m_Image = null;
            Invalidate();
        }

        /// <summary>Zooms in by ZoomInOutPercent about the view centre.</summary>
        public void ZoomIn() => ZoomAt(null, 1 - m_ZoomInOutPercent / 100.0);
        /// <summary>Zooms out by ZoomInOutPercent about the view centre.</summary>
        public void ZoomOut() => ZoomAt(null, 1 / (1 - m_ZoomInOutPercent / 100.0));

        void ZoomAt(Vector2? world, double factor)
        {
            // A factor of zero or less, as with a percent of 100 or more, changes nothing.
            if (m_DXFdoc == null || factor <= 0) return;
            var vp = ActiveVPort;
            Vector2 w = world ?? vp.ViewCenter;
            // Keeps world point w under the same pixel. Centre 10 and cursor 0 with factor 0.75
            // give a new centre of 7.5 and 0.75 times the height.
            vp.ViewCenter = w + (vp.ViewCenter - w) * factor;
            vp.ViewHeight *= factor;
            m_Image = null;
            Invalidate();
        }

        /// <summary>The drawing point under a pixel of the control.</summary>
        public Vector2 PixelToWorld(int x, int y)
        {
            var vp = ActiveVPort;
            double upp = vp.ViewHeight / Math.Max(1, Height);
            double visW = vp.ViewHeight * vp.ViewAspectRatio;
            // Units per pixel is the larger of the height-bound and width-bound values, so the
            // whole view fits. Screen y runs down and world y up, hence the minus.
            if (visW / Math.Max(1, Width) > upp) upp = visW / Math.Max(1, Width);
            return new Vector2(vp.ViewCenter.X + (x - Width / 2.0) * upp, vp.ViewCenter.Y - (y - Height / 2.0) * upp);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (m_MouseWheelBehavior != MouseWheelBehaviorType.Zoom) return;
            double f = 1 - m_ZoomInOutPercent / 100.0;
            // Wheel forward zooms in about the cursor, and backward zooms out.
            ZoomAt(PixelToWorld(e.X, e.Y), e.Delta > 0 ? f : 1 / f);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            // The middle or right button starts panning.
            if (e.Button == MouseButtons.Middle || e.Button == MouseButtons.Right) { panning = true; panStart = e.Location; Cursor = Cursors.SizeAll; }
            // A middle double click fits the drawing.
            if (e.Clicks == 2 && e.Button == MouseButtons.Middle) ZoomCenter();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_DXFdoc == null) return;
            // The previous point is kept before the current one is replaced.
            m_LastWCSpoint = m_CurrentWCSpoint;
            m_CurrentWCSpoint = PixelToWorld(e.X, e.Y);
            if (panning)
            {
                // The start pixel is mapped with the view as it was before moving, and panStart is
                // reset. Each move thus shifts the centre only by its own world delta.
                var a = PixelToWorld(panStart.X, panStart.Y);
                ActiveVPort.ViewCenter = ActiveVPort.ViewCenter - (m_CurrentWCSpoint - a);
                panStart = e.Location;
                m_Image = null;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The cursor returns to the one the custom cursor setting asks for.
            if (panning) { panning = false; SetCursor(); }
        }
        #endregion

        #region entity kinds drawn as their outline
        internal void DrawPolyline(Polyline polyline)
        {
            // Exploded segments take the polyline's colour and layer, so they draw like their
            // parent.
            foreach (var e in polyline.Explode()) { e.Color = polyline.Color; e.Layer = polyline.Layer; DrawSegment(e); }
        }
        void DrawSegment(EntityObject e)
        {
            if (e is Line l) DrawLine(l); else if (e is Arc a) DrawArc(a);
        }
        void DrawOutline(params Vector3[] pts)
        {
            // Each vertex widens the drawing extents before transforming and the view extents
            // after; Z is ignored.
            var p = pts.Select(v => { _FindDrawingExtensionHeader(v); var t = _PointTransform(v, globalNormal); _FindDrawingExtensionFromPoint(t, false); return t.ToPointF(); }).ToArray();
            // At least two points are needed to draw.
            if (p.Length > 1) ctlGraphics.DrawPolygon(myPen, p);
        }
        internal void DrawSolid(Solid solid)
        {
            // SOLID vertices run 1, 2, 4, 3 around the outline
            var p = new[] { solid.FirstVertex, solid.SecondVertex, solid.FourthVertex, solid.ThirdVertex }
                .Select(v => { _FindDrawingExtensionHeader(v); return _PointTransform(v, solid.Normal).ToPointF(); }).ToArray();
            ctlGraphics.FillPolygon(new SolidBrush(myPen.Color), p);
        }
        /// <summary>
        /// A trace uses the same 1, 2, 4, 3 vertex order as a solid.
        /// </summary>
        internal void DrawTrace(Trace trace) => DrawSolid(trace);
        internal void DrawOle2Frame(Ole2Frame ole)
        {
            var a = ole.StartPoint; var b = ole.EndPoint;
            if (ole.Image != null)
                ctlGraphics.DrawImage(ole.Image, new RectangleF((float)Math.Min(a.X, b.X), (float)Math.Min(a.Y, b.Y), (float)Math.Abs(b.X - a.X), (float)Math.Abs(b.Y - a.Y)));
            DrawOutline(a, new Vector3(b.X, a.Y, 0), b, new Vector3(a.X, b.Y, 0));
        }
        internal void DrawUnderlay(Underlay underlay)
        {
            var p = underlay.Position; var s = underlay.Scale;
            DrawOutline(p, p + new Vector3(s.X, 0, 0), p + new Vector3(s.X, s.Y, 0), p + new Vector3(0, s.Y, 0));
        }
        internal void DrawViewport(Viewport vp)
        {
            var c = vp.Center; double w = vp.Width / 2, h = vp.Height / 2;
            DrawOutline(c + new Vector3(-w, -h, 0), c + new Vector3(w, -h, 0), c + new Vector3(w, h, 0), c + new Vector3(-w, h, 0));
        }
        internal void DrawWipeout(Wipeout wipeout)
        {
            if (wipeout.ClippingBoundary == null) return;
            var v = wipeout.ClippingBoundary.Vertexes;
            // A two-vertex rectangular boundary holds opposite corners. It is expanded to four
            // corners in ring order.
            if (wipeout.ClippingBoundary.Type == ClippingBoundaryType.Rectangular && v.Count == 2)
                v = new List<Vector2> { v[0], new Vector2(v[1].X, v[0].Y), v[1], new Vector2(v[0].X, v[1].Y) };
            var p = v.Select(x => _PointTransform(x.ToVector3(), wipeout.Normal).ToPointF()).ToArray();
            // The fill uses the background colour to mask what lies beneath; fewer than three
            // points draw nothing.
            if (p.Length > 2) ctlGraphics.FillPolygon(new SolidBrush(BackColor), p);
        }
        internal void DrawTolerance(Tolerance tolerance)
        {
            // Without a style the height defaults to 2.5, and the box is 4h wide and 2h high.
            double h = tolerance.Style?.TextHeight ?? 2.5;
            var p = tolerance.Position;
            DrawOutline(p, p + new Vector3(h * 4, 0, 0), p + new Vector3(h * 4, h * 2, 0), p + new Vector3(0, h * 2, 0));
        }
        /// <summary>ACIS bodies are not drawn (their data is kept, not tessellated).</summary>
        internal void DrawBody(Body body) { }
        internal void DrawSurface(Surface surface) { }
        internal void DrawAcadProxyEntitye(AcadProxyEntity proxy) { }
        internal void DrawHatch(Hatch hatch)
        {
            foreach (var path in hatch.BoundaryPaths)
                foreach (var ed in path.Edges)
                {
                    var e = ed.ConvertTo();
                    // Polyline edges are split into segments; DrawSegment draws only lines and
                    // arcs and skips anything else.
                    if (e is LwPolyline pl) { foreach (var s in pl.Explode()) DrawSegment(s); }
                    else DrawSegment(e);
                }
        }
        #endregion
    }
}

namespace LorveLia
{
    public partial class LorveLiaControl
    {
        /// <summary>Draws a raster image entity: the picture file of its definition, or its frame.</summary>
        internal void DrawImage(LorveLia.Entities.Image image)
        {
            var p = image.Position;
            double r = image.Rotation * MathHelper.DegToRad;
            // u runs along the rotated width and v along the height. At 90 degrees u = (0, W) and
            // v = (-H, 0).
            Vector3 u = new Vector3(Math.Cos(r), Math.Sin(r), 0) * image.Width, v = new Vector3(-Math.Sin(r), Math.Cos(r), 0) * image.Height;
            var corners = new[] { p, p + u, p + u + v, p + v };
            foreach (var c in corners) _FindDrawingExtensionHeader(c);
            var t = corners.Select(c => _PointTransform(c, image.Normal).ToPointF()).ToArray();
            string file = image.Definition?.FileName;
            if (file != null && System.IO.File.Exists(file) && image.DisplayOptions.HasFlag(ImageDisplayFlags.ShowImage))
            {
                try
                {
                    // The bitmap is disposed right after drawing.
                    using (var bmp = System.Drawing.Image.FromFile(file))
                        // GDI+ takes the upper-left, upper-right and lower-left corners
                        ctlGraphics.DrawImage(bmp, new[] { t[3], t[2], t[0] });
                    // A drawn picture skips the frame.
                    return;
                }
                catch (Exception) { }
            }
            // The frame is drawn when there is no file, it is missing, display is off, or loading
            // failed.
            ctlGraphics.DrawPolygon(myPen, t);
        }

        /// <summary>The entity nearest to a point, within the selection size in pixels.</summary>
        internal EntityObject _FindEntity(IEnumerable<EntityObject> entities, Vector2 position, Vector3 min, Vector3 max, int level, bool onlyVisible)
        {
            // The selection size in pixels is converted to world units: 5 px at 0.2 units per
            // pixel allows 1 unit. The 1e-9 floor keeps a positive tolerance when psize is 0. With
            // <=, on a tie the later entity wins.
            double best = m_CursorSelectionSize * Math.Max(psize, 1e-9);
            EntityObject found = null;
            foreach (var e in entities)
            {
                if (onlyVisible && !MathHelper.isEntityVisible(e)) continue;
                double d = Distance(e, position);
                if (d <= best) { best = d; found = e; }
            }
            return found;
        }

        static double Distance(EntityObject e, Vector2 p)
        {
            switch (e)
            {
                case Circle c: return Math.Abs(Vector2.Distance(c.Center.ToVector2(), p) - c.Radius);
                case Arc a: return MathHelper.PointOnArc2D(p.ToVector3(), a.Center, a.Radius, a.StartAngle, a.EndAngle, 0);
                case LorveLia.Entities.Point pt: return Vector2.Distance(pt.Position.ToVector2(), p);
                case Text t: return Vector2.Distance(t.Position.ToVector2(), p);
                case MText m: return Vector2.Distance(m.Position.ToVector2(), p);
                case Insert i: return Vector2.Distance(i.Position.ToVector2(), p);
            }
            var lines = MathHelper.ToLineEntities(e, 36).OfType<Line>().ToList();
            // Entities that yield no lines get MaxValue and are never picked.
            if (lines.Count == 0) return double.MaxValue;
            return lines.Min(l =>
            {
                var f = MathHelper.FootPerpendicular(l.StartPoint.ToVector2(), l.EndPoint.ToVector2(), p);
                // A foot outside the segment (PointInSegment not 0) is replaced by the nearer
                // endpoint.
                if (MathHelper.PointInSegment(f.ToVector3(), l.StartPoint, l.EndPoint) != 0)
                    return Math.Min(Vector2.Distance(p, l.StartPoint.ToVector2()), Vector2.Distance(p, l.EndPoint.ToVector2()));
                return Vector2.Distance(p, f);
            });
        }

        /// <summary>Intersections of the circles of two arcs; with onlyOnArcs false every circle
        /// intersection counts. Returns how many.</summary>
        internal int _FindArcArcIntersections(Arc a, Arc b, out Vector2 p1, out Vector2 p2, bool circlesOnly)
        {
            p1 = p2 = Vector2.NaN;
            Vector2 c0 = a.Center.ToVector2(), c1 = b.Center.ToVector2();
            double d = Vector2.Distance(c0, c1);
            // A zero distance means concentric circles. The other two tests catch circles too far
            // apart and one circle inside the other; each returns 0 with both points NaN.
            if (d == 0 || d > a.Radius + b.Radius || d < Math.Abs(a.Radius - b.Radius)) return 0;
            // x is the distance from c0 to the common chord along the centre line, and h is half
            // the chord. Radii 5 and 5 with d 8 give x = (64+25-25)/16 = 4 and h = 3.
            double x = (d * d + a.Radius * a.Radius - b.Radius * b.Radius) / (2 * d);
            double h = Math.Sqrt(Math.Max(0, a.Radius * a.Radius - x * x));
            Vector2 m = c0 + (c1 - c0) * (x / d), n = Vector2.Perpendicular(c1 - c0) / d;
            var pts = new List<Vector2> { m + n * h };
            // A tangent (h near zero) yields a single point, not two equal ones.
            if (h > 1e-12) pts.Add(m - n * h);
            if (!circlesOnly)
                pts = pts.Where(p => MathHelper.IsZero(MathHelper.PointOnArc2D(p.ToVector3(), a.Center, a.Radius, a.StartAngle, a.EndAngle, 0), 0.001)
                                  && MathHelper.IsZero(MathHelper.PointOnArc2D(p.ToVector3(), b.Center, b.Radius, b.StartAngle, b.EndAngle, 0), 0.001)).ToList();
            if (pts.Count > 0) p1 = pts[0];
            if (pts.Count > 1) p2 = pts[1];
            return pts.Count;
        }

        /// <summary>Intersections of two full ellipses, from their outlines as 360-sided polygons.</summary>
        internal List<Vector2> _FindEllipseEllipseIntersections(Ellipse a, Ellipse b)
        {
            // The vertexes come relative to the centre, which is added back. Index (i+1) % Count
            // closes each outline, so each call tests 360 x 360 segment pairs.
            Func<Ellipse, List<Vector2>> outline = el => new Ellipse(el.Center, el.MajorAxis, el.MinorAxis) { Rotation = el.Rotation }.PolygonalVertexes(360).Select(v => v + el.Center.ToVector2()).ToList();
            var pa = outline(a); var pb = outline(b);
            var result = new List<Vector2>();
            for (int i = 0; i < pa.Count; i++)
                for (int j = 0; j < pb.Count; j++)
                {
                    var l1 = new Line(pa[i], pa[(i + 1) % pa.Count]); var l2 = new Line(pb[j], pb[(j + 1) % pb.Count]);
                    var p = MathHelper.FindLineLineIntersection(l1, l2, true);
                    // Adjacent segments meeting at a shared vertex both report it, so duplicates
                    // are dropped.
                    if (!p.IsNaN && !MathHelper.IsVertexContainedInList(p, result)) result.Add(p);
                }
            return result;
        }

        /// <summary>The corners of the box of a text, from the GDI+ size of its string.</summary>
        internal void TextExtensions(Text text, out Vector2 min, out Vector2 max)
        {
            // The width is stretched by WidthFactor; the box starts at Position and rises one text
            // height.
            double w = TextWidth(text.Value, text.Style, text.Height) * text.WidthFactor;
            min = text.Position.ToVector2();
            max = new Vector2(min.X + w, min.Y + text.Height);
        }

        internal void MTextExtensions(MText mtext, out Vector2 min, out Vector2 max)
        {
            var lines = mtext.PlainText().Split('\n');
            double w = lines.Max(l => TextWidth(l, mtext.Style, mtext.Height));
            // A set rectangle width is the minimum width.
            if (mtext.RectangleWidth > 0) w = Math.Max(w, mtext.RectangleWidth);
            // Height is lines x 1.667 x text height: 3 lines at 2.5 give 12.5. Position is taken
            // as the top-left corner and the box grows downward.
            double h = mtext.Height * 1.667 * lines.Length;
            max = new Vector2(mtext.Position.X + w, mtext.Position.Y);
            min = new Vector2(mtext.Position.X, mtext.Position.Y - h);
        }

        static double TextWidth(string s, TextStyle style, double height)
        {
            if (string.IsNullOrEmpty(s) || height <= 0) return 0;
            using (var path = new GraphicsPath())
            {
                path.AddString(s, (style ?? TextStyle.Default).fontFamily, 0, 100f, PointF.Empty, StringFormat.GenericTypographic);
                // The string is measured at em size 100 and scaled linearly. A width of 250 at 100
                // with height 2.5 gives 6.25.
                return path.GetBounds().Width / 100.0 * height;
            }
        }
    }
}

namespace LorveLia
{
    public partial class LorveLiaControl
    {
        internal Vector2 _FindLineLineIntersection(Line a, Line b, bool segmentsOnly) => MathHelper.FindLineLineIntersection(a, b, segmentsOnly);

        /// <summary>Extends an entity to a boundary: lines and arcs, at the end nearer Position.
        /// With edge, the boundary counts as extended without end.</summary>
        internal bool Extend(EntityObject entity, EntityObject boundary, Vector2 Position, bool edge)
        {
            if (entity is Arc arc) return ExtendArc(arc, boundary, Position, edge);
            if (!(entity is Line line)) return false;
            var pts = new List<Vector2>();
            Vector2 p1, p2;
            var ray = new Line(line.StartPoint, line.EndPoint);
            switch (boundary)
            {
                case Line b:
                    { var p = MathHelper.FindLineLineIntersection(ray, b); if (!p.IsNaN && (edge || MathHelper.PointInSegment(p.ToVector3(), b.StartPoint, b.EndPoint) == 0)) pts.Add(p); break; }
                case Arc b:
                    { int n = MathHelper._FindLineArcIntersections(b, ray, out p1, out p2, true, edge); if (n > 0) pts.Add(p1); if (n > 1) pts.Add(p2); break; }
                case Circle b:
                    { int n = MathHelper._FindLineCircleIntersections(b, ray, out p1, out p2); if (n > 0) pts.Add(p1); if (n > 1) pts.Add(p2); break; }
                default: return false;
            }
            // On equal distance the EndPoint is extended.
            bool atEnd = Vector2.Distance(Position, line.EndPoint.ToVector2()) <= Vector2.Distance(Position, line.StartPoint.ToVector2());
            Vector2 end = atEnd ? line.EndPoint.ToVector2() : line.StartPoint.ToVector2();
            // only points beyond the chosen end count
            var beyond = pts.Where(p => MathHelper.PointInSegment(p.ToVector3(), line.StartPoint, line.EndPoint) == (atEnd ? 1 : -1)).ToList();
            if (beyond.Count == 0) return false;
            // The nearest point past the end is chosen, so the line grows as little as possible.
            var target = beyond.OrderBy(p => Vector2.Distance(p, end)).First();
            // Only X and Y change; the end keeps its Z.
            if (atEnd) line.EndPoint = new Vector3(target.X, target.Y, line.EndPoint.Z);
            else line.StartPoint = new Vector3(target.X, target.Y, line.StartPoint.Z);
            m_DXFdoc.Modified = true;
            return true;
        }

        /// <summary>Joins a spline to an entity: the spline's end control point nearer the
        /// entity's nearer end moves onto that end (as JoinLwPolylineEntity does).</summary>
        internal bool JoinSplineEntity(Spline spline, EntityObject entity, Vector2 Position)
        {
            // Closed or empty splines are not joined.
            if (spline.IsClosed || spline.ControlPoints.Count == 0) return false;
            Vector3 pe1 = Vector3.Zero, pe2 = Vector3.Zero;
            switch (entity)
            {
                case Line l: pe1 = l.StartPoint; pe2 = l.EndPoint; break;
                case Arc a: pe1 = a.StartPoint; pe2 = a.EndPoint; break;
                case Polyline p when !p.IsClosed && p.Vertexes.Count > 0: pe1 = p.Vertexes[0].Position; pe2 = p.Vertexes[p.Vertexes.Count - 1].Position; break;
                case LwPolyline p when !p.IsClosed && p.Vertexes.Count > 0: pe1 = p.Vertexes[0].Position.ToVector3(); pe2 = p.Vertexes[p.Vertexes.Count - 1].Position.ToVector3(); break;
                case Spline s when !s.IsClosed && s.ControlPoints.Count > 0 && s != spline: pe1 = s.ControlPoints[0].Position; pe2 = s.ControlPoints[s.ControlPoints.Count - 1].Position; break;
            }
            Vector3 pos = Position.ToVector3();
            // On a tie the entity's first end is used.
            Vector3 pep = Vector3.Distance(pe2, pos) < Vector3.Distance(pe1, pos) ? pe2 : pe1;
            int last = spline.ControlPoints.Count - 1;
            // On a tie control point 0 moves.
            int ip = Vector3.Distance(spline.ControlPoints[last].Position, pep) < Vector3.Distance(spline.ControlPoints[0].Position, pep) ? last : 0;
            spline.ControlPoints[ip].Position = pep;
            return true;
        }
    }
}
