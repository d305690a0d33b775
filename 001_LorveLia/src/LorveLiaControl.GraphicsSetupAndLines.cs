/*
 * Prepares the control's drawing surface and world-to-device transform, then draws hatches, rays,
 * construction lines, leaders and lines onto it. InitGraphics picks an offscreen bitmap or the
 * live screen, builds a Y-flipping matrix from the "*Active" viewport plus any pending pan (xt,
 * yt) and zoom (ZoomFactor about xz, yz), draws the optional grid, limits, base point and axes,
 * and sets pointsize, psize, trans and diagVideo. It then writes the world-space clip size back
 * into the viewport, which is how pan and zoom persist. InitGraphicsPrinter fits a chosen region
 * into a page minus margins. The drawing methods rely on the ctlGraphics, myPen and trans these
 * set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.Objects;
using LorveLia.Tables;

namespace LorveLia {
    public partial class LorveLiaControl : UserControl {

        /// <summary>
        /// Rebuilds the whole drawing state before a repaint; the order matters because the
        /// transform must be in place before VisibleClipBounds is read back in world units further
        /// down.
        /// </summary>
        private void InitGraphics()
        {
            // Sentinel extents, so the first point accumulated replaces both corners.
            MinExtPoint = new Vector3(1e20,1e20,1e20);
            MaxExtPoint = new Vector3(-1e20,-1e20,-1e20);
            Face3Ds.Clear();


            // With no document loaded, only the reset above happens and no Graphics is created.
            if (m_DXFdoc is null)
                return;

            if (m_DXFdoc.VPorts.Count>0) {
                ViewDirection = m_DXFdoc.VPorts["*Active"].ViewDirection;
            }

            // A full redraw paints into a fresh bitmap cleared to BackColor, while highlight and
            // add-entity passes draw straight onto the screen so the existing picture stays under
            // them.
            if (!OnHighLight && !OnAddEntity) {
                myBitmap = new Bitmap(Width,Height);
                ctlGraphics = Graphics.FromImage(myBitmap);
                ctlGraphics.Clear(BackColor);
            } else {
                if(!IsDisposed)ctlGraphics = CreateGraphics();
            }
            

            if (m_AntiAlias){
                ctlGraphics.SmoothingMode = SmoothingMode.HighQuality;
            }else{
                ctlGraphics.SmoothingMode = SmoothingMode.Default;
            }

            ctlGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            ctlGraphics.CompositingQuality = CompositingQuality.HighQuality;
            ctlGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            ctlGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

            DoubleBuffered = true;

            // The overlay always draws on the live control and receives the same matrix as
            // ctlGraphics.
            if(!IsDisposed)ctlGraphicsOverlay = CreateGraphics();


            // Visible world width is ViewHeight times aspect, rounded to 4 decimals; e.g. height
            // 100 and aspect 1.5 give 150.
            var visibleWidth = (float)Math.Round(m_DXFdoc.VPorts["*Active"].ViewHeight *
                                     m_DXFdoc.VPorts["*Active"].ViewAspectRatio, 4);
            
            var visibleHeight = (float)Math.Round(m_DXFdoc.VPorts["*Active"].ViewHeight, 4);

            // Read before any transform is assigned, so these are device pixels of the fresh
            // Graphics.
            var ctlWidth = (float)Math.Round(ctlGraphics.VisibleClipBounds.Width, 4);
            var ctlHeight = (float)Math.Round(ctlGraphics.VisibleClipBounds.Height, 4);

            var sx = 1f;
            var sy = 1f;
            var ox = 1f;
            var oy = 1f;
            // ox is the view's left edge and oy its top edge; with center (50, 40), height 100 and
            // width 150 this gives ox = -25 and oy = 90.
            ox = (float) Math.Round(m_DXFdoc.VPorts["*Active"].ViewCenter.X - visibleWidth / 2, 4);
            oy = (float) Math.Round(visibleHeight + (m_DXFdoc.VPorts["*Active"].ViewCenter.Y - m_DXFdoc.VPorts["*Active"].ViewHeight / 2), 4);
            // A zero view size leaves that scale at 1 instead of dividing by zero.
            if (visibleWidth != 0) sx = ctlWidth / visibleWidth;
            if (visibleHeight != 0) sy = ctlHeight / visibleHeight;
            // The smaller of the two scales is used for both axes so the whole view fits without
            // distortion; a 800x400 control on a 150x100 view gives sx 5.33, sy 4, so 4.
            var s0 = sy;
            if (sy > sx) {
                s0 = sx;
            }

            // GDI+ prepends each call, so points go through these steps bottom-up: offset by (-ox,
            // visibleHeight - oy), scale, shift by -ctlHeight, then flip Y. With the example above
            // and scale 4, y = -10 lands at 400 (bottom) and y = 90 at 0 (top).
            var m0 = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
            m0.Translate(0,-ctlHeight);
            m0.Scale(s0, s0);
            m0.Translate(-ox + xt, visibleHeight - oy + yt);
            // Prepending translate-scale-translate zooms about the world point (xz, yz) before the
            // view mapping; the factor and pan are then cleared so they are applied once, and
            // persist only through the viewport written back below.
            if (ZoomFactor != 1) {
                m0.Translate(xz,yz);
                m0.Scale(ZoomFactor, ZoomFactor);
                m0.Translate(-xz,-yz);

                ZoomFactor = 1;
                xt = 0;
                yt = 0;
            }

            ctlGraphics.Transform = m0;
            ctlGraphicsOverlay.Transform = m0;
            // Pan offsets are consumed on every pass, with or without a zoom.
            xt = 0;
            yt = 0;
            // Helper graphics are drawn right after the transform is set, so they sit under the
            // entities drawn later; OnMemVista is a one-shot request to store the current view.
            if (ctlGraphics != null) {
                if (m_ShowGrid) _DrawGrid();
                if (m_ShowLimits) _DrawLimits();
                if (m_ShowBasePoint) _DrawBasePoint();
                if (m_ShowAxes) _DrawAxes();
                if (OnMemVista) {
                    OnMemVista = false;
                    _StoreView();
                }
            }

            // World units per screen pixel, since the clip bounds are now in world units; a
            // 150-unit width on a 600-pixel control gives 0.25.
            psize = ctlGraphics.VisibleClipBounds.Width / Width;
            // Point size defaults to 1.25% of the visible height; a positive PdSize overrides it
            // with half its value, and a negative one scales the extents diagonal, e.g. diagonal
            // 200 and PdSize -5 give 0.1.
            pointsize = ctlGraphics.VisibleClipBounds.Height*0.0125f;
            if (m_DXFdoc.DrawingVariables.PdSize > 0) {
                pointsize = m_DXFdoc.DrawingVariables.PdSize / 2;
            }
            if (m_DXFdoc.DrawingVariables.PdSize < 0) {
                pointsize = Math.Abs(Vector3.Distance(m_DXFdoc.DrawingVariables.ExtMin, m_DXFdoc.DrawingVariables.ExtMax) *
                             m_DXFdoc.DrawingVariables.PdSize / 10000);
            }

            // trans maps model points into the view plane for ViewDirection; DrawHatchPattern uses
            // its 2x2 part.
            trans = MathHelper.ArbitraryAxis(ViewDirection).Transpose();

            // Screen diagonal in world units, used by DrawHatchPattern to skip tiny hatches; left
            // untouched while printing so the screen value is kept.
            if (!OnPrinting) diagVideo = Math.Sqrt(ctlGraphics.VisibleClipBounds.Width * ctlGraphics.VisibleClipBounds.Width + ctlGraphics.VisibleClipBounds.Height * ctlGraphics.VisibleClipBounds.Height);

            if (m_DXFdoc.VPorts.Count>0) {
                float vw = (float)Math.Round(ctlGraphics.VisibleClipBounds.Width, 4);
                float vh = (float)Math.Round(ctlGraphics.VisibleClipBounds.Height, 4);
                // A zero-size control (for example minimized) would give a zero aspect divisor, so
                // the viewport is left as is.
                if (vw > 0 && vh > 0) {

                    Vector2 pc = new Vector2(ctlGraphics.VisibleClipBounds.Left + vw / 2, ctlGraphics.VisibleClipBounds.Top + vh / 2);
                    double m1 = Math.Round(Vector2.Distance(m_DXFdoc.VPorts["*Active"].ViewCenter, pc), 4);
                    if (vw != 0)
                    {
                        // The center is only moved if it drifted more than 0.5% of the width: with
                        // vw 150 a shift of 1 (0.0067) updates it, a shift of 0.5 (0.0033) does
                        // not.
                        if ((m1 / vw > 0.005))
                        {
                            m_DXFdoc.VPorts["*Active"].ViewCenter = pc;
                        }
                    }

                    // Writing back the world-space size makes the next call's visibleWidth and
                    // visibleHeight match what is on screen, including the zoom just applied.
                    m_DXFdoc.VPorts["*Active"].ViewAspectRatio = vw / vh;
                    m_DXFdoc.VPorts["*Active"].ViewHeight = vh;
                }
            }
        }

        /// <summary>
        /// Sets the transform and clip on ctlGraphics, which must already point at the print
        /// surface, so the chosen plot region fills the printable area.
        /// </summary>
        private void InitGraphicsPrinter() {
            var m0 = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);

            var drawingWidth = 1f;
            var drawingHeight = 1f;
            var printableWidth = ctlGraphics.VisibleClipBounds.Width;
            var printableHeight = ctlGraphics.VisibleClipBounds.Height;

            // In landscape the page is treated as wider than tall, swapping the two sizes if
            // needed.
            if (m_PlotRotation == PlotOrientationType.Landscape)
            {
                if (printableHeight > printableWidth)
                {
                    var t = printableWidth;
                    printableWidth = printableHeight;
                    printableHeight = t;
                }
            }

            var sx = 1f;
            var sy = 1f;
            var ox = 1f;
            var oy = 1f;

            // Each mode yields a region size and its top-left corner (ox, oy), with oy = minimum Y
            // + height since Y is flipped later.
            switch (m_PlotMode) {
                case PlotModeType.Window:
                    // The min/max scan over the four corners turns PLimMin and PLimMax into a
                    // bounding box whatever their order.
                    var aa1 = new Vector3(1e7, 1e7, 0);
                    var bb1 = new Vector3(-1e7, -1e7, 0);
                    var c1 = new Vector3(m_DXFdoc.DrawingVariables.PLimMin.X, m_DXFdoc.DrawingVariables.PLimMin.Y, 0);
                    var d1 = new Vector3(m_DXFdoc.DrawingVariables.PLimMin.X, m_DXFdoc.DrawingVariables.PLimMin.Y, 0);
                    var e1 = new Vector3(m_DXFdoc.DrawingVariables.PLimMax.X, m_DXFdoc.DrawingVariables.PLimMax.Y, 0);
                    var f1 = new Vector3(m_DXFdoc.DrawingVariables.PLimMax.X, m_DXFdoc.DrawingVariables.PLimMax.Y, 0);
                    if (c1.X > bb1.X) bb1.X = c1.X;
                    if (c1.Y > bb1.Y) bb1.Y = c1.Y;
                    if (d1.X > bb1.X) bb1.X = d1.X;
                    if (d1.Y > bb1.Y) bb1.Y = d1.Y;
                    if (e1.X > bb1.X) bb1.X = e1.X;
                    if (e1.Y > bb1.Y) bb1.Y = e1.Y;
                    if (f1.X > bb1.X) bb1.X = f1.X;
                    if (f1.Y > bb1.Y) bb1.Y = f1.Y;
                    if (c1.X < aa1.X) aa1.X = c1.X;
                    if (c1.Y < aa1.Y) aa1.Y = c1.Y;
                    if (d1.X < aa1.X) aa1.X = d1.X;
                    if (d1.Y < aa1.Y) aa1.Y = d1.Y;
                    if (e1.X < aa1.X) aa1.X = e1.X;
                    if (e1.Y < aa1.Y) aa1.Y = e1.Y;
                    if (f1.X < aa1.X) aa1.X = f1.X;
                    if (f1.Y < aa1.Y) aa1.Y = f1.Y;
                    drawingWidth = (float)Math.Abs(bb1.X - aa1.X);
                    drawingHeight = (float)Math.Abs(bb1.Y - aa1.Y);

                    ox = (float) aa1.X;
                    oy = (float) (drawingHeight + aa1.Y);
                    break;
                case PlotModeType.Limits:
                    var aa2 = new Vector3(1e7, 1e7, 0);
                    var bb2 = new Vector3(-1e7, -1e7, 0);
                    // Here the four true corners of LimMin/LimMax are scanned.
                    c1 = new Vector3(m_DXFdoc.DrawingVariables.LimMin.X, m_DXFdoc.DrawingVariables.LimMin.Y, 0);
                    d1 = new Vector3(m_DXFdoc.DrawingVariables.LimMin.X, m_DXFdoc.DrawingVariables.LimMax.Y, 0);
                    e1 = new Vector3(m_DXFdoc.DrawingVariables.LimMax.X, m_DXFdoc.DrawingVariables.LimMax.Y, 0);
                    f1 = new Vector3(m_DXFdoc.DrawingVariables.LimMax.X, m_DXFdoc.DrawingVariables.LimMin.Y, 0);
                    if (c1.X > bb2.X) bb2.X = c1.X;
                    if (c1.Y > bb2.Y) bb2.Y = c1.Y;
                    if (d1.X > bb2.X) bb2.X = d1.X;
                    if (d1.Y > bb2.Y) bb2.Y = d1.Y;
                    if (e1.X > bb2.X) bb2.X = e1.X;
                    if (e1.Y > bb2.Y) bb2.Y = e1.Y;
                    if (f1.X > bb2.X) bb2.X = f1.X;
                    if (f1.Y > bb2.Y) bb2.Y = f1.Y;
                    if (c1.X < aa2.X) aa2.X = c1.X;
                    if (c1.Y < aa2.Y) aa2.Y = c1.Y;
                    if (d1.X < aa2.X) aa2.X = d1.X;
                    if (d1.Y < aa2.Y) aa2.Y = d1.Y;
                    if (e1.X < aa2.X) aa2.X = e1.X;
                    if (e1.Y < aa2.Y) aa2.Y = e1.Y;
                    if (f1.X < aa2.X) aa2.X = f1.X;
                    if (f1.Y < aa2.Y) aa2.Y = f1.Y;
                    drawingWidth = (float)Math.Abs(bb2.X - aa2.X);
                    drawingHeight = (float)Math.Abs(bb2.Y - aa2.Y);

                    ox = (float) aa2.X;
                    oy = (float) (drawingHeight + aa2.Y);
                    break;
                case PlotModeType.Display:
                    // Display uses the active view's size but anchors it at ExtMin rather than at
                    // the view center.
                    drawingWidth = (float) (m_DXFdoc.VPorts["*Active"].ViewHeight * m_DXFdoc.VPorts["*Active"].ViewAspectRatio);
                    drawingHeight = (float) (m_DXFdoc.VPorts["*Active"].ViewHeight);
                    ox = (float) (m_DXFdoc.DrawingVariables.ExtMin.X);
                    oy = (float) (drawingHeight + m_DXFdoc.DrawingVariables.ExtMin.Y);
                    break;
                case PlotModeType.Extents:
                    // Dividing the width by 0.99 widens it by about 1%, and the origin shifts left
                    // and up by a thousandth of the size; extents 99 wide give drawingWidth 100
                    // and ox = MinPoint.X - 0.1.
                    drawingWidth = (float)(Math.Abs(MaxPoint.X - MinPoint.X) / 0.99);
                    drawingHeight = (float)Math.Abs(MaxPoint.Y - MinPoint.Y);
                    ox = (float) (MinPoint.X);
                    oy = (float) (drawingHeight + MinPoint.Y);
                    ox -= drawingWidth/ 1000;
                    oy += drawingHeight/ 1000;
                    break;
                case PlotModeType.Centered:
                    // Same region as Extents; Centered differs only in the vertical shift applied
                    // after scaling.
                    drawingWidth = (float)(Math.Abs(MaxPoint.X - MinPoint.X) / 0.99);
                    drawingHeight = (float)Math.Abs(MaxPoint.Y - MinPoint.Y);
                    ox = (float)(MinPoint.X);
                    oy = (float)(drawingHeight + MinPoint.Y);
                    ox -= drawingWidth / 1000;
                    oy += drawingHeight / 1000;
                    break;
            }

            var uprm = 0f;
            var lprm = 0f;
            var rprm = 0f;
            var dprm = 0f;
            var uoff = 0f;
            var roff = 0f;
            // Margins and offset are converted to hundredths of an inch; 10 mm gives 10 * 0.03937
            // * 100 = 39.37. Any other unit leaves them all at zero.
            switch (m_PlotUnits) {
                case PlotUnitsType.Millimeters:
                    uprm = m_PlotMarginLeft * 0.03937f*100;
                    lprm = m_PlotMarginTop * 0.03937f * 100;
                    rprm = m_PlotMarginRight * 0.03937f * 100;
                    dprm = m_PlotMarginBottom * 0.03937f * 100;
                    uoff = (float)m_PlotOffset.X * 0.03937f * 100;
                    roff = (float)m_PlotOffset.Y * 0.03937f * 100;
                    break;
                case PlotUnitsType.Inchs:
                    uprm = m_PlotMarginLeft * 100;
                    lprm = m_PlotMarginTop * 100;
                    rprm = m_PlotMarginRight * 100;
                    dprm = m_PlotMarginBottom * 100;
                    uoff = (float)m_PlotOffset.X * 100;
                    roff = (float)m_PlotOffset.Y * 100;
                    break;
            }
            // Margins are removed from the printable size before the scale is computed.
            printableWidth -= uprm+rprm;
            printableHeight -= lprm + dprm;
            
            if(drawingWidth!=0)sx = printableWidth/ drawingWidth;
            if(drawingHeight!=0)sy = printableHeight / drawingHeight;

            // Clipping to the area inside the margins keeps the drawing from spilling onto them.
            var pagina = new RectangleF(uprm, lprm, printableWidth, printableHeight);

            ctlGraphics.SetClip(pagina);
            
            // The smaller scale fits the whole region while keeping its aspect ratio.
            var s0 = sy;
            if (sy > sx) s0 = sx;

            // Applied bottom-up: offset by (-ox, printableHeight / s0 - oy), scale by s0 *
            // m_PlotScale, shift, then flip. At plot scale 1 the top edge oy lands at lprm + roff
            // and x = ox at uprm + uoff.
            m0.Translate(uprm + uoff, -printableHeight- lprm-roff);
            m0.Scale(s0 * m_PlotScale, s0 * m_PlotScale);

            // For a portrait page in Centered mode, oy grows by oy / sy, which moves the drawing
            // down the page.
            if (m_PlotMode == PlotModeType.Centered) {
                if (printableHeight > printableWidth) {
                    oy += oy / sy;
                }
            }
            // A zero scale skips the final offset, leaving the drawing unpositioned rather than
            // dividing by zero.
            if(s0!=0)m0.Translate(-ox, printableHeight / s0 - oy);


            ctlGraphics.Transform = m0;
            ctlGraphicsOverlay.Transform = m0;
            // trans is recomputed here too, since printing does not pass through InitGraphics.
            trans = MathHelper.ArbitraryAxis(ViewDirection).Transpose();

        }


        /// <summary>
        /// Strokes the pattern's line families inside region, using the bounding box
        /// minX2/minY2/maxX2/maxY2 for sizing; every exit resets the clip so later drawing is not
        /// confined to this hatch.
        /// </summary>
        private void DrawHatchPattern(HatchPattern pattern,System.Drawing.Region region) {

            // Patterns with over 2000 line definitions are not drawn at all.
            if (pattern.LineDefinitions.Count>2000) {
                ctlGraphics.ResetClip();
                return;
            }

            var wdt = 0f;
            var hgt = 0f;
            wdt = maxX2 - minX2;
            hgt = maxY2 - minY2;

            var diagobj = Math.Sqrt(wdt * wdt + hgt * hgt);

            // Hatches whose box diagonal is under 1% of the screen diagonal are skipped: an 8-unit
            // box on a 1000-unit screen gives 0.008.
            if (diagVideo > 0) {
                if (diagobj / diagVideo < 0.01) {
                    ctlGraphics.ResetClip();
                    return;
                }
            }



            // Narrowing the current clip to the boundary keeps every stroke, drawn much longer
            // than needed, inside the hatch area.
            ctlGraphics.IntersectClip(region);
            // Finds the lowest transformed, scaled and rotated line-definition origin, so insPoint
            // can place the pattern relative to the box center.
            double minxd = 1e6;
            double minyd = 1e6;
            var ang = pattern.Angle + BlockRotation;
            for (var p = 0; p < pattern.LineDefinitions.Count; p++) {
                var LDPoint = new Vector3(pattern.LineDefinitions[p].Origin.X, pattern.LineDefinitions[p].Origin.Y, 0);
                LDPoint = _PointTransform(LDPoint, Vector3.UnitZ);
                LDPoint = Matrix.Scale(pattern.Scale) * LDPoint;
                LDPoint = Matrix.RotationZ(ang * MathHelper.DegToRad) * LDPoint;

                if (LDPoint.X < minxd)minxd = LDPoint.X;
                if (LDPoint.Y < minyd)minyd = LDPoint.Y;
            }
            var insPoint = new Vector3(minX2 + wdt/2 - minxd, minY2 + hgt/2 - minyd, 0);
            for (var lc = 0; lc < pattern.LineDefinitions.Count; lc++) {
                double posOffsetX = 0;
                // The dash pattern is set on the shared myPen; a leading negative (gap) entry
                // becomes a start offset so the first dash begins after that gap.
                if (pattern.LineDefinitions[lc].DashPattern.Count > 0) {
                    myPen.DashPattern = DashSegmentsHatch(pattern.LineDefinitions[lc].DashPattern,pattern.Scale);
                    if (pattern.LineDefinitions[lc].DashPattern[0] < 0) {
                        posOffsetX = -pattern.LineDefinitions[lc].DashPattern[0] * pattern.Scale;
                    }
                }
                var lineClp = new Vector3(pattern.LineDefinitions[lc].Origin.X, pattern.LineDefinitions[lc].Origin.Y, 0);
       
                lineClp = Matrix.Scale(pattern.Scale) * lineClp;

                double lineLength = 0;

                // One repeat of the dash pattern, the sum of absolute dash and gap lengths.
                for (var p = 0; p < pattern.LineDefinitions[lc].DashPattern.Count; p++) {
                    lineLength += Math.Abs(pattern.LineDefinitions[lc].DashPattern[p]);
                }

                var count = 100;
                // Parallel lines needed to span the diagonal, plus one: diagonal 100, Delta.Y
                // 0.125 and scale 1 give 801. Families above 12000 divided by the definition count
                // (6000 with two definitions) are skipped.
                count = (int) Math.Abs(diagobj / pattern.LineDefinitions[lc].Delta.Y / pattern.Scale);
                count++;
                var opt = pattern.LineDefinitions.Count;
                if (opt == 0) opt = 1;
                if (count > 12000 / opt) {
                    continue;
                }
                // Solid lines reach half the diagonal each way; dashed ones span count whole
                // repeats so the dashes stay aligned from the origin.
                if (lineLength == 0) {
                    lineLength = diagobj / 2;
                } else {
                    lineLength *= pattern.Scale * count;
                }
                var mvPrevX = 0d;
                var mvPrevY = 0d;
                // Each step draws two strokes, one shifted by +offset and one by -offset, so the
                // family grows outward on both sides of its origin line.
                for (var p = 0; p < count; p++) {
                    var lineFrom = new Vector3(lineClp.X + posOffsetX - lineLength, lineClp.Y, 0);
                    var lineTo = new Vector3(lineClp.X + lineLength, lineClp.Y, 0);

                    var path = new GraphicsPath();
                    path.AddLine((float)lineFrom.X,(float)lineFrom.Y , (float)lineTo.X, (float)lineTo.Y);
                    // Applied bottom-up, the offset is added before rotating about lineClp, so
                    // Delta.X runs along the line and Delta.Y across it.
                    var m = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, 0, 0);
                    m.RotateAt((float) pattern.LineDefinitions[lc].Angle, new PointF((float) lineClp.X, (float) lineClp.Y));
                    m.Translate((float) mvPrevX, (float) mvPrevY);
                    path.Transform(m);
                    var newPath = new GraphicsPath();
                    newPath.AddPath(path, true);

                    path.Dispose();
                    // The stroke is rotated by the pattern plus block angle about the origin, then
                    // moved to insPoint.
                    var m1 = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, 0, 0);
                    m1.Translate((float)insPoint.X, (float)insPoint.Y);
                    m1.RotateAt((float)ang, new PointF(0, 0));
                    newPath.Transform(m1);
                    // For a non-plan view, the path is moved to the origin, projected by the 2x2
                    // part of trans, and moved back, so the projection pivots on insPoint.
                    if (ViewDirection != Vector3.UnitZ){
                        if(trans!=Matrix.Identity){
                            var ins = insPoint;
                            var m0 = new System.Drawing.Drawing2D.Matrix((float)trans.M11, (float)trans.M21, (float)trans.M12, (float)trans.M22, (float) ins.X, (float) ins.Y);
                            m0.Translate(-(float)ins.X,-(float)ins.Y);
                            newPath.Transform(m0);
                        }
                        
                    }

                    
                    // A failing DrawPath is ignored so the remaining strokes are still drawn.
                    try{
                        ctlGraphics.DrawPath(myPen, newPath);
                    }catch{}

                    newPath.Dispose();

                    m.Dispose();
                    m1.Dispose();

                    // Mirror stroke of the same step, offset by -(mvPrevX, mvPrevY) with the same
                    // rotations.
                    var path1 = new GraphicsPath();
                    path1.AddLine((float)lineFrom.X, (float)lineFrom.Y, (float)lineTo.X, (float)lineTo.Y);
                    var m2 = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, 0, 0);
                    m2.RotateAt((float)pattern.LineDefinitions[lc].Angle, new PointF((float)lineClp.X, (float)lineClp.Y));
                    m2.Translate((float)(-mvPrevX), (float)(-mvPrevY));
                    path1.Transform(m2);
                    var newPath1 = new GraphicsPath();
                    newPath1.AddPath(path1, true);
                    path1.Dispose();

                    var m3 = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, 0, 0);
                    m3.Translate((float)insPoint.X, (float)insPoint.Y);
                    m3.RotateAt((float)ang, new PointF(0, 0));
                    newPath1.Transform(m3);

                    // The offset advances only after both strokes, so step 0 draws the origin line
                    // twice.
                    mvPrevX += pattern.LineDefinitions[lc].Delta.X * pattern.Scale;
                    mvPrevY += pattern.LineDefinitions[lc].Delta.Y * pattern.Scale;
                    
                    if (ViewDirection != Vector3.UnitZ) {
                        if (trans != Matrix.Identity) {
                            var ins = insPoint;
                            var m4 = new System.Drawing.Drawing2D.Matrix((float)trans.M11, (float)trans.M21, (float)trans.M12, (float)trans.M22, (float) ins.X, (float) ins.Y);
                            m4.Translate(-(float)ins.X ,-(float)ins.Y);
                            newPath1.Transform(m4);
                        }

                    }

                    try{
                        ctlGraphics.DrawPath(myPen, newPath1);
                    }catch{}
                    newPath1.Dispose();

                    m2.Dispose();
                    m3.Dispose();
                }
            }
            // Removes the boundary clip set above.
            ctlGraphics.ResetClip();
        }

        /// <summary>
        /// A ray is drawn as a segment from its origin to a point 20 times the view-corner diagonal
        /// away (2000 units for a 100-unit diagonal), far enough to leave the visible area.
        /// </summary>
        private void DrawRay(Ray ray) {
            var ang = Math.Atan2(ray.Direction.Y, ray.Direction.X);
            var d = Vector2.Distance(LowerLeftCorner, UpperRightCorner) * 20;
            var pfinal = new Vector3
            {
                X = (float)(ray.Origin.X + d * Math.Cos(ang)),
                Y = (float)(ray.Origin.Y + d * Math.Sin(ang)),
                Z = 0
            };
            var p0 = _PointTransform(ray.Origin, Vector3.UnitZ);
            var p1 = _PointTransform(pfinal, Vector3.UnitZ);
            ctlGraphics.DrawLine(myPen, (float) p0.X,(float) p0.Y, (float) p1.X, (float) p1.Y);
            

            // The highlight square marks the untransformed origin.
            if (OnHighLight || m_HighlightSquares) {
                _AddSmallSquare((float) ray.Origin.X, (float) ray.Origin.Y,false);
            }
        }
        /// <summary>
        /// Same as DrawRay, but extends the same distance in both directions, the second end at the
        /// angle plus pi.
        /// </summary>
        private void DrawXLine(XLine xline) {
            var ang = Math.Atan2(xline.Direction.Y, xline.Direction.X);
            var d = Vector2.Distance(LowerLeftCorner, UpperRightCorner) * 20;
            var pfinal1 = new Vector3
            {
                X = (float)(xline.Origin.X + d * Math.Cos(ang)),
                Y = (float)(xline.Origin.Y + d * Math.Sin(ang)),
                Z = 0
            };
            var pfinal2 = new Vector3
            {
                X = (float)(xline.Origin.X + d * Math.Cos(ang + Math.PI)),
                Y = (float)(xline.Origin.Y + d * Math.Sin(ang + Math.PI)),
                Z = 0
            };
            var p0 = _PointTransform(pfinal1, Vector3.UnitZ);
            var p1 = _PointTransform(pfinal2, Vector3.UnitZ);
            ctlGraphics.DrawLine(myPen, (float)p0.X,(float)p0.Y, (float)p1.X,(float)p1.Y);

            if (OnHighLight || m_HighlightSquares) {
                _AddSmallSquare((float) xline.Origin.X, (float) xline.Origin.Y, false);
            }
        }

        /// <summary>
        /// Draws the leader's segments, optional arrowhead and hook line, collecting their extents
        /// into MinPointIns/MaxPointIns and storing them on the leader.
        /// </summary>
        private void DrawLeader(Leader leader) {
            MinPointIns = new Vector3(1e+20, 1e+20, 1e+20);
            MaxPointIns = new Vector3(-1e+20, -1e+20, -1e+20);
            // The current pen reference is kept and restored at the end, so callers go on with
            // their own pen.
            var mypensave = myPen;
            myPen.Width = 0;
            var dimc = leader.Color;

            // By-layer uses the layer color, by-block uses BlockColor inside a block and
            // BlockDimensionColor otherwise, else the style's color; dimc follows the choice for
            // by-block arrow entities.
            if (leader.Style.DimLineColor.IsByLayer) {
                myPen = new Pen(leader.Layer.Color.ToColor(),Pwidth);
                dimc = leader.Layer.Color;
            }else {
                if (leader.Style.DimLineColor.IsByBlock) {
                    if (isBlockEntity) {
                        myPen = new Pen(BlockColor, Pwidth);
                    } else {
                        myPen = new Pen(BlockDimensionColor, Pwidth);
                    }

                } else {
                    myPen = new Pen(leader.Style.DimLineColor.ToColor(), Pwidth);
                    dimc = leader.Style.DimLineColor;
                }
            }
            myPen.Width = Pwidth;
            double angle = 0;
            // Each segment feeds the untransformed point to the header extents and the transformed
            // one to the drawing extents before drawing.
            if (leader.Vertexes.Count >= 2) {
                for (var p = 0; p < leader.Vertexes.Count - 1; p++) {
                    var fromp1 = new Vector3(leader.Vertexes[p].X, leader.Vertexes[p].Y, 0);
                    _FindDrawingExtensionHeader(fromp1);
                    fromp1 = _PointTransform(fromp1, leader.Normal);
                    var top1 = new Vector3(leader.Vertexes[p + 1].X, leader.Vertexes[p + 1].Y, 0);
                    _FindDrawingExtensionHeader(top1);
                    top1 = _PointTransform(top1, leader.Normal);
                    _FindDrawingExtensionFromPoint(fromp1, false);
                    _FindDrawingExtensionFromPoint(top1, false);
                    ctlGraphics.DrawLine(myPen,(float) fromp1.X,(float) fromp1.Y,(float) top1.X,(float) top1.Y);
                }

                if (leader.ShowArrowhead) {
                    var p1 = new Vector3(leader.Vertexes[0].X, leader.Vertexes[0].Y, 0);
                    var p2 = new Vector3(leader.Vertexes[1].X, leader.Vertexes[1].Y, 0);

                    // angle is the first segment's direction plus 180 degrees, used to rotate an
                    // arrow block so it points back at the first vertex.
                    var ang1 = MathHelper.Angle2Points(p1, p2);
                    angle = ang1 + 180;
                    ang1 *= MathHelper.DegToRad;
                    if (leader.Style.LeaderArrow == null) {
                        // Default arrow: a filled triangle with its tip at the first vertex and
                        // base ArrowSize along the segment, half-width ArrowSize / 6; ArrowSize
                        // 2.5 puts the base corners about 0.42 off the line.
                        var path1 = new GraphicsPath();
                        var points1 = new PointF[4];

                        var ps0 = _PointTransform(p1, leader.Normal);
                        points1[0].X = (float) ps0.X;
                        points1[0].Y = (float) ps0.Y;

                        double a = 1;
                        double b = 6;
                        // p2 is replaced by a base corner here, so the hook test below uses this
                        // point rather than the second vertex.
                        p2 = new Vector3(
                            (float)(leader.Vertexes[0].X + leader.Style.ArrowSize * a * Math.Cos(ang1) +
                            (leader.Style.ArrowSize * a / b) * Math.Cos(ang1 + Math.PI / 2)),
                            (float)(leader.Vertexes[0].Y + leader.Style.ArrowSize * a * Math.Sin(ang1) +
                            (leader.Style.ArrowSize * a / b) * Math.Sin(ang1 + Math.PI / 2)), 0);

                        ps0 = _PointTransform(p2, leader.Normal);
                        points1[1].X = (float) ps0.X;
                        points1[1].Y = (float) ps0.Y;
                        var pp2 = new Vector3(
                            (float)(leader.Vertexes[0].X + leader.Style.ArrowSize * a * Math.Cos(ang1) -
                            (leader.Style.ArrowSize * a / b) * Math.Cos(ang1 + Math.PI / 2)),
                            (float)(leader.Vertexes[0].Y + leader.Style.ArrowSize * a * Math.Sin(ang1) -
                            (leader.Style.ArrowSize * a / b) * Math.Sin(ang1 + Math.PI / 2)), 0);

                        ps0 = _PointTransform(pp2, leader.Normal);
                        points1[2].X = (float) (ps0.X);
                        points1[2].Y = (float) (ps0.Y);
                        // The fourth point repeats the third, giving a closed triangle.
                        points1[3].X = points1[2].X;
                        points1[3].Y = points1[2].Y;

                        path1.AddPolygon(points1);
                        var myarrowbrush = new SolidBrush(myPen.Color);
                        ctlGraphics.FillPath(myarrowbrush, path1);
                        ctlGraphics.DrawPath(myPen, path1);
                    }

                    // The hook runs horizontally from Hook for (ArrowSize + ExtLineExtend) *
                    // TextHeight; when the direction from p2 to p1 is between 90 and 270 degrees
                    // it extends toward +X, otherwise toward -X.
                    if (leader.HasHookline) {
                        var p3 = leader.Hook.ToVector3();
                        _FindDrawingExtensionHeader(p3);
                        p3 = _PointTransform(p3, leader.Normal);

                        Vector3 p4;
                        var ang2 = MathHelper.Angle2Points(p2, p1);
                        ang2 *= MathHelper.DegToRad;
                        if (ang2 >= Math.PI/2 && ang2 < Math.PI*1.5) {
                            p4 = leader.Hook.ToVector3() + new Vector3((leader.Style.ArrowSize + leader.Style.ExtLineExtend) * leader.Style.TextHeight,  0, 0);
                            _FindDrawingExtensionHeader(p4);
                            p4 = _PointTransform(p4, leader.Normal) ;
                        } else {
                            p4 = leader.Hook.ToVector3() - new Vector3((leader.Style.ArrowSize + leader.Style.ExtLineExtend) * leader.Style.TextHeight,  0, 0);
                            _FindDrawingExtensionHeader(p4);
                            p4 = _PointTransform(p4, leader.Normal) ;
                        }
                        _FindDrawingExtensionFromPoint(p3,false);
                        _FindDrawingExtensionFromPoint(p4, false);
                        ctlGraphics.DrawLine(myPen,(float) p3.X,(float) p3.Y,(float) p4.X,(float) p4.Y);
                    }
                    // The arrow block's entities are cloned, by-block (index 0) ones take dimc,
                    // and ModifyEntities moves the clones from the block origin to the first
                    // vertex and rotates them by angle before each is drawn.
                    if (leader.Style.LeaderArrow != null) {
                        var block = leader.Style.LeaderArrow;
                        var ents = new List<EntityObject>();
                        foreach (EntityObject lEnt in block.Entities) {
                            ents.Add(lEnt.Clone());
                            if (lEnt.Color.Index == 0) ents[ents.Count-1].Color = dimc;
                        }
                        
                        m_DXFdoc.ModifyEntities(ents, new Vector2(block.Origin.X, block.Origin.Y),new Vector2(p1.X - block.Origin.X, p1.Y - block.Origin.Y), 1, angle);
                        foreach (Entities.EntityObject entityObject in ents)
                        {
                            _DrawEntity(entityObject);
                        }
                    }
                }
            }
            // Saves the extents gathered while drawing on the leader.
            leader.MinExtension = MinPointIns;
            leader.MaxExtension = MaxPointIns;
            myPen = mypensave;
        }

        /// <summary>
        /// Draws a line as a plain segment, or, when it has thickness, as a filled quad extruded
        /// along world Z.
        /// </summary>
        private void DrawLine(Line line)
        {
            var startPoint = line.StartPoint;
            var endPoint = line.EndPoint;
            _FindDrawingExtensionHeader(startPoint);
            _FindDrawingExtensionHeader(endPoint);
            startPoint = _PointTransform(startPoint, Vector3.UnitZ);
            endPoint = _PointTransform(endPoint, Vector3.UnitZ);
            _FindDrawingExtensionFromPoint(startPoint, false);
            _FindDrawingExtensionFromPoint(endPoint, false);
            if (line.Thickness == 0)
            {
                ctlGraphics.DrawLine(myPen, (float)startPoint.X, (float)startPoint.Y, (float)endPoint.X, (float)endPoint.Y);
            }
            else
            {
                // The raised points are built from the untransformed endpoints and ordered end
                // then start, so start, end, t1, t2 go around the quad.
                var t1 = line.EndPoint + new Vector3(0, 0, line.Thickness);
                _FindDrawingExtensionHeader(t1);
                t1 = _PointTransform(t1, Vector3.UnitZ);
                var t2 = line.StartPoint + new Vector3(0, 0, line.Thickness);
                _FindDrawingExtensionHeader(t2);
                t2 = _PointTransform(t2, Vector3.UnitZ);
                _FindDrawingExtensionFromPoint(t1, false);
                _FindDrawingExtensionFromPoint(t2, false);
                DrawRenderedPolygon(startPoint, endPoint, t1, t2);
            }
        }
    }
}
