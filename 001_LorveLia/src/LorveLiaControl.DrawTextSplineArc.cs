/*
 * Draws spline, MText, single-line text, attribute definition and arc entities onto ctlGraphics
 * with the shared myPen, and builds dash patterns for linetype and hatch pens. Each Draw method
 * sends the raw world point to _FindDrawingExtensionHeader, maps it to the drawing plane with
 * _PointTransform, and then passes the result to _FindDrawingExtensionFromPoint. Text-like
 * entities become a GraphicsPath: the path is mirrored in Y, offset by alignment, rotated, and
 * then bent by the view matrix trans and the entity normal. DrawMText and DrawTextPrivate build
 * the path twice, first untransformed to store width and bounds into the entity, then transformed
 * to paint it. Shared state read here includes m_AntiAlias, OnPrinting, OnEffectivePlot,
 * isBlockEntity with BlockRotation and BlockScale, trans, and the highlight flags.
 */
#pragma warning disable 1591
#pragma warning disable 0168

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using LorveLia.Entities;
using LorveLia.Tables;

using Spline = LorveLia.Entities.Spline;
using AttributeDefinition = LorveLia.Entities.AttributeDefinition;
using xVector3 = LorveLia.Vector3;
using TextAlignment = LorveLia.Entities.TextAlignment;


namespace LorveLia
{
    public partial class LorveLiaControl : System.Windows.Forms.UserControl
    {
        #region Helper Methods to Draw Images and HATCH graphics primitives
        /// <summary>
        /// Turns linetype segment lengths into a GDI+ dash pattern. Each absolute length is
        /// multiplied by the document LtScale and by scala, a zero-length dot becomes psize, and
        /// under anti-aliasing the value is converted with _WorldToPixel. Example without
        /// anti-aliasing: {0.5, -0.25} with LtScale 1 and scala 2 gives {1.0, 0.5}. That pattern is
        /// kept because one entry reaches 1.0.
        /// </summary>
        private float[] DashSegments(List<double> segmenti, double scala)
        {
            float[] Risultato = new float[segmenti.Count];
            for (int t = 0; t < segmenti.Count; t++)
            {
                // The sign is dropped because a GDI+ dash pattern tells dashes from gaps by their
                // position in the array, not by sign.
                float New = (float)(Math.Abs(segmenti[t]) * m_DXFdoc.DrawingVariables.LtScale * scala);
                if (New == 0) New = psize;
                if (m_AntiAlias)
                {
                    Risultato[t] = _WorldToPixel(New);
                }
                else
                {
                    Risultato[t] = New;
                }
            }
            // The pattern counts as unusable when every entry is below 1.0. An empty list also
            // counts as unusable, so it yields the continuous pattern too.
            bool invalid = true;
            for (int t = 0; t < segmenti.Count; t++) { if (Risultato[t] >= 1.0f) invalid = false; }
            if (invalid)
            {
                for (int t = 0; t < segmenti.Count; t++)
                {
                    Risultato[t] = 1.0f;
                }
                // A single entry of 1.0 replaces the whole array, so the pen draws a solid line
                // instead of a pattern too fine to show.
                Risultato = new float[1]; //Continuous Line
                Risultato[0] = 1.0f; //Continuous Line
            }
            return Risultato;
        }

        /// <summary>
        /// Builds a hatch-line dash pattern scaled only by scale, with no LtScale factor. If the
        /// first entry is negative, the pattern opens with a gap; that gap is skipped at the start
        /// and appended at the end, so the array begins with a dash. Example with scale 1: {-0.2,
        /// 0.5, -0.3} becomes {0.5, 0.3, 0.2}. segmenti must hold at least one entry because
        /// segmenti[0] is read unconditionally.
        /// </summary>
        private float[] DashSegmentsHatch(List<double> segmenti, double scale)
        {
            float[] ritorno = new float[segmenti.Count];
            int a = 0;
            int z = 0;
            if (segmenti[0] < 0) { a = 1; /*invisible dash entry*/}
            for (int t = a; t < segmenti.Count; t++)
            {
                float New = (float)(Math.Abs(segmenti[t]) * scale);
                if (New == 0) New = psize;
                // Keeps every world-unit entry at least 0.0001 before any pixel conversion. A tiny
                // psize therefore still gives a positive length.
                if (New < 0.0001f) New = 0.0001f;
                // While printing, world units are kept even with anti-aliasing. OnEffectivePlot on
                // the next line overrides both branches with pixel conversion.
                if (m_AntiAlias && !OnPrinting)
                {
                    ritorno[z] = _WorldToPixel(New);
                }
                else
                {
                    ritorno[z] = New;
                }
                if (OnEffectivePlot) ritorno[z] = _WorldToPixel(New);
                z++;
            }
            // After the loop z equals Count - 1, so the skipped leading gap fills exactly the last
            // slot.
            if (a == 1)
            {
                if (m_AntiAlias && !OnPrinting)
                {
                    ritorno[z] = _WorldToPixel((float)Math.Abs(segmenti[0]) * (float)scale);
                }
                else
                {
                    ritorno[z] = (float)Math.Abs(segmenti[0]) * (float)scale;
                }
                if (OnEffectivePlot) ritorno[z] = _WorldToPixel((float)Math.Abs(segmenti[0]) * (float)scale);
            }
            return ritorno;
        }

        
        /// <summary>
        /// Plain Euclidean distance. The squares are computed in float and only the square root is
        /// taken in double.
        /// </summary>
        private double _DistanceF(PointF u, PointF v)
        {
            return Math.Sqrt((u.X - v.X) * (u.X - v.X) + (u.Y - v.Y) * (u.Y - v.Y));
        }
        /// <summary>
        /// Appends one straight boundary edge to the shared HatchEdges list. Edges are kept in call
        /// order.
        /// </summary>
        private void _AddHatchBoundaryLine(PointF StartPoint, PointF EndPoint)
        {
            _Line Edge = new _Line() {StartPoint = StartPoint, EndPoint = EndPoint};
            HatchEdges.Add(Edge);
        }
        #endregion
        
        #region Private helpers method for rendering complex entities

        /// <summary>
        /// GDI+ DrawCurve and DrawClosedCurve fit a cardinal spline through the sampled points. A
        /// closed spline therefore also gets a smooth join from the last point back to the first.
        /// </summary>
        private void DrawSpline(Spline spline)
        {
            PointF[] Punti = PointsArrayFromSpline(spline);

            if (spline.IsClosed)
            {
                ctlGraphics.DrawClosedCurve(myPen, Punti);
            }
            else
            {
                ctlGraphics.DrawCurve(myPen, Punti);
            }

            // Control-point squares are drawn only up to 1000 control points. This is the same
            // threshold above which PointsArrayFromSpline stops sampling and uses the control
            // points themselves.
            if ((OnHighLight || m_HighlightSquares) && spline.ControlPoints.Count <= 1000)
            {
                //draw control points small squares
                for (int t = 0; t < spline.ControlPoints.Count; t++)
                {
                    // Control points go through the same normal-based transform as the curve
                    // samples, so the squares sit in the curve's frame.
                    xVector3 b = _PointTransform(
                        new xVector3(spline.ControlPoints[t].Position.X, spline.ControlPoints[t].Position.Y,
                            spline.ControlPoints[t].Position.Z), spline.Normal);
                    _AddSmallSquare((float) b.X, (float) b.Y, true);
                }
            }
        }

        /// <summary>
        /// Produces the screen points for a spline and grows the drawing and hatch extents from
        /// each one. With more than 1000 control points, the control points are used directly.
        /// Otherwise PolygonalVertexes is asked for as many segments as there are control points,
        /// with a minimum of 100; 8 control points therefore request 100. The array is sized from
        /// the returned list, so its length does not depend on the requested count.
        /// </summary>
        private PointF[] PointsArrayFromSpline(Spline spline)
        {
            int segments = spline.ControlPoints.Count;
            if (segments < 100) segments = 100;
            PointF[] Risultato = new PointF[segments];
            int t = 0;

            if (spline.ControlPoints.Count > 1000)
            {
                //large splines we use all the control points
                Risultato = new PointF[spline.ControlPoints.Count];
                for (int e = 0; e < spline.ControlPoints.Count; e++)
                {
                    xVector3 a = new xVector3(spline.ControlPoints[e].Position.X, spline.ControlPoints[e].Position.Y,
                        spline.ControlPoints[e].Position.Z);
                    // The header extent gets the untransformed world point; the transformed point
                    // goes to the screen extent and to _MinMaxHatch.
                    _FindDrawingExtensionHeader(a);
                    a = _PointTransform(a, spline.Normal);
                    _FindDrawingExtensionFromPoint(a, false);
                    Risultato[e] = a.ToPointF();
                    _MinMaxHatch(Risultato[e]);
                }
            }
            else
            {
                //we generate a polyline
                List<xVector3> lengthVertices = spline.PolygonalVertexes(segments);
                Risultato = new PointF[lengthVertices.Count];
                foreach (xVector3 p in lengthVertices)
                {
                    xVector3 c = p;
                    _FindDrawingExtensionHeader(c);
                    c = _PointTransform(c, spline.Normal);
                    _FindDrawingExtensionFromPoint(c, false);
                    Risultato[t] = c.ToPointF();
                    _MinMaxHatch(Risultato[t]);
                    t++;
                }
            }
            return Risultato;
        }
        

        #region Text/MText helpers/renderings methods

        private void DrawMText(MText mtext)
        {
            // The plain text is run through _AcadChars before the blank check, so a value holding
            // only formatting codes draws nothing.
            string stringa = _AcadChars(mtext.PlainText());
            if (stringa.Trim() == "") return;
            double Rotazione = mtext.Rotation;
            // Inside a block, the block rotation is added to the entity's own rotation in degrees.
            if (isBlockEntity)
            {
                Rotazione += BlockRotation;
            }

            // First pass without the screen transform. Its bounds become the entity's Lenght,
            // MinExtension and MaxExtension.
            GraphicsPath Path = _MTextPath(mtext, Rotazione, false);
            mtext.Lenght = Path.GetBounds().Width;
            mtext.MinExtension = new Vector2(Path.GetBounds().X, Path.GetBounds().Y);
            mtext.MaxExtension = new Vector2(Path.GetBounds().X + Path.GetBounds().Width,
                Path.GetBounds().Y + Path.GetBounds().Height);

            xVector3 newP = mtext.MinExtension.ToVector3();
            newP.Z = mtext.Position.Z;
            _FindDrawingExtensionHeader(newP);
            // The corners come from a path whose origin was already converted from object to world
            // coordinates in _MTextPath, so UnitZ is passed rather than mtext.Normal.
            newP = _PointTransform(newP, xVector3.UnitZ);
            _FindDrawingExtensionFromPoint(newP, false);

            newP = mtext.MaxExtension.ToVector3();
            newP.Z = mtext.Position.Z;
            _FindDrawingExtensionHeader(newP);
            newP = _PointTransform(newP, xVector3.UnitZ);
            _FindDrawingExtensionFromPoint(newP, false);

            // Second pass with the full transform. This is the path actually painted.
            Path = _MTextPath(mtext, Rotazione, true);
            Pen P = new Pen(myPen.Color, 0);
            // The fill carries the glyph shape; the thin outline only traces its edge in the same
            // colour.
            P.Width = 0.001f;
            SolidBrush PP = new SolidBrush(P.Color);
            ctlGraphics.FillPath(PP, Path);
            ctlGraphics.DrawPath(P, Path);
        }

        /// <summary>
        /// Builds the outline of an MText as a GraphicsPath. The insertion point is converted from
        /// object to world coordinates using the normal, and is mapped to the screen when
        /// TrasformPoint is true. Font, alignment, stretch and height come from inline codes in
        /// mtext.Value, and the line count is one more than the number of "\P" breaks. The string
        /// is laid out in a rectangle, mirrored in Y, offset by attachment point, rotated about the
        /// insertion point, and optionally deformed by trans and the normal.
        /// </summary>
        private GraphicsPath _MTextPath(MText mtext, double rotText = 0, bool TrasformPoint = true)
        {
            xVector3 pMText = MathHelper.Transform(mtext.Position, mtext.Normal, CoordinateSystem.Object,
                CoordinateSystem.World);
            string stringa = _AcadChars(mtext.PlainText());

            xVector3 newPMText = pMText;
            // Without the transform the path stays in world units. DrawMText relies on this to
            // record entity bounds.
            if (TrasformPoint) newPMText = _PointTransform(newPMText, mtext.Normal);

            var PunotInserimentoReale = newPMText.ToPointF();

            FontFamily FontFamiglia = null;

            string Fontname = "";

            // This removes the code from a copy of the Value read for the font name; the entity's
            // stored Value is left as it is.
            string fontValue = mtext.Value;
            if (fontValue.Contains("\\fgdt"))
            {
                fontValue = fontValue.Replace("\\fgdt", "");
            }

            // Only the first \f code counts; the name runs up to '|' or ';'. Example:
            // "\fArial|b0;Hi" gives "Arial". A name FontFamily rejects falls back to the "txt"
            // family, or to the style family when "txt" is rejected too.
            if (fontValue.Contains("\\f"))
            {
                string fonttemp = fontValue.Substring(fontValue.IndexOf("\\f") + 2);
                fonttemp = fonttemp.Split('|')[0];
                fonttemp = fonttemp.Split(';')[0];
                Fontname = fonttemp;
            }
            if (Fontname != "")
            {
                try
                {
                    FontFamiglia = new FontFamily(Fontname);
                }
                catch
                {
                    try
                    {
                        FontFamiglia = new FontFamily("txt");
                    }
                    catch
                    {
                        FontFamiglia = mtext.Style.fontFamily;
                    }
                }
            }
            else
            {
                FontFamiglia = mtext.Style.fontFamily;
            }

            int fonttype = 0; //Standard

            // Typographic formatting is the default. Any non-ASCII character, as detected by
            // IsUnicode, switches to GenericDefault.
            StringFormat s = StringFormat.GenericTypographic;
            if (IsUnicode(stringa))
            {
                fonttype = 0;
                s = StringFormat.GenericDefault;
            }

            //Horizontal alignment

            s.Alignment = StringAlignment.Near;

            // Only the horizontal part of the attachment point is used here. Left attachments fall
            // to the default and stay Near.
            switch (mtext.AttachmentPoint)
            {
                case MTextAttachmentPoint.TopCenter:
                case MTextAttachmentPoint.MiddleCenter:
                case MTextAttachmentPoint.BottomCenter:
                    s.Alignment = StringAlignment.Center;
                    break;
                case MTextAttachmentPoint.TopRight:
                case MTextAttachmentPoint.MiddleRight:
                case MTextAttachmentPoint.BottomRight:
                    s.Alignment = StringAlignment.Far;
                    break;

                default:
                    s.Alignment = StringAlignment.Near;
                    break;
            }

            float Stretch = 1.0f;

            //Sometimes the xdata is inside multiline string.. very strange
            if (mtext.Value.Contains("pxqr")) s.Alignment = StringAlignment.Far;
            // These checks run in order pxqr, pxqc, pxql, so the last code present wins. A value
            // holding both pxqr and pxql ends up Near.
            if (mtext.Value.Contains("pxqc")) s.Alignment = StringAlignment.Center;
            if (mtext.Value.Contains("pxql")) s.Alignment = StringAlignment.Near;
            // Reads the number between "pxsm" and the next ';' with the invariant culture;
            // "pxsm1.5;" gives Stretch 1.5. A missing ';' or a non-numeric value makes Substring
            // or Parse throw. Stretch is used only in the MiddleCenter vertical offset.
            if (mtext.Value.Contains("pxsm"))
                Stretch = float.Parse(mtext.Value.Substring(mtext.Value.IndexOf("pxsm") + 4, mtext.Value.IndexOf(";", mtext.Value.IndexOf("pxsm")) - mtext.Value.IndexOf("pxsm") - 4), CultureInfo.InvariantCulture);
            // With a stack code present, every '#' in the displayed string is shown as '/', so
            // "1#2" reads "1/2".
            if (mtext.Value.Contains("\\S")) { stringa = stringa.Replace("#", "/"); }

            GraphicsPath path = new GraphicsPath();
            float LineSpace = (float)mtext.Height;

            // The font size must be positive, so a non-positive entity height starts at 1.
            if (LineSpace <= 0) LineSpace = 1;

            // Counts every position where the value starts with "\P", then adds one for the first
            // line. "A\PB\PC" gives 2 breaks and Conta 3.
            var Conta = mtext.Value.Select((c, i) => mtext.Value.Substring(i)).Count(sub => sub.StartsWith("\\P"));
            Conta++;

            if (Conta == 0) Conta = 1;
            double HeightMText = mtext.Height;

            // Only the first "\H" code is read, up to its ';'. A trailing 'x' makes it a
            // multiplier of the entity height; otherwise it is an absolute height. Example with
            // Height 2.5: "\H0.5x;" sets LineSpace and HeightMText to 1.25, while "\H3;" sets both
            // to 3. Before parsing with the current culture, '.' is swapped for decimalSeparetor.
            if (mtext.Value.Contains("\\H"))
            {
                //Se è specificata una nuova altezza aggiorniamo
                string altezza = mtext.Value.Substring(mtext.Value.IndexOf("\\H") + 2);
                altezza = altezza.Split(';')[0];
                if (altezza.Contains('x'))
                {
                    LineSpace = LineSpace * float.Parse(altezza.Replace("x","").Replace('.', decimalSeparetor), CultureInfo.CurrentCulture);
                    HeightMText = HeightMText * double.Parse(altezza.Replace("x","").Replace('.', decimalSeparetor), CultureInfo.CurrentCulture);
                }
                else
                {
                    LineSpace = float.Parse(altezza.Replace('.', decimalSeparetor), CultureInfo.CurrentCulture);
                    HeightMText = double.Parse(altezza.Replace('.', decimalSeparetor), CultureInfo.CurrentCulture);
                }
            }


            double Larghezza = HeightMText * stringa.Length;

            // A non-positive parsed height sends LineSpace back to the entity height, while
            // HeightMText keeps the parsed value.
            if (LineSpace <= 0) LineSpace = (float)mtext.Height;

            // This point-unit font is used only to measure the string width on ctlGraphics.
            var myFont = new Font(FontFamiglia, (float)LineSpace, FontStyle.Regular, GraphicsUnit.Point);

            Larghezza = ctlGraphics.MeasureString(stringa, myFont).Width;

            // A positive reference rectangle width replaces the measured width.
            if (mtext.RectangleWidth > 0) Larghezza = mtext.RectangleWidth;

            float spazioExtra = 1.1f;
            // Block scaling is applied after measuring, so width, height and line size all follow
            // the block's X and Y scale.
            if (isBlockEntity)
            {
                Larghezza *= BlockScale.X;
                HeightMText *= BlockScale.Y;
                LineSpace *= (float)BlockScale.Y;
            }
            // For right alignment, X moves right by 0.6 of the spare width. This only happens when
            // block scaling has shrunk Larghezza below RectangleWidth. Example: RectangleWidth 10
            // and BlockScale.X 0.6 give Larghezza 6, so X moves by 2.4.
            if (s.Alignment == StringAlignment.Far)
            {
                if (mtext.RectangleWidth - Larghezza > 0)
                {
                    PunotInserimentoReale.X += (float)(mtext.RectangleWidth - Larghezza) * 0.6f;
                }
            }

            // The rectangle height is negative, spanning HeightMText times the number of lines.
            // Its Y direction is reversed by the mirror matrix applied below.
            RectangleF rect = new RectangleF(PunotInserimentoReale.X, PunotInserimentoReale.Y, (float)Larghezza,
                -(float)HeightMText * Conta);
            var MtextGraph = new GraphicsPath();

            // The em size is 1.1 times the line size, times the style width factor when that is
            // positive. LineSpace 2 with WidthFactor 0.8 gives 1.76.
            float FontEmSize = LineSpace * spazioExtra;
            if (mtext.Style.WidthFactor > 0)
                FontEmSize *= (float)mtext.Style.WidthFactor;
            MtextGraph.AddString(stringa, FontFamiglia, fonttype,
                FontEmSize,
                rect, s);

            // The matrix maps y to -y. Matrix.Translate prepends by default, so each offset below
            // is applied before the mirror. With offset -2Y - h/5, a glyph point on the insertion
            // row Y lands at -(Y - 2Y - h/5) = Y + h/5. The whole text is thus reflected about its
            // own insertion row and raised by a fifth of the height.
            var m = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
            // The X offset shifts the text left by half its width for Center and by its full width
            // for Right. Every case has the -h/5 term; Middle cases add -h/2 and Bottom cases add
            // -h·Conta. After the mirror, each negative term raises the text, so BottomLeft puts
            // the insertion row at Y + h·Conta + h/5. Only MiddleCenter divides its Y offset by
            // Stretch.
            switch (mtext.AttachmentPoint)
            {
                case MTextAttachmentPoint.TopLeft:
                    m.Translate(0, (float)-PunotInserimentoReale.Y * 2 - (float)HeightMText / 5);
                    break;
                case MTextAttachmentPoint.TopCenter:
                    m.Translate(-(float)Larghezza / 2, (float)(-PunotInserimentoReale.Y * 2 - HeightMText / 5));
                    break;
                case MTextAttachmentPoint.TopRight:
                    m.Translate(-(float)Larghezza, (float)-PunotInserimentoReale.Y * 2 - (float)HeightMText / 5);
                    break;
                case MTextAttachmentPoint.MiddleLeft:
                    m.Translate(0,
                        -(float)(PunotInserimentoReale.Y * 2) - (float)HeightMText / 2 - (float)HeightMText / 5);
                    break;
                case MTextAttachmentPoint.MiddleCenter:
                    m.Translate(-(float)Larghezza / 2,
                        (-(float)(PunotInserimentoReale.Y * 2) - (float)HeightMText / 2 - (float)HeightMText / 5) / Stretch);
                    break;
                case MTextAttachmentPoint.MiddleRight:
                    m.Translate(-(float)Larghezza,
                        -(float)(PunotInserimentoReale.Y * 2) - (float)HeightMText / 2 - (float)HeightMText / 5);
                    break;
                case MTextAttachmentPoint.BottomLeft:
                    m.Translate(0, (float)(-PunotInserimentoReale.Y * 2 - HeightMText * Conta -
                                   HeightMText / 5));
                    break;
                case MTextAttachmentPoint.BottomCenter:
                    m.Translate(-(float)Larghezza / 2,
                        (float)(-PunotInserimentoReale.Y * 2 - HeightMText * Conta - HeightMText / 5));
                    break;
                case MTextAttachmentPoint.BottomRight:
                    m.Translate(-(float)Larghezza,
                        (float)(-PunotInserimentoReale.Y * 2 - HeightMText * Conta - HeightMText / 5));
                    break;
            }

            MtextGraph.Transform(m);

            // RotateAt takes degrees and turns about the insertion point, which is already on
            // screen when TrasformPoint is true.
            if (rotText != 0)
            {
                var mrot = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, 0, 0);
                mrot.RotateAt((float)rotText, PunotInserimentoReale);
                MtextGraph.Transform(mrot);
            }

            if (TrasformPoint)
            {
                // The GDI+ matrix is filled with M11, M21, M12, M22, so x' = M11·x + M12·y and y'
                // = M21·x + M22·y. Its offset is the origin o, and the prepended translation by -o
                // gives p' = M·(p - o) + o. The linear part of the view and normal transform is
                // therefore applied about the MText's screen origin, which stays fixed.
                if (trans != Matrix.Identity || mtext.Normal != xVector3.UnitZ)
                {

                    xVector3 originaream = _PointTransform(pMText, mtext.Normal);
                    Matrix mytrans = trans * MathHelper.ArbitraryAxis(mtext.Normal);
                    var m2 = new System.Drawing.Drawing2D.Matrix((float)mytrans.M11, (float)mytrans.M21, (float)mytrans.M12, (float)mytrans.M22,
                        (float)(originaream.X), (float)(originaream.Y));
                    m2.Translate((float)-originaream.X, (float)-originaream.Y);
                    MtextGraph.Transform(m2);
                }
            }

            try
            {
                return MtextGraph;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Draws the attribute tag, not a value, trimmed, with Position as both the insertion point
        /// and the alignment point and a width factor of 1. It builds a single path with the screen
        /// transform, so the stored extents are in transformed coordinates and no drawing-extent
        /// calls are made. The path is outlined with a zero-width pen and then filled.
        /// </summary>
        private void DrawAttributeDefinition(AttributeDefinition attributeDefinition)
        {
            if (attributeDefinition.Tag.Trim() == "") return;
            double Rotazione = attributeDefinition.Rotation;
            if (isBlockEntity)
            {
                Rotazione += BlockRotation;
            }

            GraphicsPath Path = _TextPath(attributeDefinition.Tag.Trim(), attributeDefinition.Position,
                attributeDefinition.Style, attributeDefinition.Alignment, attributeDefinition.Height, Rotazione,
                attributeDefinition.Normal, attributeDefinition.Position, 1);
            attributeDefinition.MinExtension = new xVector3(Path.GetBounds().X, Path.GetBounds().Y, 0);
            attributeDefinition.MaxExtension = new xVector3(Path.GetBounds().X + Path.GetBounds().Width,
                Path.GetBounds().Y + Path.GetBounds().Height, 0);
            Pen P = new Pen(myPen.Color, 0);
            P.Width = 0;
            ctlGraphics.DrawPath(P, Path);
            SolidBrush PP = new SolidBrush(myPen.Color);
            ctlGraphics.FillPath(PP, Path);
        }

        /// <summary>
        /// Uses the same two-pass pattern as DrawMText. The untransformed path gives Lenght and the
        /// bounds, both bound corners extend the drawing, and the transformed path is painted. The
        /// blank check at the top also guarantees that _TextPath does not return null here.
        /// </summary>
        private void DrawTextPrivate(LorveLia.Entities.Text text)
        {
            if (text.Value.Trim() == "") return;
            double Rotazione = text.Rotation;
            if (isBlockEntity)
            {
                Rotazione += BlockRotation;
            }

            GraphicsPath Path = _TextPath(text.Value.Trim(), text.Position,
                text.Style, text.Alignment, text.Height, Rotazione, text.Normal, text.AlignmentPoint,
                text.WidthFactor, false);

            text.Lenght = Path.GetBounds().Width;
            text.MinExtension = new Vector2(Path.GetBounds().X, Path.GetBounds().Y);
            text.MaxExtension = new Vector2(Path.GetBounds().X + Path.GetBounds().Width,
                Path.GetBounds().Y + Path.GetBounds().Height);

            xVector3 newP = text.MinExtension.ToVector3();

            newP.Z = text.Position.Z;
            _FindDrawingExtensionHeader(newP);
            newP = _PointTransform(newP, xVector3.UnitZ);
            _FindDrawingExtensionFromPoint(newP, false);

            newP = text.MaxExtension.ToVector3();
            newP.Z = text.Position.Z;
            _FindDrawingExtensionHeader(newP);
            newP = _PointTransform(newP, xVector3.UnitZ);
            _FindDrawingExtensionFromPoint(newP, false);

            Path = _TextPath(text.Value.Trim(), text.Position,
                text.Style, text.Alignment, text.Height, Rotazione, text.Normal, text.AlignmentPoint,
                text.WidthFactor, true);
            Pen P = new Pen(myPen.Color, 0);
            P.Width = 0.001f;
            ctlGraphics.DrawPath(P, Path);
            SolidBrush PP = new SolidBrush(myPen.Color);
            ctlGraphics.FillPath(PP, Path);
        }


        /// <summary>
        /// Builds the outline of a single-line text as a GraphicsPath, or returns null for blank
        /// text. The font size comes from the style's glyph metrics, and horizontal alignment comes
        /// from the alignment kind. A Y-mirror matrix carries a per-alignment offset plus scaling
        /// by block scale and width factor about the insertion point. Rotation and, when
        /// TrasformPoint is true, the view and normal deformation are applied last.
        /// </summary>
        private GraphicsPath _TextPath(string testo, xVector3 posizione, TextStyle stile,
            TextAlignment allineamento, double altezzaTesto, double rotazioneTesto, xVector3 normal,
            xVector3 alignmentpoint, double fattoreLarghezza, bool TrasformPoint = true)
        {
            if (string.IsNullOrWhiteSpace(testo)) return null;

            // The distance between the two points, divided by the width factor, is used only by
            // Aligned and Fit to stretch the text between them.
            double distanzaPunti = Vector3.Distance(posizione, alignmentpoint);
            if (fattoreLarghezza != 0) distanzaPunti /= fattoreLarghezza;

            string rigaTesto = testo;

            FontFamily FontFamiglia = null;

            FontFamiglia = stile.fontFamily;
            int fonttype = 0; //Standard

            if (IsUnicode(rigaTesto)) fonttype = 0;

            StringFormat s = StringFormat.GenericTypographic;

            switch (allineamento)
            {
                case TextAlignment.TopCenter:
                case TextAlignment.MiddleCenter:
                case TextAlignment.BottomCenter:
                case TextAlignment.BaselineCenter:
                case TextAlignment.Middle:
                    s.Alignment = StringAlignment.Center;
                    break;
                case TextAlignment.TopRight:
                case TextAlignment.MiddleRight:
                case TextAlignment.BottomRight:
                case TextAlignment.BaselineRight:
                    s.Alignment = StringAlignment.Far;
                    break;

                default:
                    s.Alignment = StringAlignment.Near;
                    break;
            }

            GraphicsPath path = new GraphicsPath();

            float fontHeightLines = 1;
            float fontBaseline = 0;
            // Without a glyph typeface, the metrics default to height 1 and baseline 0; the
            // baseline later becomes 1.
            if (stile.GlyphTypeface != null)
            {
                fontHeightLines = (float)stile.GlyphTypeface.Height;
                fontBaseline = (float)stile.GlyphTypeface.Baseline;
            }

            if (isBlockEntity)
            {
                altezzaTesto *= BlockScale.Y;
                fontBaseline *= (float)BlockScale.Y;
            }

            if (fontHeightLines == 0) fontHeightLines = 1;
            // rapportoFont converts font-metric units to drawing units and is used only by the Top
            // alignments. Their offset altezza - baseline·rapportoFont is the text height minus
            // the scaled baseline.
            double rapportoFont = altezzaTesto / fontHeightLines;

            if (fontBaseline == 0) fontBaseline = 1;

            // With height 2.5, typeface Height 1.2 and Baseline 0.9, this gives 2.5·1.2/0.9 ≈
            // 3.33. When a typeface is present, the block Y scale multiplies both altezza and
            // fontBaseline and cancels out here; the block scale then acts through scaleY. Without
            // a typeface the baseline is 1, so fontSize equals altezza, block scale included.
            float fontSize = (float)altezzaTesto * fontHeightLines / fontBaseline;

            if (fontSize <= 0) fontSize = 1;

            xVector3 originale = posizione;

            // Only the working copies are transformed. originale keeps the untransformed Position
            // as the pivot source for the final deformation.
            if (TrasformPoint) posizione = _PointTransform(posizione, normal);
            if (TrasformPoint) alignmentpoint = _PointTransform(alignmentpoint, normal);

            PointF puntoInserimentoReale = posizione.ToPointF();
            // TopLeft anchors the string at the alignment point; every other alignment anchors it
            // at Position.
            if (allineamento == TextAlignment.TopLeft)
            {
                puntoInserimentoReale = alignmentpoint.ToPointF();
            }
            rigaTesto = _AcadChars(rigaTesto);

            // 4 is the FontStyle.Underline bit and 8, below, is the FontStyle.Strikeout bit. Each
            // check sees only the start of the string, and Replace removes the code everywhere in
            // the string. "%%u%%oX" gets both bits, but "%%o%%uX" gets only 8 and keeps "%%uX" as
            // literal text.
            if (rigaTesto.StartsWith("%%u") || rigaTesto.StartsWith("%%U"))
            {
                fonttype += 4;
                rigaTesto = rigaTesto.Replace("%%u", "");
                rigaTesto = rigaTesto.Replace("%%U", "");
            }

            if (rigaTesto.StartsWith("%%o") || rigaTesto.StartsWith("%%O"))
            {
                fonttype += 8;
                rigaTesto = rigaTesto.Replace("%%o", "");
                rigaTesto = rigaTesto.Replace("%%O", "");
            }

            GraphicsPath Percorso = new GraphicsPath();
            // Matrix.Translate and Scale prepend, so the order of effect on a point is tx/ty, then
            // the scale about the insertion point, then the Y mirror.
            System.Drawing.Drawing2D.Matrix u = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
            float tx = 0;
            float ty = 0;
            float scaleX = 1;
            float scaleY = 1;

            if (isBlockEntity)
            {
                scaleX = (float)BlockScale.X;
                scaleY = (float)BlockScale.Y;
            }

            // The width factor always joins the horizontal scale, so text is stretched in X about
            // its insertion point even outside blocks.
            scaleX *= (float)fattoreLarghezza;

            // Each case sets ty to -2Y - k, which puts the insertion row at Y + k·scaleY after the
            // mirror. k is fontSize/1.5 for Middle kinds, about 1.01·fontSize for Baseline kinds,
            // and fontSize plus baseline/1.5 for Bottom kinds. When Position and the alignment
            // point differ, center kinds also shift by the difference. That shift is divided by
            // the scale because tx and ty are later multiplied by it. Example: X 10, alignment X 4
            // and scaleX 2 give tx = -3, which scales to a net shift of -6.
            switch (allineamento)
            {
                case TextAlignment.MiddleLeft:
                case TextAlignment.MiddleRight:
                    ty = -puntoInserimentoReale.Y * 2 -
                         fontSize / 1.5f;
                    break;
                case TextAlignment.MiddleCenter:
                    if (posizione == alignmentpoint)
                    {
                        ty = -puntoInserimentoReale.Y * 2 -
                             (float)(fontSize / 1.5);
                    }
                    else
                    {
                        ty = -(float)(puntoInserimentoReale.Y * 2 - (puntoInserimentoReale.Y - alignmentpoint.Y) / scaleY) -
                             (float)(fontSize / 1.5);
                        tx = -(float)(puntoInserimentoReale.X - alignmentpoint.X) / scaleX;
                    }

                    break;
                case TextAlignment.Middle:
                    if (posizione == alignmentpoint)
                    {
                        ty = -(float)(puntoInserimentoReale.Y * 2) -
                             (float)(fontSize / 1.5);
                    }
                    else
                    {
                        ty = -(float)(puntoInserimentoReale.Y * 2 - (puntoInserimentoReale.Y - alignmentpoint.Y) / scaleY) -
                             (float)(fontSize / 1.5);
                        tx = -(float)(puntoInserimentoReale.X - alignmentpoint.X) / scaleX;
                    }

                    break;
                case TextAlignment.TopLeft:
                    ty = -puntoInserimentoReale.Y * 2 - (float)(altezzaTesto - fontBaseline * rapportoFont);
                    break;
                case TextAlignment.TopRight:
                    ty = -puntoInserimentoReale.Y * 2 - (float)(altezzaTesto - fontBaseline * rapportoFont);
                    break;
                case TextAlignment.TopCenter:
                    if (posizione == alignmentpoint)
                    {
                        ty = -(float)puntoInserimentoReale.Y * 2 -
                             (float)(altezzaTesto - fontBaseline * rapportoFont);
                    }
                    else
                    {
                        ty = -(float)(puntoInserimentoReale.Y * 2 - (puntoInserimentoReale.Y - alignmentpoint.Y)) -
                             fontBaseline / 1.5f;
                        tx = -(float)(puntoInserimentoReale.X - alignmentpoint.X);
                    }

                    break;
                case TextAlignment.BaselineCenter:
                    if (posizione == alignmentpoint)
                    {
                        ty = -(float)puntoInserimentoReale.Y * 2 - fontSize * 1.01f;
                    }
                    else
                    {
                        ty = -(float)(puntoInserimentoReale.Y * 2 - (puntoInserimentoReale.Y - alignmentpoint.Y) / scaleY) -
                             fontSize;
                        tx = -(float)(puntoInserimentoReale.X - alignmentpoint.X) / scaleX;
                    }
                    break;
                case TextAlignment.BaselineRight:
                    // BaselineRight mirrors about the alignment point's Y while the string sits at
                    // Position. A row at Position.Y therefore lands at 2·A.Y - P.Y plus the
                    // offset.
                    ty = -(float)(alignmentpoint.Y * 2) - fontSize * 1.01f;
                    break;
                case TextAlignment.BaselineLeft:
                    ty = -puntoInserimentoReale.Y * 2 - fontSize * 1.01f;
                    break;
                case TextAlignment.BottomLeft:
                    ty = -puntoInserimentoReale.Y * 2 - fontSize - fontBaseline / 1.5f;
                    break;
                case TextAlignment.BottomRight:
                    ty = -puntoInserimentoReale.Y * 2 - fontSize - fontBaseline / 1.5f;
                    break;
                case TextAlignment.BottomCenter:
                    if (posizione == alignmentpoint)
                    {
                        ty = -puntoInserimentoReale.Y * 2 - fontSize - fontBaseline / 1.5f;
                    }
                    else
                    {
                        ty = -(float)(puntoInserimentoReale.Y * 2 - (puntoInserimentoReale.Y - alignmentpoint.Y) / scaleY) -
                             fontSize -
                             fontBaseline / 1.5f;
                        tx = -(float)(puntoInserimentoReale.X - alignmentpoint.X) / scaleX;
                    }

                    break;
                // Measures the raw testo, before code removal, at fontSize in points, then scales
                // X so the measured width times scaleX equals 1.4 times the point distance.
                // Example: distance 20 and measured width 50 multiply scaleX by 0.56.
                case TextAlignment.Aligned:
                case TextAlignment.Fit:
                    ty = -(float)(puntoInserimentoReale.Y * 2) - fontSize;
                    var textSize = ctlGraphics.MeasureString(testo, new Font(FontFamiglia, (float)fontSize));
                    scaleX *= (float)(distanzaPunti * 1.4 / textSize.Width);
                    break;
                default:
                    ty = -(float)(puntoInserimentoReale.Y * 2) - (float)(fontSize);
                    break;
            }

            // The scale is wrapped in translations so it happens about the insertion point; with
            // unit scale this is skipped.
            if (scaleX != 1.0f || scaleY != 1.0f)
            {
                u.Translate((float)puntoInserimentoReale.X, (float)-puntoInserimentoReale.Y);
                u.Scale(scaleX, scaleY);

                u.Translate((float)-puntoInserimentoReale.X, (float)puntoInserimentoReale.Y);
            }
            u.Translate(tx, ty);
            // AddString with a point origin lays the text out relative to that point, so Center
            // and Far alignment centre or right-align the text on it.
            Percorso.AddString(rigaTesto, FontFamiglia, fonttype,
                fontSize,
                puntoInserimentoReale, s);
            Percorso.Transform(u);

            // Aligned text is never rotated here, but Fit text is. Middle turns about the
            // alignment point and every other kind about the insertion point, both already on
            // screen when TrasformPoint is true.
            if (rotazioneTesto != 0 && allineamento != TextAlignment.Aligned)
            {
                System.Drawing.Drawing2D.Matrix mrot = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, 0, 0);
                if (allineamento == TextAlignment.Middle)
                {
                    mrot.RotateAt((float)rotazioneTesto, alignmentpoint.ToPointF());
                }
                else
                {
                    mrot.RotateAt((float)rotazioneTesto, puntoInserimentoReale);
                }
                Percorso.Transform(mrot);
            }

            if (TrasformPoint)
            {
                // This uses the same linear-part-about-origin deformation as in _MTextPath. The
                // pivot is always the transformed Position, even for TopLeft, which was anchored
                // at the alignment point.
                if (trans != Matrix.Identity || normal != xVector3.UnitZ)
                {
                    xVector3 originaream = originale;
                    originaream = _PointTransform(originaream, normal);
                    Matrix mytrans = trans * MathHelper.ArbitraryAxis(normal);
                    var m2 = new System.Drawing.Drawing2D.Matrix((float)mytrans.M11, (float)mytrans.M21, (float)mytrans.M12, (float)mytrans.M22,
                        (float)(originaream.X), (float)(originaream.Y));
                    m2.Translate((float)-originaream.X, (float)-originaream.Y);
                    Percorso.Transform(m2);
                }
            }

            return Percorso;
        }

        /// <summary>
        /// Encoding.ASCII writes one byte per character, while UTF-8 needs more than one for
        /// anything outside ASCII. The counts therefore differ exactly when a non-ASCII character
        /// is present; an empty string gives false.
        /// </summary>
        static bool IsUnicode(string input)
        {
            int asciiBytesCount = Encoding.ASCII.GetByteCount(input);
            int unicodeBytesCount = Encoding.UTF8.GetByteCount(input);
            return asciiBytesCount != unicodeBytesCount;
        }

        
        #endregion
        
        /// <summary>
        /// Draws an arc as a cardinal curve through evenly spaced samples from start to end angle,
        /// counter-clockwise. With a nonzero thickness it also draws a second curve raised along
        /// local Z, joining lines and, unless in wireframe mode, side faces. A radius that rounds
        /// to zero at 6 decimals draws nothing.
        /// </summary>
        private void DrawArc(Arc arc)
        {
            if (Math.Round(arc.Radius, 6) == 0) return; //no rendering
            //all rendering is in CCW
            double angoloinizio = arc.StartAngle;
            double angoloFine = arc.EndAngle;
            // Start and end both zero are read as a full circle. Any other pair of equal angles
            // draws nothing.
            if (angoloinizio == 0 && angoloFine == 0)
            {
                angoloinizio = 0;
                angoloFine = 360;
            }

            if (angoloinizio == angoloFine) return;
            // Adding 360 keeps the sweep counter-clockwise: 350 to 10 becomes 350 to 370, a
            // 20-degree arc.
            if (angoloFine < angoloinizio)
            {
                angoloFine += 360;
            }

            int NUMERO_TESSELLAZIONI = 36;

            // The sample count follows the radius relative to the visible clip width in the
            // Graphics' current units, clamped to between 3 and 36. Radius 5 with width 1000 gives
            // 5/1000·3600 = 18 samples.
            double arcInPixel = (arc.Radius / ctlGraphics.VisibleClipBounds.Width) * 360 * 10;

            NUMERO_TESSELLAZIONI = (int)arcInPixel;

            if (NUMERO_TESSELLAZIONI < 3) NUMERO_TESSELLAZIONI = 3;
            if (NUMERO_TESSELLAZIONI > 36) NUMERO_TESSELLAZIONI = 36;

            // The sweep is divided by count - 1, so the first sample falls exactly on the start
            // angle and the last on the end angle.
            var angleim = (angoloFine - angoloinizio) / (NUMERO_TESSELLAZIONI - 1);

            PointF[] punti = new PointF[NUMERO_TESSELLAZIONI];
            PointF[] punti2 = new PointF[NUMERO_TESSELLAZIONI];
            xVector3[] punti3 = new xVector3[NUMERO_TESSELLAZIONI];
            xVector3[] punti4 = new xVector3[NUMERO_TESSELLAZIONI];

            for (int t = 0; t < punti.Length; t++)
            {
                var angolais = (t * angleim + angoloinizio);

                xVector3 puntoVero =
                    new xVector3(arc.Center.X + (arc.Radius * Math.Cos(angolais * (Math.PI / 180))),
                        arc.Center.Y + (arc.Radius * Math.Sin(angolais * (Math.PI / 180))), arc.Center.Z);
                // The raw point feeds the header extent, and the transformed point feeds the
                // screen extent with the flag true.
                _FindDrawingExtensionHeader(puntoVero);
                xVector3 grr = _PointTransform(puntoVero, arc.Normal);

                punti[t].X = (float)grr.X;
                punti[t].Y = (float)grr.Y;
                punti3[t] = grr;
                _FindDrawingExtensionFromPoint(grr, true);

                if (OnHighLight || m_HighlightSquares)
                {
                    if (t == 0 || t == punti.Length - 1)
                    {
                        _AddSmallSquare((float)grr.X, (float)grr.Y, false);
                    }
                }

                if (arc.Thickness != 0)
                {
                    // The raised point is offset by the thickness along Z before the normal
                    // transform, so it extrudes along the arc's own normal.
                    xVector3 puntoVero2 = puntoVero + new xVector3(0, 0, arc.Thickness);
                    var g2 = _PointTransform(puntoVero2, arc.Normal);
                    punti2[t].X = (float)(g2.X);
                    punti2[t].Y = (float)(g2.Y);
                    punti4[t] = g2;
                    // The joining lines are drawn only outside Shaded mode. A GDI+ exception on a
                    // degenerate segment is swallowed so the rest of the arc still renders.
                    if (m_Rendering != RenderingType.Shaded)
                    {
                        //We try to avoid exception caused by strange arcs
                        try
                        {
                            ctlGraphics.DrawLine(myPen, punti[t].X, punti[t].Y, punti2[t].X,
                                punti2[t].Y);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            ctlGraphics.DrawCurve(myPen, punti);
            if (arc.Thickness != 0) ctlGraphics.DrawCurve(myPen, punti2);

            // The centre square uses the same normal transform as the samples.
            if (OnHighLight || m_HighlightSquares)
            {
                xVector3 center = _PointTransform(arc.Center, arc.Normal);
                _AddSmallSquare((float)center.X, (float)center.Y, true);
            }

            // Each side face is a quad from bottom samples t and t+1 to top samples t+1 and t, so
            // the vertices run around the face in order.
            if (arc.Thickness != 0 && m_Rendering != RenderingType.Wireframe)
            {
                for (int t = 0; t < punti.Length - 1; t++)
                {
                    DrawRenderedPolygon(punti3[t], punti3[t + 1], punti4[t + 1], punti4[t]);
                }
            }
        }
        #endregion

    }
}
