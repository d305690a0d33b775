/*
 * Carries the control's public events, its designer-visible properties and a set of private
 * helpers for PDF underlays, layer lookup and joining two picked entities. Each On* method raises
 * one event. The start and end methods of reading, writing, drawing and plotting also stamp the
 * shared StartTime and EndTime fields and store the elapsed span in m_ReadTime, m_WriteTime,
 * m_DrawTime or m_PlotTime. Read notifications are held back while Global.IsFromString is set, and
 * both drawing-changed notifications are held back while Global.StopBeforeDrawingChangedEvent is
 * set. Most properties only store a value in an m_ field or in a static Global field, though a few
 * have side effects. The join helpers find the intersection or endpoint nearest a picked Position,
 * then rebuild arcs or move a lightweight polyline's end vertex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Management;
using System.Drawing;
using System.Linq;
using System.Drawing.Drawing2D;
using LorveLia.Collections;
using LorveLia.Tables;
using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.Objects;
using LorveLia.Renders;
using LorveLia.IO;

namespace LorveLia
{
    /// <summary>
    /// Represents all necessary tools to import and display DXF images.
    /// </summary>
    public partial class LorveLiaControl : UserControl
    {
        /// <summary>
        /// Occurs when an error is raised.
        /// </summary>
        public event EventHandler<ErrorEventArgs> Error;
        /// <summary>
        /// Global.InErrore is set only inside the subscriber check, so an error raised with no
        /// Error handler attached leaves that global flag as it was.
        /// </summary>
        internal void OnError(ErrorEventArgs e)
        {
            if (Error != null)
            {
                Global.InErrore = true;
                Error.Invoke(this, e);
            }
        }

        /// <summary>
        /// Occurs when the start of read the DXF file begins.
        /// </summary>
        public event EventHandler<StartReadEventArgs> StartRead;
        /// <summary>
        /// StartTime is stamped even when the StartRead event itself is suppressed, so OnEndRead
        /// can still measure the duration of reads done while Global.IsFromString is true.
        /// </summary>
        internal void OnStartRead(StartReadEventArgs e)
        {
            StartTime = DateTime.Now;
            if (!Global.IsFromString) StartRead?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs during the read of the DXF file.
        /// </summary>
        public event EventHandler<ReadStatusEventArgs> ReadStatus;
        /// <summary>
        /// Progress notifications for reading are dropped entirely while Global.IsFromString is
        /// set; no timing field is touched here.
        /// </summary>
        internal void OnRead(ReadStatusEventArgs e)
        {
            if (!Global.IsFromString)
            {
                ReadStatus?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Occurs when the the read of the DXF file ends.
        /// </summary>
        public event EventHandler<EndReadEventArgs> EndRead;
        /// <summary>
        /// m_ReadTime is the span since the latest call that set StartTime. StartTime is shared
        /// with the write, drawing and plot start methods, so a start of another kind between these
        /// two calls shortens the measured span. For example, StartRead at t = 0 s and EndRead at t
        /// = 2.5 s store 2.5 s.
        /// </summary>
        internal void OnEndRead(EndReadEventArgs e)
        {
            EndTime = DateTime.Now;
            m_ReadTime = EndTime - StartTime;
            if (!Global.IsFromString) EndRead?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs when the start of writing of the DXF file begins.
        /// </summary>
        public event EventHandler<StartWriteEventArgs> StartWrite;
        /// <summary>
        /// Unlike the read notifications, the write events are not gated by Global.IsFromString and
        /// fire in every case.
        /// </summary>
        internal void OnStartWrite(StartWriteEventArgs e)
        {
            StartTime = DateTime.Now;
            StartWrite?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs during the writing of the DXF file.
        /// </summary>
        public event EventHandler<WriteStatusEventArgs> WriteStatus;
        internal void OnWrite(WriteStatusEventArgs e)
        {
            WriteStatus?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs when the the end of writing of the DXF file ends.
        /// </summary>
        public event EventHandler<EndWriteEventArgs> EndWrite;
        /// <summary>
        /// Uses the same shared StartTime as the other start methods; the write duration is right
        /// only if no other start call came between StartWrite and EndWrite.
        /// </summary>
        internal void OnEndWrite(EndWriteEventArgs e)
        {
            EndTime = DateTime.Now;
            m_WriteTime = EndTime - StartTime;
            EndWrite?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs when the start of drawing begins.
        /// </summary>
        public event EventHandler<StartDrawingEventArgs> StartDrawing;
        /// <summary>
        /// Starts the clock for m_DrawTime, which OnEndDrawing computes from this stamp.
        /// </summary>
        internal void OnStartDrawing(StartDrawingEventArgs e)
        {
            StartTime = DateTime.Now;
            StartDrawing?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs during the drawing.
        /// </summary>
        public event EventHandler<DrawingStatusEventArgs> DrawingStatus;
        internal void OnDrawing(DrawingStatusEventArgs e)
        {
            DrawingStatus?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs when the drawing ends.
        /// </summary>
        public event EventHandler<EndDrawingEventArgs> EndDrawing;
        /// <summary>
        /// m_DrawTime becomes EndTime minus the latest StartTime, following the same shared-clock
        /// rule as reading and writing.
        /// </summary>
        internal void OnEndDrawing(EndDrawingEventArgs e)
        {
            EndTime = DateTime.Now;
            m_DrawTime = EndTime - StartTime;
            EndDrawing?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs when the start of plot begins.
        /// </summary>
        public event EventHandler<StartPlotEventArgs> StartPlot;
        internal void OnStartPlot(StartPlotEventArgs e)
        {
            StartTime = DateTime.Now;
            StartPlot?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs during the plotting.
        /// </summary>
        public event EventHandler<PlotStatusEventArgs> PlotStatus;
        internal void OnPlot(PlotStatusEventArgs e)
        {
            m_DrawTime = EndTime - StartTime;
            PlotStatus?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs when the plot ends.
        /// </summary>
        public event EventHandler<EndPlotEventArgs> EndPlot;
        /// <summary>
        /// m_PlotTime is measured from the latest StartTime, which OnStartPlot sets when called in
        /// order before this method.
        /// </summary>
        internal void OnEndPlot(EndPlotEventArgs e)
        {
            EndTime = DateTime.Now;
            m_PlotTime = EndTime - StartTime;
            EndPlot?.Invoke(this, e);
        }

        /// <summary>
        /// Refreshed the control presenting the new drawing.
        /// This event is not fired until access via the class methods is complete.
        /// </summary>
        public event EventHandler DrawingChanged;
        /// <summary>
        /// The reset and the event are both skipped while Global.StopBeforeDrawingChangedEvent is
        /// set, the same flag that gates OnBeforeDrawingChanged.
        /// </summary>
        internal void OnDrawingChanged()
        {
            if (!Global.StopBeforeDrawingChangedEvent)
            {
                // All the old* coordinate fields are zeroed before any handler runs. Code that
                // reads them after a drawing change therefore starts from zero rather than from
                // values left over from before the change.
                old1X = 0; old1Y = 0; oldX = 0; oldY = 0; old1cX = 0; old1cY = 0; old2cX = 0; old2cY = 0; old2X = 0; old2Y = 0; oldl1X = 0; oldl1Y = 0; oldlX = 0; oldlY = 0; oldpeX = 0; oldpeY = 0;

                // The delegate is copied to a local before the null test, so a handler removed
                // between the test and the call cannot produce a null invocation.
                EventHandler handler = DrawingChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Prepares the control for presenting the new drawing.
        /// This event is not fired until access via the class methods is complete.
        /// </summary>
        public event EventHandler BeforeDrawingChanged;
        internal void OnBeforeDrawingChanged()
        {
            // Returns early under the same global flag that gates OnDrawingChanged, so setting it
            // suppresses both notifications together.
            if (Global.StopBeforeDrawingChangedEvent) return;

            EventHandler handler = BeforeDrawingChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        #region public properties

        /// <summary>
        /// Gets or sets the custom cursor that is displayed when the mouse pointer is over the control.
        /// </summary>
        /// <value>The cursor to display.</value>
        [
        Browsable(true),
        Category("Appearance"),
        Description("Gets or sets the custom cursor that is displayed when the mouse pointer is over the control.")]
        public CustomCursorType CustomCursor
        {
            get { return m_CustomCursor; }
            // The new type takes effect at once through SetCursor; there is no equality check, so
            // assigning the current value still applies the cursor again.
            set
            {
                m_CustomCursor = value;
                SetCursor();
            }
        }

        /// <summary>
        /// Gets or sets the color of custom cursor.
        /// </summary>
        /// <value>The cursor color.</value>
        [
        Browsable(true),
        Category("Appearance"),
        Description("Gets or sets the color of custom cursor.")]
        public Color CustomCursorColor
        {
            get { return m_CustomCursorColor; }
            // The color also goes through SetCursor, so the cursor is rebuilt with the new color
            // even when the cursor type is unchanged.
            set
            {
                m_CustomCursorColor = value;
                SetCursor();
            }
        }

        /// <summary>Returns/sets the lower-left corner of the plottable area.</summary>
        [
        Browsable(false),
        DefaultValue(typeof(Vector2), "0.0, 0.0"),
        Description("Returns/sets the lower-left corner of the plottable area."),
        Category("Plot")]
        public Vector2 PlotOffset
        {
            // Stored without validation; Browsable(false) keeps it out of the property grid, so it
            // is set only from code.
            get { return m_PlotOffset; }
            set { m_PlotOffset = value; }
        }

        /// <summary>Returns/sets the plot scale factor. </summary>
        [
        DefaultValue(1f),
        Description("Returns/sets the plot scale factor. "),
        Category("Plot")]
        public float PlotScale
        {
            // Stored as given; zero or negative scales are not rejected here.
            get { return m_PlotScale; }
            set { m_PlotScale = value; }
        }

        /// <summary>Returns/sets the width (in drawing units) of the plotted lines or arcs.</summary>
        [
        DefaultValue(0f),
        Description("Returns/sets the width (in drawing units) of the plotted lines or arcs."),
        Category("Plot")]
        public float PlotPenWidth
        {
            // DefaultValue only guides the designer's reset and serialization and does not set the
            // field, so the starting value comes from wherever m_PlotPenWidth is initialised.
            get { return m_PlotPenWidth; }
            set { m_PlotPenWidth = value; }
        }

        /// <summary>Returns/sets the aspect ratio of the plotted drawing. This aspect ratio is the relationship between the drawing's two dimensions, expressed as width divided by height.</summary>
        [
        DefaultValue(1f),
        Description("Returns/sets the aspect ratio of the plotted drawing. This aspect ratio is the relationship between the drawing's two dimensions, expressed as width divided by height."),
        Category("Plot")]
        public float PlotAspectRatio
        {
            // Stored as given, with no check that the ratio is positive.
            get { return m_PlotAspectRatio; }
            set { m_PlotAspectRatio = value; }
        }

        /// <summary>Returns/sets the bottom margin of the plotting page.</summary>
        [
        DefaultValue(0f),
        Description("Returns/sets the bottom margin of the plotting page."),
        Category("Plot")]
        public float PlotMarginBottom
        {
            // The four margin properties are plain stored values, with no check against each other
            // or against any page size.
            get { return m_PlotMarginBottom; }
            set { m_PlotMarginBottom = value; }
        }

        /// <summary>Returns/sets the top margin of the plotting page.</summary>
        [
        DefaultValue(0f),
        Description("Returns/sets the top margin of the plotting page."),
        Category("Plot")]
        public float PlotMarginTop
        {
            get { return m_PlotMarginTop; }
            set { m_PlotMarginTop = value; }
        }

        /// <summary>Returns/sets the left margin of the plotting page.</summary>
        [
        DefaultValue(0f),
        Description("Returns/sets the left margin of the plotting page."),
        Category("Plot")]
        public float PlotMarginLeft
        {
            get { return m_PlotMarginLeft; }
            set { m_PlotMarginLeft = value; }
        }

        /// <summary>Returns/sets the right margin of the plotting page.</summary>
        [
        DefaultValue(0f),
        Description("Returns/sets the right margin of the plotting page."),
        Category("Plot")]
        public float PlotMarginRight
        {
            get { return m_PlotMarginRight; }
            set { m_PlotMarginRight = value; }
        }

        /// <summary>Returns/sets the background color.</summary>
        [
        DefaultValue(typeof(Color), "0x212830"),
        Description("Returns/sets the background color."),
        Category("Appearance")]
        public new Color BackColor
        {
            // Redeclared with new only to attach a different designer DefaultValue; get and set
            // pass straight to the base property, so painting through BackColor is unchanged.
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>Returns/sets the foreground color used to display graphics in the control.</summary>
        [
        DefaultValue(typeof(Color), "0xFFFFFF"),
        Description("Returns/sets the foreground color used to display graphics in the control."),
        Category("Appearance")]
        public new Color ForeColor
        {
            // Same pattern as BackColor: only the designer default differs, and the value itself
            // lives in the base control.
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// Returns/sets the DXF file to display in the control.
        /// </summary>
        [Description("Returns/sets the DXF file to display in the control."),
        Category("Data")]
        public string FileName
        {
            get { return m_FileName; }
            set
            {
                m_FileName = value;
                // A non-null name starts a read at once through ReadDXF, with true as its second
                // argument. Assigning null stores null and reads nothing, so the loaded document
                // is left as it was.
                if (m_FileName != null) ReadDXF(m_FileName, true);
            }
        }

        /// <summary>
        /// Returns the actual DXF document in the control.
        /// </summary>
        [Browsable(false)]
        public DxfDocument DXF
        {
            // The setter only swaps the document reference; it neither invalidates the control nor
            // raises DrawingChanged.
            get { return m_DXFdoc; }
            set { m_DXFdoc = value; }
        }

        /// <summary>Returns/sets the increase/decrease factor (x 100) for zooming using ZoomIn, ZoomOut, ZoomSpotIn and ZoomSpotOut methods.</summary>
        [DefaultValue(25f),
        Description("Returns/sets the increase/decrease factor (x 100) for zooming using ZoomIn, ZoomOut, ZoomSpotIn and ZoomSpotOut methods."),
        Category("Appearance")]
        public float ZoomInOutPercent
        {
            // No range check is made; zero or negative factors are stored unchanged.
            get { return m_ZoomInOutPercent; }
            set { m_ZoomInOutPercent = value; }
        }

        /// <summary>Returns/sets whether the control will display the axes.</summary>
        [DefaultValue(true),
        Description("Returns/sets whether the control will display the axes."),
        Category("Appearance")]
        public bool ShowAxes
        {
            // This flag and the other Show* and color properties below only store the value and
            // call no Invalidate, unlike Rendering, so the change appears on the next repaint.
            get { return m_ShowAxes; }
            set { m_ShowAxes = value; }
        }

        /// <summary>Returns/sets whether the control will display the base point.</summary>
        [DefaultValue(false),
        Description("Returns/sets whether the control will display the base point."),
        Category("Appearance")]
        public bool ShowBasePoint
        {
            get { return m_ShowBasePoint; }
            set { m_ShowBasePoint = value; }
        }

        /// <summary>Returns/sets whether the control will display the drawing limits.</summary>
        [DefaultValue(false),
        Description("Returns/sets whether the control will display the drawing limits."),
        Category("Appearance")]
        public bool ShowLimits
        {
            get { return m_ShowLimits; }
            set { m_ShowLimits = value; }
        }

        /// <summary>Returns/sets whether the control will display the drawing extents.</summary>
        [DefaultValue(false),
        Description("Returns/sets whether the control will display the drawing extents."),
        Category("Appearance")]
        public bool ShowExtents
        {
            get { return m_ShowExtents; }
            set { m_ShowExtents = value; }
        }

        /// <summary>Returns/sets the base point of the drawing.</summary>
        [
        Browsable(false),
        DefaultValue(typeof(Vector2), "0.0, 0.0"),
        Description("Returns/sets the base point of the drawing."),
        Category("Info")]
        public Vector2 Base
        {
            // Stored as given; like PlotOffset it is hidden from the property grid by
            // Browsable(false).
            get { return m_Base; }
            set { m_Base = value; }
        }

        /// <summary>Returns/sets the color used to X axis.</summary>
        [DefaultValue(typeof(Color), "0x48262B"),
        Description("Returns/sets the color used to X axis."),
        Category("Display")]
        public Color AxisXColor
        {
            // The axis colors are read at paint time; setting them does not queue a repaint.
            get { return m_AxisXColor; }
            set { m_AxisXColor = value; }
        }
        /// <summary>Returns/sets the color used to Y axis.</summary>
        [DefaultValue(typeof(Color), "0x226627"),
        Description("Returns/sets the color used to Y axis."),
        Category("Display")]
        public Color AxisYColor
        {
            get { return m_AxisYColor; }
            set { m_AxisYColor = value; }
        }
        /// <summary>Returns/sets the color used to Z axis.</summary>
        [DefaultValue(typeof(Color), "0x2023AF"),
        Description("Returns/sets the color used to Z axis."),
        Category("Display")]
        public Color AxisZColor
        {
            get { return m_AxisZColor; }
            set { m_AxisZColor = value; }
        }

        /// <summary>Returns/sets the color used to display the limits box.</summary>
        [DefaultValue(typeof(Color), "0xFF0000"),
        Description("Returns/sets the color used to display the limits box."),
        Category("Display")]
        public Color AxesColor
        {
            get { return m_AxesColor; }
            set { m_AxesColor = value; }
        }

        /// <summary>Returns/sets the color used to display highlited entities.</summary>
        [DefaultValue(typeof(Color), "0xFF0000"),
        Description("Returns/sets the color used to display highlited entities."),
        Category("Display")]
        public Color UnconnectedPointsColor
        {
            get { return m_UnconnectedPointsColor; }
            set { m_UnconnectedPointsColor = value; }
        }

        /// <summary>Returns/sets the color used to display highlited entities.</summary>
        [DefaultValue(typeof(Color), "0xFF0000"),
        Description("Returns/sets the color used to display highlited entities."),
        Category("Display")]
        public Color HighlightColor
        {
            get { return m_HighlightColor; }
            set { m_HighlightColor = value; }
        }

        /// <summary>Returns/sets the color used to display the marks of highlighted entities.</summary>
        [DefaultValue(typeof(Color), "0xFFFF00"),
        Description("Returns/sets the color used to display the marks of highlighted entities."),
        Category("Display")]
        public Color HighlightMarkerColor
        {
            get { return m_HighlightMarkerColor; }
            set { m_HighlightMarkerColor = value; }
        }
        /// <summary>Returns/sets the color used to display the secondary marks of highlighted entities.</summary>
        [DefaultValue(typeof(Color), ""),
        Description("Returns/sets the color used to display the secondary marks of highlighted entities."),
        Category("Display")]
        public Color HighlightMarkerColor2
        {
            get { return m_HighlightMarkerColor2; }
            set { m_HighlightMarkerColor2 = value; }
        }

        /// <summary>Returns/sets the color used to display the the highlighted grab points.</summary>
        [DefaultValue(typeof(Color), ""),
        Description("Returns/sets the color used to display the the highlighted grab points."),
        Category("Display")]
        public Color HighlightGrabPointsColor
        {
            get { return m_HighlightGrabPointsColor; }
            set { m_HighlightGrabPointsColor = value; }
        }

        /// <summary>Returns/sets the color used to display the grid's lines in the control.</summary>
        [DefaultValue(typeof(Color), "0x262D37"),
        Description("Returns/sets the color used to display the grid's lines in the control."),
        Category("Display")]
        public Color GridColor
        {
            get { return m_GridColor; }
            set { m_GridColor = value; }
        }

        /// <summary>Returns/sets whether the control will display with antialias rendering.</summary>
        [DefaultValue(false),
        Description("Returns/sets whether the control will display with antialias rendering."),
        Category("Appearance")]
        public bool AntiAlias
        {
            get { return m_AntiAlias; }
            set { m_AntiAlias = value; }
        }

        /// <summary>Returns/sets the width in pixel of the pen used to draw rubber band lines.</summary>
        [DefaultValue(0),
        Description("Returns/sets the width in pixel of the pen used to draw rubber band lines."),
        Browsable(false),
        Category("Behavior")]
        public int RubberBandPenWidth
        {
            // The width is kept in a static Global field, so every instance of the control reads
            // and writes the same value.
            get { return Global.m_RubberBandPenWidth; }
            set
            {
                // Negative widths are clamped to 0, so -3 becomes 0. A GDI+ pen of width 0 draws
                // lines one pixel wide.
                if (value < 0) value = 0;
                Global.m_RubberBandPenWidth = value;
            }
        }

        /// <summary>Returns/sets the pickbox size in pixel of the selection cursor.</summary>
        [DefaultValue(3),
        Description("Returns/sets the pickbox size in pixel of the selection cursor."),
        Category("Behavior")]
        public int CursorSelectionSize
        {
            get { return m_CursorSelectionSize; }
            set
            {
                // Clamped into 2 to 25 pixels, so 1 becomes 2, 40 becomes 25 and 10 is kept; the
                // getter returns the clamped value.
                if (value > 25) value = 25;
                if (value < 2) value = 2;
                m_CursorSelectionSize = value;
            }
        }

        /// <summary>Returns/sets the additional true type fonts directory.</summary>
        [DefaultValue("fonts"),
        Description("Returns/sets the additional true type fonts directory."),
        Category("Data")]
        public string TrueTypeFontDir
        {
            // Stored in a static Global field, so the fonts directory is shared by all instances
            // rather than kept per control.
            get { return Global.m_TrueTypeFontDir; }
            set { Global.m_TrueTypeFontDir = value; }
        }


        /// <summary>Returns/sets the rendering modes.</summary>
        [DefaultValue(RenderingType.WireFrame),
        Description("Returns/sets the rendering modes."),
        Category("Appearance")]
        public RenderingType Rendering
        {
            get { return m_Rendering; }
            set
            {
                m_Rendering = value;
                // OnMemVista is set before Invalidate, so the repaint that Invalidate queues
                // already sees the flag set.
                OnMemVista = true;
                this.Invalidate();
            }
        }

        /// <summary>Returns/sets the rendering modes on color/bw printers.</summary>
        [DefaultValue(PlotRenderingType.Monochrome),
        Description("Returns/sets the rendering modes on color/bw printers."),
        Category("Plot")]
        public PlotRenderingType PlotRendering
        {
            get { return m_PlotRendering; }
            set
            {
                // Unlike Rendering, no flag is set and no repaint is queued; the value is only
                // stored.
                m_PlotRendering = value;
            }
        }

        /// <summary>Returns/sets the current plotting mode.</summary>
        [DefaultValue(PlotModeType.Extents),
        Description("Returns/sets the current plotting mode."),
        Category("Plot")]
        public PlotModeType PlotMode
        {
            // Stored as given with no side effects, like PlotUnits, PlotRotation and
            // MouseWheelBehavior below.
            get { return m_PlotMode; }
            set { m_PlotMode = value; }
        }

        /// <summary>Returns/sets the current plotting units.</summary>
        [DefaultValue(PlotUnitsType.Millimeters),
        Description("Returns/sets the current plotting units."),
        Category("Plot")]
        public PlotUnitsType PlotUnits
        {
            get { return m_PlotUnits; }
            set { m_PlotUnits = value; }
        }

        /// <summary>Returns/sets the orientation of the plotted drawing.</summary>
        [DefaultValue(PlotOrientationType.Landscape),
        Description("Returns/sets the orientation of the plotted drawing."),
        Category("Plot")]
        public PlotOrientationType PlotRotation
        {
            get { return m_PlotRotation; }
            set { m_PlotRotation = value; }
        }

        /// <summary>Gets or sets the behavior of the mouse wheel for the control.</summary>
        [DefaultValue(MouseWheelBehaviorType.Zoom),
        Description("Returns/sets the scroll behavior of the mouse wheel for the control."),
        Category("Behavior")]
        public MouseWheelBehaviorType MouseWheelBehavior
        {
            get { return m_MouseWheelBehavior; }
            set { m_MouseWheelBehavior = value; }
        }

        #endregion

        #region privates

        /// <summary>
        /// For each underlay in the document, passes its definition's file name and a PNG path in
        /// the temp folder to Pdf2Image.Convert; a document with no underlays does nothing.
        /// </summary>
        private void SaveUnderlayPDFpics()
        {
            if (m_DXFdoc.Underlays.Count > 0)
            {
                foreach (Underlay underlay in m_DXFdoc.Underlays)
                {
                    List<string> ss;
                    // Path.GetTempPath ends with a directory separator, so plain concatenation
                    // puts the file directly in the temp folder. The handle keeps names distinct
                    // for underlays with different handles: handle 2A gives tmppdfpng2A.png.
                    string path = System.IO.Path.GetTempPath() + "tmppdfpng" + underlay.Handle + ".png";
                    ss = Pdf2Image.Convert(underlay.Definition.FileName, path);
                }
            }
        }

        /// <summary>
        /// Controlla se esiste un layer con il nome indicato
        /// </summary>
        private bool IsLayerPresent(string layername)
        {
            // Only the stored layer names are trimmed and upper-cased, so layername must already
            // be trimmed and upper case to match. "WALLS" matches a layer named " walls ", but
            // "walls" matches nothing.
            bool existl = false;
            // The loop does not stop at the first match; the result is true if any layer matches
            // and false for an empty layer table.
            foreach (Layer tl in m_DXFdoc.Layers)
            {
                if (tl.Name.Trim().ToUpper() == layername)
                {
                    existl = true;
                }
            }
            return existl;
        }

        /// <summary>
        /// Finds the intersection of the two full ellipses nearest Position and marks it on screen
        /// with a small circle. It then picks, for each ellipse, whichever endpoint lies nearer
        /// that point, and returns true on every path.
        /// </summary>
        private bool JoinEllipses(Ellipse elli1, Ellipse elli2, Vector2 Position)
        {
            // The copies run from 0 to 2π, so the intersection search covers both whole ellipses
            // and not only their drawn portions. Center, axes and rotation are carried over
            // unchanged.
            Ellipse elli1c = new Ellipse() { Center = elli1.Center, MajorAxis = elli1.MajorAxis, MinorAxis = elli1.MinorAxis, Rotation = elli1.Rotation, StartAngle = 0.0, EndAngle = 2 * Math.PI };
            Ellipse elli2c = new Ellipse() { Center = elli2.Center, MajorAxis = elli2.MajorAxis, MinorAxis = elli2.MinorAxis, Rotation = elli2.Rotation, StartAngle = 0.0, EndAngle = 2 * Math.PI };

            List<Vector2> int22 = _FindEllipseEllipseIntersections(elli1c, elli2c);
            Vector2 clPoinl = new Vector2();
            double minL = 1e20;
            // Keeps the intersection with the smallest distance to Position. With an empty list,
            // clPoinl keeps its freshly constructed value.
            foreach (Vector2 point in int22)
            {
                if (Vector2.Distance(Position, point) < minL)
                {
                    minL = Vector2.Distance(Position, point);
                    clPoinl = point;
                }
            }

            // A GDI+ pen of width 0 draws one pixel wide, so the marker circle stays thin at any
            // zoom.
            Pen penb = new Pen(Color.CadetBlue, 0);
            DrawCircle(penb, clPoinl, 1, false, true);

            bool endl = false;
            Vector2 ele1;
            // The start point is the default pick; the end point replaces it only when strictly
            // nearer, and endl records that the end was chosen. On a tie the start is kept.
            minL = Vector2.Distance(elli1.StartPoint.ToVector2(), clPoinl);
            ele1 = elli1.StartPoint.ToVector2();

            if (Vector2.Distance(elli1.EndPoint.ToVector2(), clPoinl) < minL)
            {
                ele1 = elli1.EndPoint.ToVector2();
                endl = true;
            }

            bool endl2 = false;
            Vector2 ele2;
            // Same selection for the second ellipse, recorded in ele2 and endl2.
            minL = Vector2.Distance(elli2.StartPoint.ToVector2(), clPoinl);
            ele2 = elli2.StartPoint.ToVector2();

            if (Vector2.Distance(elli2.EndPoint.ToVector2(), clPoinl) < minL)
            {
                ele2 = elli2.EndPoint.ToVector2();
                endl2 = true;
            }

            double angl = Vector2.Angle(elli1.Center.ToVector2(), ele1);
            double angl2 = Vector2.Angle(elli2.Center.ToVector2(), ele2);

            if (!endl)
            {
                double enla1 = elli1.StartAngle + elli1.Rotation * (Math.PI / 180.0) - angl;
                enla1 /= 2.0;
            }
            return true;
        }

        /// <summary>
        /// Unisce due archi
        /// </summary>
        private bool JoinArcs(Arc arc1, Arc arc2, Vector2 Position)
        {
            Vector2 v1 = Vector2.NaN;
            Vector2 v2 = Vector2.NaN;
            // The two candidate intersections come back through the out parameters v1 and v2,
            // which start as NaN.
            _FindArcArcIntersections(arc1, arc2, out v1, out v2, true);
            double minL = 1e20;
            bool endV1 = false;
            bool endV2 = false;
            // Chooses the intersection nearer Position. v1 is tested first, and v2 takes over only
            // when strictly nearer, clearing endV1, so at most one flag stays set. For example,
            // with Position (0,0), v1 (3,4) at distance 5 and v2 (1,1) at about 1.41, only endV2
            // is set.
            if (Vector2.Distance(Position, v1) < minL)
            {
                minL = Vector2.Distance(Position, v1);
                endV1 = true;
            }
            if (Vector2.Distance(Position, v2) < minL)
            {
                minL = Vector2.Distance(Position, v2);
                endV2 = true;
                endV1 = false;
            }
            Vector2 arc1e1 = arc1.StartPoint.ToVector2();
            Vector2 arc1e2 = arc1.EndPoint.ToVector2();
            Vector2 arc1c1 = new Vector2(); // punto attacco arco che resta
            Vector2 arc1c2 = new Vector2();
            bool joint = false;
            // minL is reset so the choice of arc1's end is measured afresh. Without the reset, an
            // arc end farther from the intersection than Position is could never be selected.
            minL = 1e20;
            bool arc1endd = false;
            bool arc2endd = false;
            // The arc end nearer the chosen intersection is replaced by it, and the other end is
            // kept. With start (10,0), end (0,10) and intersection (1,10.5), the end is about 1.12
            // away against 13.8 for the start, so the new arc runs from (10,0) to (1,10.5).
            if (endV1)
            {
                // This first test always passes because minL is 1e20, so arc1endd is set whenever
                // an intersection was chosen.
                if (Vector2.Distance(arc1e1, v1) < minL)
                {
                    minL = Vector2.Distance(arc1e1, v1);
                    arc1c1 = v1;
                    arc1c2 = arc1e2;
                    arc1endd = true;
                }

                if (Vector2.Distance(arc1e2, v1) < minL)
                {
                    minL = Vector2.Distance(arc1e2, v1);
                    arc1c1 = arc1e1;
                    arc1c2 = v1;
                    arc1endd = true;
                }
            }

            if (endV2)
            {
                if (Vector2.Distance(arc1e1, v2) < minL)
                {
                    minL = Vector2.Distance(arc1e1, v2);
                    arc1c1 = v2;
                    arc1c2 = arc1e2;
                    arc1endd = true;
                }

                if (Vector2.Distance(arc1e2, v2) < minL)
                {
                    minL = Vector2.Distance(arc1e2, v2);
                    arc1c1 = arc1e1;
                    arc1c2 = v2;
                    arc1endd = true;
                }
            }
            // The arc is rebuilt rather than edited: the original leaves the document and AddArc
            // adds a replacement with the same center, radius, color index, layer and linetype,
            // and the new end points.
            if (arc1endd)
            {
                m_DXFdoc.RemoveEntity(arc1);
                AddArc(arc1.Center, arc1.Radius, arc1c1.ToVector3(), arc1c2.ToVector3(), arc1.Color.Index, arc1.Layer.Name, arc1.Linetype.Name);
                joint = true;
            }
            // Reset again so arc2's two ends are compared only with each other, not with the
            // distances found for arc1.
            minL = 1e20;
            Vector2 arc2e1 = arc2.StartPoint.ToVector2();
            Vector2 arc2e2 = arc2.EndPoint.ToVector2();
            Vector2 arc2c1 = new Vector2();
            Vector2 arc2c2 = new Vector2();
            if (endV1)
            {
                if (Vector2.Distance(arc2e1, v1) < minL)
                {
                    minL = Vector2.Distance(arc2e1, v1);
                    arc2c1 = v1;
                    arc2c2 = arc2e2;
                    arc2endd = true;
                }

                if (Vector2.Distance(arc2e2, v1) < minL)
                {
                    minL = Vector2.Distance(arc2e2, v1);
                    arc2c1 = arc2e1;
                    arc2c2 = v1;
                    arc2endd = true;
                }
            }

            if (endV2)
            {
                if (Vector2.Distance(arc2e1, v2) < minL)
                {
                    minL = Vector2.Distance(arc2e1, v2);
                    arc2c1 = v2;
                    arc2c2 = arc2e2;
                    arc2endd = true;
                }

                if (Vector2.Distance(arc2e2, v2) < minL)
                {
                    minL = Vector2.Distance(arc2e2, v2);
                    arc2c1 = arc2e1;
                    arc2c2 = v2;
                    arc2endd = true;
                }
            }
            // joint is true if either arc was rebuilt, and false only when no intersection was
            // chosen for either arc.
            if (arc2endd)
            {
                m_DXFdoc.RemoveEntity(arc2);
                AddArc(arc2.Center, arc2.Radius, arc2c1.ToVector3(), arc2c2.ToVector3(), arc2.Color.Index, arc2.Layer.Name, arc2.Linetype.Name);
                joint = true;
            }
            return joint;
        }

        /// <summary>
        /// For an open pl, reads its two end vertices and the two ends of the other entity. It
        /// picks the entity end nearest Position and the pl end nearest Position, and returns true
        /// exactly when pl is open.
        /// </summary>
        private bool JoinPolylineEntity(Polyline pl, EntityObject entity, Vector2 Position)
        {
            Vector3 pp1 = new Vector3();
            Vector3 pp2 = new Vector3();
            Vector3 pe1 = new Vector3();
            Vector3 pe2 = new Vector3();
            Vector3 pep1 = new Vector3();
            Vector3 pep2 = new Vector3();
            bool joint = false;
            double minL = 1e20;
            Vector3 newenpoint = Position.ToVector3();
            if (!pl.IsClosed)
            {
                pp1 = pl.Vertexes[0].Position;
                pp2 = pl.Vertexes[pl.Vertexes.Count - 1].Position;
                // Lines and arcs give their start and end points; polylines give their end
                // vertices and splines their first and last control points, but only when open.
                // Other types, or closed ones, leave pe1 and pe2 as freshly constructed vectors.
                switch (entity.Type)
                {
                    case EntityType.Line:
                        pe1 = ((Line)entity).StartPoint;
                        pe2 = ((Line)entity).EndPoint;
                        break;
                    case EntityType.Arc:
                        pe1 = ((Arc)entity).StartPoint;
                        pe2 = ((Arc)entity).EndPoint;
                        break;
                    case EntityType.Polyline:
                        Polyline opl = (Polyline)entity;
                        if (!opl.IsClosed)
                        {
                            pe1 = opl.Vertexes[0].Position;
                            pe2 = opl.Vertexes[opl.Vertexes.Count - 1].Position;
                        }
                        break;
                    case EntityType.LightWeightPolyline:
                        LwPolyline olpl = (LwPolyline)entity;
                        if (!olpl.IsClosed)
                        {
                            pe1 = olpl.Vertexes[0].Position.ToVector3();
                            pe2 = olpl.Vertexes[olpl.Vertexes.Count - 1].Position.ToVector3();
                        }
                        break;
                    case EntityType.Spline:
                        Spline ospl = (Spline)entity;
                        if (!ospl.IsClosed)
                        {
                            pe1 = ospl.ControlPoints[0].Position;
                            pe2 = ospl.ControlPoints[ospl.ControlPoints.Count - 1].Position;
                        }
                        break;
                }
                minL = 1e20;
                // trova il più vicino
                if (Vector3.Distance(pe1, newenpoint) < minL)
                {
                    minL = Vector3.Distance(pe1, newenpoint);
                    pep1 = pe1;
                }

                // The second test needs no minL update because only two candidates exist; on a tie
                // pe1 is kept.
                if (Vector3.Distance(pe2, newenpoint) < minL)
                {
                    pep1 = pe2;
                }
                minL = 1e20;

                // The pl end is also chosen by distance to Position, not by distance to the chosen
                // entity end as in JoinLwPolylineEntity.
                if (Vector3.Distance(pp1, newenpoint) < minL)
                {
                    minL = Vector3.Distance(pp1, newenpoint);
                    pep2 = pp1;
                }

                if (Vector3.Distance(pp2, newenpoint) < minL)
                {
                    pep2 = pp2;
                }
                joint = true;
            }
            return joint;
        }

        /// <summary>
        /// Joins an open lightweight polyline to another entity by moving one of its end vertices
        /// onto the entity's endpoint nearest to Position. It returns true whenever pl is open and the entity has ends.
        /// </summary>
        private bool JoinLwPolylineEntity(LwPolyline pl, EntityObject entity, Vector2 Position)
        {
            Vector3 pp1 = new Vector3();
            Vector3 pp2 = new Vector3();
            Vector3 pe1 = new Vector3();
            Vector3 pe2 = new Vector3();
            Vector3 pep1 = new Vector3();
            Vector3 pep2 = new Vector3();
            bool joint = false;
            double minL = 1e20;
            Vector3 newenpoint = Position.ToVector3();
            if (!pl.IsClosed)
            {
                // The 2D vertex positions are lifted to Vector3 so that every comparison uses
                // Vector3.Distance; any Z of a line, arc or 3D polyline end then enters the
                // distances.
                pp1 = pl.Vertexes[0].Position.ToVector3();
                pp2 = pl.Vertexes[pl.Vertexes.Count - 1].Position.ToVector3();
                switch (entity.Type)
                {
                    case EntityType.Line:
                        pe1 = ((Line)entity).StartPoint;
                        pe2 = ((Line)entity).EndPoint;
                        break;
                    case EntityType.Arc:
                        pe1 = ((Arc)entity).StartPoint;
                        pe2 = ((Arc)entity).EndPoint;
                        break;
                    // A closed polyline, or an entity type not listed (such as a circle or an
                    // ellipse), gives no ends, so pl is left unchanged and false is returned.
                    case EntityType.Polyline:
                        Polyline opl = (Polyline)entity;
                        if (!opl.IsClosed)
                        {
                            pe1 = opl.Vertexes[0].Position;
                            pe2 = opl.Vertexes[opl.Vertexes.Count - 1].Position;
                        }
                        else return false;
                        break;
                    case EntityType.LightWeightPolyline:
                        LwPolyline olpl = (LwPolyline)entity;
                        if (!olpl.IsClosed)
                        {
                            pe1 = olpl.Vertexes[0].Position.ToVector3();
                            pe2 = olpl.Vertexes[olpl.Vertexes.Count - 1].Position.ToVector3();
                        }
                        else return false;
                        break;
                    case EntityType.Spline:
                        Spline ospl = (Spline)entity;
                        if (!ospl.IsClosed)
                        {
                            pe1 = ospl.ControlPoints[0].Position;
                            pe2 = ospl.ControlPoints[ospl.ControlPoints.Count - 1].Position;
                        }
                        else return false;
                        break;
                    default:
                        return false;
                }
                // The entity end nearest Position becomes pep1. pe2 replaces pe1 only when
                // strictly nearer, so a tie keeps the first end.
                minL = 1e20;
                // trova il più vicino
                if (Vector3.Distance(pe1, newenpoint) < minL)
                {
                    minL = Vector3.Distance(pe1, newenpoint);
                    pep1 = pe1;
                }

                if (Vector3.Distance(pe2, newenpoint) < minL)
                {
                    pep1 = pe2;
                }
                minL = 1e20;
                // The pl end to move is chosen by distance to pep1, not to Position. ip stays 0
                // unless the last vertex is strictly nearer. With pl running from (0,0) to (5,0),
                // a line from (7,1) to (20,1) and Position (6,1), pep1 is (7,1); the last vertex
                // (about 2.24 away against 7.07) is picked and moved to (7,1).
                int ip = 0;
                if (Vector3.Distance(pp1, pep1) < minL)
                {
                    minL = Vector3.Distance(pp1, pep1);
                    ip = 0;
                    pep2 = pep1;
                }

                if (Vector3.Distance(pp2, pep1) < minL)
                {
                    ip = pl.Vertexes.Count - 1;
                    pep2 = pep1;
                }
                // pep2 always equals pep1 here, since the first test always passes. Only its X and
                // Y are written back, and for a single-vertex polyline pp1 equals pp2, so vertex 0
                // is moved.
                pl.Vertexes[ip].Position = pep2.ToVector2();

                // Set after the vertex write, so true means one end vertex of pl now sits on the
                // entity's nearer endpoint.
                joint = true;

            }
            return joint;
        }
        #endregion
    }
}
