/*
 * Renders DXF entities with GDI+ for a WinForms control, and exposes the control's timing, view
 * and display settings. _DrawEntity is the hub: it drops entities that are frozen, hidden or not
 * plotted, then builds the shared myPen from lineweight, color, transparency, plot mode, highlight
 * state and linetype. It then dispatches on the entity type to a type-specific drawer.
 * DrawDimension and DrawTable look up the block their entity references and pass each of its
 * entities back through _DrawEntity with isBlockDimensionEntity set. All of these routines share
 * state through fields (the Block* transforms, BlockColor, BlockDimensionColor, trans,
 * globalNormal, myPen, ctlGraphics), so each caller saves or resets those fields around every
 * nested call. The Image property renders the whole drawing once into a cached bitmap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using LorveLia;
using LorveLia.Entities;
using LorveLia.RawBlock;
using System.ComponentModel;
using System.ComponentModel.Design;
using LorveLia.Tables;
using LorveLia.Blocks;


namespace LorveLia
{
    /// <summary>Represents a control that display DXF entities.</summary>
    [ToolboxBitmap(typeof(LorveLiaControl), "LorveLia.ico")]
    [DefaultProperty("FileName")]
    [DefaultEvent("Error")]
    public partial class LorveLiaControl : UserControl
    {
        #region Dimension
        /// <summary>
        /// Draws a dimension by drawing each entity of the block it references, found by name in
        /// the document's Blocks table. Each block entity goes through _DrawEntity with
        /// isBlockDimensionEntity set, which makes _DrawEntity use DimLineWeight for the width and
        /// BlockDimensionColor for ByBlock colors. The bounds collected while drawing are stored on
        /// the dimension at the end.
        /// </summary>
        private void DrawDimension(Dimension dimension)
        {
            // With no block nothing is drawn, and MinExtension and MaxExtension on the dimension
            // are left unchanged.
            if (dimension.Block == null)
                return;
            Block b = m_DXFdoc.Blocks[dimension.Block.Name];
            // _DrawEntity reads this value instead of each block entity's own lineweight while
            // isBlockDimensionEntity is true.
            DimLineWeight = dimension.Lineweight;

            DimensionPos = dimension.InsertionPoint;
            DimensionPos.Z = dimension.Elevation;

            // These start at opposite extremes, so the first point that updates them replaces
            // both. They are written back at the end, so if no drawn point updates them the
            // dimension receives these inverted bounds.
            MinPointIns = new Vector3(1e+20, 1e+20, 1e+20);
            MaxPointIns = new Vector3(-1e+20, -1e+20, -1e+20);

            foreach (EntityObject dimEntity in b.Entities)
            {

                // Each block entity starts with no offset and an identity transform, so no
                // position from a previous insert or dimension carries over.
                BlockPosInit = Vector3.Zero;
                BlockPos = BlockPosInit;
                BlockTransInit = Matrix.Identity;
                BlockTrans = BlockTransInit;
                isBlockDimensionEntity = true;
                // BlockNormal is reset to identity after each entity. From the second entity on,
                // this product is therefore just the arbitrary-axis matrix of the dimension
                // normal. For the first entity it also includes whatever BlockNormal held on
                // entry.
                BlockNormal *= MathHelper.ArbitraryAxis(dimension.Normal);
                BlockTrans *= BlockNormal;
                // trans is saved so that the text-only rotation applied below lasts for this one
                // entity and is put back once the entity is drawn.
                Matrix t = trans;
                // Only Text and MText get the dimension normal's arbitrary-axis matrix folded into
                // trans. Every other entity relies on BlockTrans alone.
                if (dimEntity.Type == EntityType.Text || dimEntity.Type == EntityType.MText)
                {
                    trans *= MathHelper.ArbitraryAxis(dimension.Normal);
                }

                // Only ByLayer entities receive the dimension's layer. In _DrawEntity that layer
                // changes the color only when the entity sits on layer "0".
                if (dimEntity.Color.IsByLayer)
                {
                    this._DrawEntity(dimEntity, dimension.Layer);
                }
                else
                {
                    this._DrawEntity(dimEntity);
                }
                // Everything set for this block entity is undone here, so the next block entity
                // and any later top-level entity see neutral block state.
                trans = t;
                isBlockDimensionEntity = false;
                BlockNormal = Matrix.Identity;
                BlockScale = new Vector3(1, 1, 1);
                BlockRotation = 0;
                BlockTrans = BlockTransInit;
                BlockPos = BlockPosInit;



            }

            // Grab squares are only added during a highlight pass or when continuous highlight
            // marked the entity as selected. _DrawEntity draws the pending squares after the
            // type-specific drawer returns.
            if (OnHighLight || m_HighlightSquares)
            {
                _AddSmallSquare(Convert.ToSingle(dimension.DefinitionPoint.X), Convert.ToSingle(dimension.DefinitionPoint.Y), true);
                // Only a linear dimension adds its two reference points. The casts rely on
                // DimensionType.Linear meaning the object is a LinearDimension.
                if (dimension.DimensionType == DimensionType.Linear)
                {
                    _AddSmallSquare(Convert.ToSingle(((LinearDimension)dimension).FirstReferencePoint.X), Convert.ToSingle(((LinearDimension)dimension).FirstReferencePoint.Y), true);
                    _AddSmallSquare(Convert.ToSingle(((LinearDimension)dimension).SecondReferencePoint.X), Convert.ToSingle(((LinearDimension)dimension).SecondReferencePoint.Y), true);
                }

            }

            // The extents gathered while the block entities were drawn become the dimension's
            // stored bounds.
            dimension.MinExtension = MinPointIns;
            dimension.MaxExtension = MaxPointIns;


        }
        #endregion
        #region AcadTable
        /// <summary>
        /// Draws a table by drawing each entity of the block it references, in the same way as
        /// DrawDimension. Unlike DrawDimension, it sets neither DimLineWeight nor the bound
        /// accumulators, applies no normal transform, and does not write any extents back.
        /// </summary>
        private void DrawTable(AcadTable table)
        {
            if (table.Block == null)
                return;
            Block b = m_DXFdoc.Blocks[table.Block.Name];

            // The table position is stored as given. The Z value is not replaced the way the
            // dimension elevation is.
            DimensionPos = table.Position;

            foreach (EntityObject TabelEntity in b.Entities)
            {
                // Only the Init values are set here. BlockTrans and BlockPos are copied from them
                // after each entity, so from the second entity on they are identity and zero. The
                // first entity uses whatever those fields held on entry.
                BlockPosInit = Vector3.Zero;
                BlockTransInit = Matrix.Identity;
                isBlockDimensionEntity = true;

                // ByLayer table entities receive the table's layer so that, on layer "0", they
                // take that layer's color in _DrawEntity.
                if (TabelEntity.Color.IsByLayer)
                {
                    this._DrawEntity(TabelEntity, table.Layer);
                }
                else
                {
                    this._DrawEntity(TabelEntity);
                }
                // Clearing the flag and the block fields after each entity keeps later entities
                // from inheriting the table's drawing state.
                isBlockDimensionEntity = false;
                BlockNormal = Matrix.Identity;
                BlockScale = new Vector3(1, 1, 1);
                BlockRotation = 0;
                BlockTrans = BlockTransInit;
                BlockPos = BlockPosInit;

            }

        }
        #endregion

        #region Helix
        /// <summary>Draws a Helix</summary>
        /// <param name="helix">A Helix entity</param>
        private void DrawHelix(Helix helix)
        {
            // The segment count grows with both the turns and the radius and is truncated. For
            // example, Turns 3 and Radius 2 give 48 segments. If the product is below 2,
            // Graphics.DrawLines receives fewer than two points and throws, and the catch in
            // _DrawEntity swallows the exception, so nothing is drawn.
            int numberOfSegments = (int)(helix.Turns * 8 * helix.Radius);
            PointF[] points = new PointF[numberOfSegments];

            float angle, height;
            for (int i = 0; i < numberOfSegments; i++)
            {
                // numberOfSegments / Turns is the number of segments per turn. With 48 segments
                // and 3 turns that is 16, so each step advances 22.5 degrees.
                angle = (float)(i * 2 * Math.PI / (numberOfSegments / helix.Turns));
                // When HandedNess is false the angle runs the other way, reversing the winding
                // direction.
                if (!helix.HandedNess) angle = -angle;
                // The radius factor falls linearly from 1 toward 1/n while Z stays at the base
                // point. The helix is therefore drawn as a flat spiral: at i = 24 of 48 the point
                // lies at half the radius.
                height = 1f - ((float)i / numberOfSegments);
                Vector3 v = new Vector3(helix.AxixBasePoint.X + helix.Radius * (height * Math.Cos(angle)),
                                        helix.AxixBasePoint.Y + helix.Radius * (height * Math.Sin(angle)),
                                        helix.AxixBasePoint.Z);
                // The extension header receives the point before any transform, while the drawing
                // extension below receives the fully transformed point.
                _FindDrawingExtensionHeader(v);
                // The point is first passed through _PointTransform with the helix normal, then
                // mapped from object to world coordinates about AxixVector.
                v = _PointTransform(v, helix.Normal);
                v = MathHelper.Transform(v, helix.AxixVector, CoordinateSystem.Object, CoordinateSystem.World);
                // ToPointF keeps only X and Y, so the final Z does not affect the drawn line.
                points[i] = v.ToPointF();
                _FindDrawingExtensionFromPoint(v, true);
            }
            ctlGraphics.DrawLines(myPen, points);
        }
        #endregion

        #region Ellipse
        /// <summary>Draws an ellipse</summary>
        /// <param name="ellipse">A Ellipse entity</param>
        private void DrawEllipse(Ellipse ellipse)
        {
            // The ellipse is always approximated with 36 points, whatever its size or zoom.
            int numberOfSegments = 36;

            double start = ellipse.StartAngle;
            double end = ellipse.EndAngle;

            if (start == end)
            {
                start = 0.0;
                end = 2 * Math.PI;
            }

            if (end < start)
            {
                end += 2 * Math.PI;
            }

            

            PointF[] points = new PointF[numberOfSegments];

            // PolygonalVertexes returns points in the ellipse's own plane relative to its center.
            // The loop reads exactly 36 entries from this list.
            List<Vector2> vertexes = ellipse.PolygonalVertexes(numberOfSegments);
            for (int i = 0; i < points.Length; i++)
            {
                Vector3 v;
                v = new Vector3();
                // Each vertex is mapped from object to world coordinates with the ellipse normal,
                // and the center is added after that. The center is therefore treated as already
                // being in world coordinates.
                v = MathHelper.Transform(new Vector3(vertexes[i].X, vertexes[i].Y, 0.0), ellipse.Normal, CoordinateSystem.Object, CoordinateSystem.World) + ellipse.Center;
                _FindDrawingExtensionHeader(v);
                // The normal has already been applied above, so _PointTransform is given UnitZ to
                // avoid rotating the point a second time.
                v = _PointTransform(v, Vector3.UnitZ);
                points[i].X = (float)v.X;
                points[i].Y = (float)v.Y;
                _FindDrawingExtensionFromPoint(v, false);
            }
            // A full ellipse is drawn as a closed cardinal spline through the 36 points. An
            // elliptical arc is drawn as an open spline, so both come out smoother than straight
            // segments would.
            if (ellipse.IsFullEllipse) 
            {
                ctlGraphics.DrawClosedCurve(myPen, points);
            }
            else
            {
                ctlGraphics.DrawCurve(myPen, points);
            }

            if (OnHighLight || m_HighlightSquares)
            {
                // A full ellipse gets four squares at 0, 90, 180 and 270 degrees. MajorAxis and
                // MinorAxis are halved, so they hold full lengths. For example, Major 10, Minor 4
                // and Rotation 90 place the t = 0 square at (5, 0), rotated to (0, 5) before the
                // center is added.
                if (ellipse.IsFullEllipse)
                {
                    // Add a square every 90 degrees
                    for (double t = 0; t < 2 * Math.PI; t += Math.PI / 2)
                    {
                        // Calculate coordinates relative to the ellipse's center
                        Vector3 coords = new Vector3(
                              ellipse.MajorAxis / 2 * Math.Cos(t),
                              ellipse.MinorAxis / 2 * Math.Sin(t),
                              0);

                        // Rotate coordinates by Rotation axis (In DXF, the Z axis)
                        Vector3 rcoords = MathHelper.RotateAboutAxis(coords, Vector3.UnitZ, ellipse.Rotation * (Math.PI / 180));

                        // The squares are rotated only about Z and placed by X and Y, so the
                        // ellipse normal plays no part in where they appear.
                        _AddSmallSquare(Convert.ToSingle((rcoords + ellipse.Center).X), Convert.ToSingle((rcoords + ellipse.Center).Y), false);
                    }
                }
                else
                {
                    // An elliptical arc gets squares at its two end points instead of the quadrant
                    // points.
                    _AddSmallSquare(Convert.ToSingle(ellipse.StartPoint.X), Convert.ToSingle(ellipse.StartPoint.Y), false);
                    _AddSmallSquare(Convert.ToSingle(ellipse.EndPoint.X), Convert.ToSingle(ellipse.EndPoint.Y), false);
                }
            }
            
            if (OnHighLight || m_HighlightSquares)
            {
                // The center square is added with the true flag under the same condition, for both
                // full ellipses and arcs.
                _AddSmallSquare(Convert.ToSingle(ellipse.Center.X), Convert.ToSingle(ellipse.Center.Y), true);
            }
        }
        #endregion

        #region Entities
        /// <summary>
        /// Draws one entity with the current pen state. parentLayer is the layer of a parent dimension or
        /// table, passed only for ByLayer entities. The method relies on shared fields
        /// (isBlockDimensionEntity, isBlockEntity, the Block* values, BlockColor,
        /// BlockDimensionColor, RootLayerLocked, globalNormal) that callers set, and it changes
        /// several of them itself.
        /// </summary>
        private void _DrawEntity(EntityObject entity, Layer parentLayer = null)
        {

            // These checks run before the try block: a null entity, a frozen layer, or a layer
            // that is not plotted while printing ends the call before any pen is made.
            if (entity == null)
                return;
            if (entity.Layer.IsFrozen)
                return;
            if (OnPrinting)
                if (!entity.Layer.Plot)
                    return;

            try
            {
                if (entity == null)
                    return;
                // Invisible entities are skipped even when they are nested inside a block or
                // dimension.
                if (!entity.IsVisible)
                    return;
                if (!isBlockDimensionEntity && !entity.Layer.IsVisible)
                    return; // Dimension entities inside blocks must skip this since its layer is by BLOCK and will draw nothing
                // Highlight and add-entity passes draw onto the overlay graphics instead of the
                // main surface. ctlGraphics is not switched back in this method, so the per-type
                // drawers keep drawing on the overlay.
                if (OnHighLight || OnAddEntity)
                {
                    ctlGraphics = ctlGraphicsOverlay;
                }

                #region Bypass some AutoCAD ERRORS

                // Because of the earlier return, a hidden layer reaches this point only for
                // dimension or table block entities. Those are drawn only when their color is
                // ByBlock.
                if (entity.Layer.IsVisible || entity.Color.IsByBlock)
                {

                    // These entities would give drawers nothing usable: a hatch with no boundary,
                    // or a leader or polyline with fewer than two vertices. They are dropped
                    // before a pen is created.
                    if (entity.Type == EntityType.Hatch && ((Hatch)entity).BoundaryPaths.Count == 0)
                        return;  // Discard Hatch entities without outline
                    if (entity.Type == EntityType.Leader && ((Leader)entity).Vertexes.Count < 2)
                        return;  // Discard Leader entities without sufficient vertices
                    if (entity.Type == EntityType.Polyline && ((Polyline)entity).Vertexes.Count < 2)
                        return;  // Discard Polyline entities without sufficient vertices
                    if (entity.Type == EntityType.LightWeightPolyline && ((LwPolyline)entity).Vertexes.Count < 2)
                        return;  // Discard Polyline entities without sufficient vertices


                    #endregion
                    #region DESIGNCAD Api

                    // Hatches skip lineweight handling and keep the width left by the previous
                    // call, which the end of this method resets to 0.
                    if (entity.Type != EntityType.Hatch)
                    {
                        // A width of 0 makes GDI+ draw the thinnest line the device allows. That
                        // is what results whenever lineweight display is off or no weight applies.
                        Pwidth = 0;
                        if (m_DXFdoc.DrawingVariables.LwDisplay)
                        {
                            Lineweight lw = entity.Lineweight;
                            //Lineweight set on the dimension entity overrride the block's entities.
                            //Otherwise, the block entities would take precedences over the dimension's lineweight.
                            if (isBlockDimensionEntity)
                            {
                                lw = DimLineWeight;
                            }
                            // Default and ByBlock lineweights leave the width at 0.
                            switch (lw)
                            {
                                case Lineweight.Default:
                                    break;

                                case Lineweight.ByBlock:
                                    break;

                                // A ByLayer lineweight is resolved through the entity's layer. A
                                // layer whose own lineweight is Default, ByBlock or ByLayer leaves
                                // the width at 0.
                                case Lineweight.ByLayer:

                                    switch (entity.Layer.Lineweight)
                                    {
                                        case Lineweight.Default:
                                            // Error we can't be default this is a layer property
                                            break;

                                        case Lineweight.ByBlock:
                                            // Error we can't be by block this is a layer property
                                            break;

                                        case Lineweight.ByLayer:
                                            // Error we can't be by layer this is a layer property
                                            break;

                                        default:
                                            Lineweight lt = entity.Layer.Lineweight;
                                            // The number is taken from the enum member's name
                                            // after its first character.
                                            float number = Convert.ToSingle(lt.ToString().Substring(1));
                                            if (number == 0)
                                            {
                                                Pwidth = 0;
                                            }
                                            else
                                            {
                                                if (isBlockDimensionEntity)
                                                {
                                                    // Inside dimensions the weight is taken in drawing
                                                    // units. With Millimeters, 50 becomes 0.005; with
                                                    // Inches, 50 becomes about 0.197. Any other unit
                                                    // leaves the width at 0 because the switch has no
                                                    // default case.
                                                    switch (m_DXFdoc.DrawingVariables.InsUnits)
                                                    {
                                                        case DrawingUnits.Millimeters:
                                                            Pwidth = number / 10000;
                                                            break;

                                                        case DrawingUnits.Inches:
                                                            Pwidth = number / 254;
                                                            break;

                                                        case DrawingUnits.Unitless:
                                                            Pwidth = _PixelToWorld((int)(number / 20));
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    // Outside dimensions the weight becomes a pixel
                                                    // width converted to world units, so it stays the
                                                    // same on screen at any zoom. The division is
                                                    // integer-truncated: 50 gives 2 pixels, and any
                                                    // value under 20 gives 0 pixels.
                                                    Pwidth = _PixelToWorld((int)(number / 20));

                                                }

                                            }
                                            break;

                                    }
                                    break;
                                default:

                                    // Any explicit lineweight lands here. A leading "W" is
                                    // stripped before parsing. If the remainder is not numeric,
                                    // Convert.ToSingle throws a FormatException, which the catch
                                    // at the end swallows, so the entity is not drawn.
                                    string aux = lw.ToString().Trim(); //getting lineweightType from lwEnum returns  W102 or similar
                                    float number2 = 0;
                                    if (aux.Substring(0, 1) == "W")
                                    {
                                        number2 = Convert.ToSingle(aux.Substring(1));
                                    }
                                    else
                                        number2 = Convert.ToSingle(aux);
                                    if (isBlockDimensionEntity)
                                    {
                                        switch (m_DXFdoc.DrawingVariables.InsUnits)
                                        {
                                            case DrawingUnits.Millimeters:
                                                // For dimension entities with an explicit weight in
                                                // millimeter drawings, 50 becomes 0.05 world units.
                                                Pwidth = number2 / 1000;
                                                break;

                                            case DrawingUnits.Inches:
                                                Pwidth = number2 / 254;
                                                break;

                                            case DrawingUnits.Unitless:
                                                Pwidth = _PixelToWorld((int)(number2 / 20));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        Pwidth = _PixelToWorld((int)(number2 / 20));
                                    }

                                    break;
                            }
                        }
                    }
                    #endregion
                    #region Pen type


                    // The entity's own color is the starting point. The branches below may replace
                    // it.
                    Color col = entity.Color.ToColor();

                    // When printing, a positive plot pen width replaces the computed width, and a
                    // width still at 0 becomes 0.001.
                    if (OnPrinting)
                    {
                        if (m_PlotPenWidth > 0)
                            Pwidth = m_PlotPenWidth;
                        if (Pwidth == 0)
                            Pwidth = 0.001f;
                    }


                    // ByLayer takes the layer color. The default color index maps to ForeColor,
                    // and a locked layer halves the HSV value: for example, v 0.8 becomes 0.4.
                    if (entity.Color.IsByLayer)
                    {
                        col = entity.Layer.Color.ToColor();
                        if (entity.Layer.Color.Index == AciColor.Default.Index)  //Principal escrita en negro "ByLayer"
                        {
                            col = ForeColor;
                        }

                        //Fade the color if the layer is in locked mode
                        if (entity.Layer.IsLocked)
                        {
                            double h, s, v;
                            Global.ColorToHSV(col, out h, out s, out v);
                            col = Global.ColorFromHSV(h, s, v * 0.5);
                        }
                    }
                    else
                    {
                        if (entity.Color.IsByBlock)
                        {
                            // Outside dimensions, a ByBlock entity takes the enclosing insert's
                            // color when it is inside a block, and its own layer's color
                            // otherwise.
                            if (!isBlockDimensionEntity)
                            {

                                if (isBlockEntity)
                                {
                                    col = BlockColor;
                                }
                                else
                                {
                                    col = entity.Layer.Color.ToColor();
                                }
                            }
                            else
                            {
                                if (isBlockEntity)
                                {
                                    col = BlockColor;
                                }
                                else
                                {
                                    col = BlockDimensionColor;
                                }

                                // Whatever the branch above chose, dimension-block ByBlock
                                // entities finish with BlockDimensionColor. That value is set just
                                // before DrawDimension, DrawTable or DrawLeader is called.
                                col = BlockDimensionColor;
                            }
                        }
                        else
                        {
                            // With an explicit color, dimension-block entities keep the color from
                            // the first assignment and are faded only when their layer is locked.
                            // Other entities take their ACI color unchanged.
                            if (!isBlockDimensionEntity)
                            {
                                col = entity.Color.ToColor();
                            }
                            else
                            {
                                //Fade the color if the layer is in locked mode
                                if (entity.Layer.IsLocked)
                                {
                                    double h, s, v;
                                    Global.ColorToHSV(col, out h, out s, out v);
                                    col = Global.ColorFromHSV(h, s, v * 0.5);
                                }
                            }
                        }
                    }


                    // The default color index overrides everything chosen above: ForeColor on
                    // screen, black on paper.
                    if (entity.Color.Index == AciColor.Default.Index)
                    {
                        if (!OnPrinting)
                        {
                            col = ForeColor;
                        }
                        else
                        {
                            col = Color.Black;
                        }
                    }

                    // parentLayer is only passed for ByLayer entities inside dimensions and
                    // tables. Those on layer "0" take the parent's layer color instead of their
                    // own, and the locked-layer fade is not applied to it.
                    if (parentLayer != null)
                    {
                        if (entity.Layer.Name == "0")
                        {
                            col = parentLayer.Color.ToColor();
                            if (parentLayer.Color.Index == AciColor.Default.Index)  //Principal escrita en negro "ByLayer"
                            {
                                col = ForeColor;
                            }
                        }
                    }

                    // Transparency from 0 to 100 becomes alpha as (100 − t) / 100 × 255. For
                    // example, 30 gives 178 after truncation. A layer value of 100 is rewritten to
                    // 0 on the layer object itself, so later entities on that layer see it as
                    // opaque too.
                    if (entity.Transparency.Value >= 0 && !OnPrinting)
                    {
                        if (entity.Layer.Transparency.Value == 100) entity.Layer.Transparency.Value = 0;
                        col = Color.FromArgb(
                                (Int32)(((double)(100 - entity.Transparency.Value) / 100) * 255),
                                col.R, 
                                col.G,
                                col.B);
                    }
                    // An entity with no transparency of its own (value −1, ByLayer or ByBlock)
                    // uses its layer's transparency with the same formula. Printing skips both
                    // steps, so plotted colors stay opaque.
                    if ((entity.Transparency.Value == -1 ||
                        entity.Transparency.IsByLayer || entity.Transparency.IsByBlock) && !OnPrinting)
                    {
                        if (entity.Layer.Transparency.Value >= 0)
                        {
                            if (entity.Layer.Transparency.Value == 100) entity.Layer.Transparency.Value = 0;
                            col = Color.FromArgb(
                                (Int32)(((double)(100 - entity.Layer.Transparency.Value) / 100) * 255),
                                col.R,
                                col.G,
                                col.B);
                        }
                    }

                    // Plot rendering replaces the color last. Monochrome prints everything black.
                    // The other modes turn white black so it stays visible on paper; GrayScale
                    // converts every other color to gray.
                    if (OnPrinting)
                    {
                        switch (m_PlotRendering)
                        {

                            case PlotRenderingType.Monochrome:

                                col = Color.Black;
                                break;

                            case PlotRenderingType.GrayScale:
                                // Color.Name is "White" for named colors and the hex text
                                // "ffffffff" for colors built from ARGB. Comparing both in lower
                                // case catches white whichever way it was built.
                                if (col.Name.ToLower() == "ffffffff" || col.Name.ToLower() == "white")
                                {
                                    col = Color.Black;
                                }
                                else
                                {
                                    col = _GetGrayValue(col);
                                }
                                break;

                            case PlotRenderingType.Color:
                                if (col.Name.ToLower() == "ffffffff" || col.Name.ToLower() == "white")
                                {
                                    col = Color.Black;
                                }
                                break;
                        }

                    }

                    // Selected entities in continuous mode are drawn in the highlight color and
                    // also get grab squares. The square flag is cleared again at the end of this
                    // call.
                    if (m_ContinuousHighlight)
                    {
                        if (m_DXFdoc.SelectedEntities.Contains(entity))
                        {
                            col = m_HighlightColor;
                            m_HighlightSquares = true;
                        }
                    }

                    // A highlight pass, or a hover highlight when enabled, overrides every earlier
                    // color choice.
                    if (OnHighLight)
                    {
                        col = m_HighlightColor;
                    }

                    if (EnanceEntity && m_HighlightEntityOnHover)
                    {
                        col = m_HighlightColor;
                    }

                    // RootLayerLocked is set by a top-level insert on a locked layer. Because this
                    // fade runs after the highlight overrides, highlighted entities in such a
                    // block are faded too.
                    if (RootLayerLocked)
                    {
                        //Fade the color if the layer is in locked mode
                        double h, s, v;
                        Global.ColorToHSV(col, out h, out s, out v);
                        col = Global.ColorFromHSV(h, s, v * 0.5);
                    }



                    // A fresh pen is made for each entity and stored in the shared myPen field,
                    // which the drawers use, and it is disposed after drawing. Round joins and
                    // caps keep thick lines from showing notches at corners and ends.
                    myPen = new Pen(col, Pwidth);
                    myPen.Width = Pwidth;
                    myPen.Alignment = PenAlignment.Center;
                    myPen.LineJoin = LineJoin.Round;
                    myPen.EndCap = LineCap.Round;
                    myPen.StartCap = LineCap.Round;

                    #endregion
                    #region Line type

                    if (entity.Type != EntityType.Hatch)
                    {
                        // The entity's own linetype is used unless it is named "ByLayer", in which
                        // case the layer's linetype supplies the dash segments.
                        if (entity.Linetype.Name != "ByLayer")
                        {
                            if (entity.Linetype.Segments.Count > 0)
                            {
                                myPen.DashStyle = DashStyle.Custom;
                                // if a linetype scale is defined in the entity itself it is the one to use
                                double linetypeScale = entity.LinetypeScale;
                                // Here the scale starts as the entity's LinetypeScale and is
                                // replaced by the linetype's own Scale when that is positive.
                                if (entity.Linetype.Scale > 0.0)
                                    linetypeScale = entity.Linetype.Scale;
                                myPen.DashPattern = DashSegments(entity.Linetype.Segments, linetypeScale);
                                // A pattern with a single element is drawn as a continuous line
                                // instead of as a custom dash.
                                if (myPen.DashPattern.Count() == 1)
                                    myPen.DashStyle = DashStyle.Solid;
                            }
                        }
                        else
                        {
                            if (entity.Layer.Linetype.Segments.Count > 0)
                            {
                                myPen.DashStyle = DashStyle.Custom;
                                // set the line type scale
                                double linetypeScale = entity.Layer.Linetype.Scale;
                                if (entity.Linetype.Scale > 0.0)
                                    linetypeScale = entity.Linetype.Scale;
                                if (entity.LinetypeScale > 0.0)
                                    linetypeScale *= entity.LinetypeScale;
                                myPen.DashPattern = DashSegments(entity.Layer.Linetype.Segments, linetypeScale);
                                if (myPen.DashPattern.Count() == 1)
                                    myPen.DashStyle = DashStyle.Solid;
                            }
                        }
                    }

                    #endregion
                    #region Entity types
                    // Each entity type goes to its own drawer, which draws with myPen on
                    // ctlGraphics. Types not listed draw nothing but still reach the pen disposal
                    // below.
                    switch (entity.Type)
                    {
                        case EntityType.AcadProxyEntity:
                            this.DrawAcadProxyEntitye((AcadProxyEntity)entity);
                            break;
                        case EntityType.Arc:
                            // For arcs, circles, polylines and multilines, globalNormal holds the
                            // entity's normal during the draw and is put back afterwards, so the
                            // caller's value survives nested calls.
                            Vector3 oldNormal = globalNormal;
                            globalNormal = entity.Normal;
                            this.DrawArc((Arc)entity);
                            globalNormal = oldNormal;
                            break;
                        // Attributes are not drawn through this path.
                        case EntityType.Attribute:
                            break;
                        case EntityType.AttributeDefinition:
                            this.DrawAttributeDefinition((AttributeDefinition)entity);
                            break;
                        case EntityType.Circle:
                            Vector3 oldNormal2 = globalNormal;
                            globalNormal = entity.Normal;
                            this.DrawCircle((Circle)entity);
                            globalNormal = oldNormal2;
                            break;
                        case EntityType.Dimension:

                            // The dimension's color, faded when it comes from a locked layer,
                            // becomes the color that ByBlock entities inside its block use.
                            if (!entity.Color.IsByLayer)
                            {
                                BlockDimensionColor = entity.Color.ToColor();
                            }
                            else
                            {
                                BlockDimensionColor = entity.Layer.Color.ToColor();
                                //Fades the color if the layer is locked
                                if (entity.Layer.IsLocked)
                                {
                                    double h, s, v;
                                    Global.ColorToHSV(BlockDimensionColor, out h, out s, out v);
                                    BlockDimensionColor = Global.ColorFromHSV(h, s, v * 0.5);
                                }
                            }

                            this.DrawDimension((Dimension)entity);
                            break;
                        case EntityType.AcadTable:

                            // Tables set the ByBlock color for their block entities the same way
                            // dimensions do.
                            if (!entity.Color.IsByLayer)
                            {
                                BlockDimensionColor = entity.Color.ToColor();
                            }
                            else
                            {
                                BlockDimensionColor = entity.Layer.Color.ToColor();
                                //Fades the color if the layer is locked
                                if (entity.Layer.IsLocked)
                                {
                                    double h, s, v;
                                    Global.ColorToHSV(BlockDimensionColor, out h, out s, out v);
                                    BlockDimensionColor = Global.ColorFromHSV(h, s, v * 0.5);
                                }
                            }

                            this.DrawTable((AcadTable)entity);
                            break;
                        case EntityType.Helix:
                            this.DrawHelix((Helix)entity);
                            break;
                        case EntityType.Ellipse:
                            this.DrawEllipse((Ellipse)entity);
                            break;
                        case EntityType.Face3D:
                            this.DrawFace3D((Face3D)entity);
                            break;
                        case EntityType.Hatch:
                            this.DrawHatch((Hatch)entity);
                            break;
                        case EntityType.Image:
                            this.DrawImage((LorveLia.Entities.Image)entity);
                            break;
                        case EntityType.Ole2Frame:
                            this.DrawOle2Frame((Ole2Frame)entity);
                            break;
                        case EntityType.Insert:
                            // An insert without a block draws nothing, but the pen is still
                            // disposed and the flags are reset below.
                            if (((Insert)entity).Block == null)
                            {
                                break;
                            }

                            // BlockColor is the color that ByBlock entities inside this insert's
                            // block take.
                            if (!entity.Color.IsByLayer)
                            {
                                BlockColor = entity.Color.ToColor();
                            }
                            else
                            {
                                BlockColor = entity.Layer.Color.ToColor();
                                //Fades the color if the layer is locked
                                if (entity.Layer.IsLocked)
                                {
                                    double h, s, v;
                                    Global.ColorToHSV(BlockColor, out h, out s, out v);
                                    BlockColor = Global.ColorFromHSV(h, s, v * 0.5);
                                }
                            }

                            // Only a top-level insert resets the transform and stores the Init
                            // values. Inserts nested in a block or dimension restart from those
                            // stored values, and the parent's values are put back after it.
                            bool nestedInsert = isBlockEntity || isBlockDimensionEntity;
                            // The parent block state is saved before a nested insert overwrites
                            // it, and restored after it is drawn.
                            Vector3 parentPos = BlockPos, parentScale = BlockScale;
                            Matrix parentTrans = BlockTrans;
                            if (!isBlockEntity && !isBlockDimensionEntity)
                            {
                                BlockPos = Vector3.Zero;
                                BlockTrans = Matrix.Identity;
                                BlockRotation = 0;
                                BlockScale = new Vector3(1, 1, 1);

                                // The Init values record the top-level insert's placement. The
                                // position is corrected so that the block origin lands on the
                                // insertion point. For example, position (10, 0, 0), origin (1, 0,
                                // 0) and a transform scaling by 2 give (10 − 2, 0, 0) = (8, 0, 0).
                                BlockRotationInit = ((Insert)entity).Rotation;
                                BlockScaleInit = ((Insert)entity).Scale;
                                BlockTransInit = GetTransformation(m_DXFdoc.Blocks[((Insert)entity).Block.Name], (Insert)entity);
                                BlockPosInit = ((Insert)entity).Position - BlockTransInit * m_DXFdoc.Blocks[((Insert)entity).Block.Name].Origin;

                                // RootLayerLocked is recomputed for each top-level insert, so a
                                // lock state from a previous block does not carry over.
                                RootLayerLocked = false;
                                if (!((Insert)entity).Color.IsByLayer)
                                {
                                    RootBlockColor = ((Insert)entity).Color;
                                }
                                else
                                {
                                    RootBlockColor = ((Insert)entity).Layer.Color;
                                    //Fades the color if the layer is locked
                                    if (entity.Layer.IsLocked)
                                    {
                                        RootLayerLocked = true;
                                    }
                                }
                            }
                            else
                            {
                                // A nested insert restarts from the top-level insert's stored
                                // placement instead of from the parent's current values.
                                BlockPos = BlockPosInit;
                                BlockTrans = BlockTransInit;
                                BlockScale = BlockScaleInit;
                            }

                            this.DrawInsert((Insert)entity);
                            if (nestedInsert)
                            {
                                BlockPos = parentPos;
                                BlockTrans = parentTrans;
                                BlockScale = parentScale;
                            }

                            // The stored Init scale is reset to unit scale after each insert,
                            // whether nested or not.
                            BlockScaleInit = new Vector3(1, 1, 1);
                            break;
                        case EntityType.Leader:

                            //Dim leaders are always referred to dims.
                            if (!entity.Color.IsByLayer)
                            {
                                BlockDimensionColor = entity.Color.ToColor();
                            }
                            else
                            {
                                BlockDimensionColor = entity.Layer.Color.ToColor();
                                //Fades the color if the layer is locked
                                if (entity.Layer.IsLocked)
                                {
                                    double h, s, v;
                                    Global.ColorToHSV(BlockDimensionColor, out h, out s, out v);
                                    BlockDimensionColor = Global.ColorFromHSV(h, s, v * 0.5);
                                }
                            }
                            if (OnHighLight)
                            {
                                BlockDimensionColor = m_HighlightColor;
                            }

                            this.DrawLeader((Leader)entity);
                            break;
                        case EntityType.LightWeightPolyline:
                            Vector3 oldNormal7 = globalNormal;
                            globalNormal = entity.Normal;
                            this.DrawLightWeightPolyline((LwPolyline)entity);
                            globalNormal = oldNormal7;
                            break;
                        case EntityType.Line:
                            this.DrawLine((Line)entity);
                            break;
                        case EntityType.Mesh:
                            this.DrawMesh((Mesh)entity);
                            break;
                        case EntityType.MLine:
                            Vector3 oldNormal9 = globalNormal;
                            globalNormal = entity.Normal;
                            this.DrawMLine((MLine)entity);
                            globalNormal = oldNormal9;
                            break;
                        case EntityType.MText:
                            this.DrawMText((MText)entity);
                            break;
                        case EntityType.Point:
                            this.DrawPoint((LorveLia.Entities.Point)entity);
                            break;
                        case EntityType.PolyfaceMesh:
                            this.DrawPolyfaceMesh((PolyfaceMesh)entity);
                            break;
                        case EntityType.Polyline:
                            Vector3 oldNormal11 = globalNormal;
                            globalNormal = entity.Normal;
                            this.DrawPolyline((Polyline)entity);
                            globalNormal = oldNormal11;
                            break;
                        case EntityType.Ray:
                            this.DrawRay((Ray)entity);
                            break;
                        case EntityType.Region:
                            this.DrawRegion((LorveLia.Entities.Region)entity);
                            break;
                        case EntityType.Body:
                            this.DrawBody((Body)entity);
                            break;
                        case EntityType.Surface:
                            this.DrawSurface((Surface)entity);
                            break;
                        case EntityType.Solid3D:
                            this.DrawSolid3D((Solid3D)entity);
                            break;
                        case EntityType.Solid:
                            this.DrawSolid((Solid)entity);
                            break;
                        case EntityType.Spline:
                            this.DrawSpline((Spline)entity);
                            break;
                        case EntityType.Text:
                            this.DrawTextPrivate((Text)entity);
                            break;
                        case EntityType.Tolerance:
                            this.DrawTolerance((Tolerance)entity);
                            break;
                        case EntityType.Trace:
                            this.DrawTrace((Trace)entity);
                            break;
                        case EntityType.Underlay:
                            this.DrawUnderlay((Underlay)entity);
                            break;
                        case EntityType.Viewport:
                            this.DrawViewport((Viewport)entity);
                            break;
                        case EntityType.Wipeout:
                            this.DrawWipeout((Wipeout)entity);
                            break;
                        case EntityType.XLine:
                            this.DrawXLine((XLine)entity);
                            break;

                    }
                    #endregion

                    #region Highligh Squares
                    // After drawing, the width is reset and the pen released, so the next entity
                    // starts clean.
                    Pwidth = 0.0f;
                    myPen.Dispose();
                    // Squares collected by the drawer are drawn here: plain squares first, then
                    // highlighted ones on top.
                    if (OnHighLight || m_HighlightSquares)
                    {
                        if (Squares.Count > 0) _DrawSmallSquares(false);
                        if (SquaresHighLight.Count > 0) _DrawSmallSquares(true);
                        xt = 0;
                        yt = 0;
                    }
                    // The square flag is cleared, so continuous highlight must set it again for
                    // each selected entity.
                    m_HighlightSquares = false;
                    m_LastWCSpoint = Vector2.NaN;
                    #endregion
                }
            }
            catch
            {
                // Any exception in the try block ends drawing of this entity without being
                // rethrown. Steps after the failing one, such as the square drawing and flag
                // resets, are skipped for it.
                ; // Some weird error while drawing some unknown entity.. skips it
            }
        }
        #endregion
        #region Public properties

        #region Read Only

        /// <summary>Gets/sets the DXF Distribution Code</summary>
        [Browsable(false)]
        public string DistributionCode
        {
            get { return m_DistributionCode; }
            set { m_DistributionCode = value; }
        }

        /// <summary>Gets the total time spent to draw the current DXF.</summary>
        [Browsable(false)]
        public TimeSpan DrawTime
        {
            get
            {
                return m_DrawTime;
            }
        }

        /// <summary>Gets the total time spent to plot the current DXF.</summary>
        [Browsable(false)]
        public TimeSpan PlotTime
        {
            get
            {
                return m_PlotTime;
            }
        }

        /// <summary>Gets the total time spent to read the current DXF.</summary>
        [Browsable(false)]
        public TimeSpan ReadTime
        {
            get
            {
                return m_ReadTime;
            }
        }

        /// <summary>Gets the total time spent to write the current DXF.</summary>
        [Browsable(false)]
        public TimeSpan WriteTime
        {
            get
            {
                return m_WriteTime;
            }
        }

        /// <summary>Gets the lower left corner of the area visible in the current view</summary>
        [Browsable(false)]
        public Vector2 LowerLeftCorner
        {
            get
            {
                return m_LowerLeftCorner;
            }
        }

        /// <summary>Gets the upper right corner of the area visible in the current view</summary>
        [Browsable(false)]
        public Vector2 UpperRightCorner
        {
            get
            {
                return m_UpperRightCorner;
            }
        }

        /// <summary>
        /// Gets/sets continuous mode.
        /// </summary>
        [Browsable(false)]
        public bool ContinuousHighlight
        {
            // Read by _DrawEntity, which draws document-selected entities in the highlight color
            // and adds their grab squares while this is true.
            get { return m_ContinuousHighlight; }
            set { m_ContinuousHighlight = value; }
        }

        /// <summary>Gets/sets the display of unconnected points.</summary>
        [Browsable(false)]
        [Description("Gets/sets the display of unconnected points.")]
        [Category("Appearance")]
        public bool HighlightNotContinuous
        {
            get { return m_HighlightNotContinuous; }
            set { m_HighlightNotContinuous = value; }

        }

        /// <summary>Gets/sets the display of grab points.</summary>
        [Browsable(false)]
        [Description("Gets/sets the display of grab points.")]
        [Category("Appearance")]
        public bool HighlightGrabPoints
        {
            get { return m_HighlightGrabPoints; }
            set { m_HighlightGrabPoints = value; }

        }

        /// <summary>Gets/sets the object osnap type mode.</summary>
        [Browsable(false)]
        [DefaultValue(ObjectOsnapTypeFlags.None)]
        [Description("Gets/sets the object osnap type mode.")]
        [Category("Behavior")]
        public ObjectOsnapTypeFlags ObjectOsnapMode
        {
            get { return m_ObjectOsnapMode; }
            set { m_ObjectOsnapMode = value; }

        }

        /// <summary>Returns the current version of the control.</summary>
        [Description("Returns the current version of the control.")]
        [Category("Info")]
        public string Version
        {
            get { return m_Version; }
        }

        /// <summary>Gets the Image just like PictureBox control's public property should do.</summary>
        [Browsable(false)]
        public Bitmap Image
        {
            // The drawing is rendered once into a bitmap the size of the control, then cached and
            // returned on every later get while m_Image stays set. It returns null while no
            // document is loaded.
            get
            {
                if (m_Image == null)  //Load the zoomed Image
                {
                    if (m_DXFdoc != null)
                    {
                        // ctlGraphics is redirected to the bitmap, so every drawing routine called
                        // below paints into it. It is not switched back after the image is built.
                        myBitmap = new Bitmap(Width, Height);
                        ctlGraphics = Graphics.FromImage(myBitmap);
                        ctlGraphics.Clear(BackColor);
                        // The order matters: graphics setup first, then background images, then
                        // the DXF entities, then the other drawings on top.
                        this.InitGraphics();
                        this.DrawNoDXFImages();
                        this.DrawDXF();
                        this.DrawNoDXF();
                        m_Image = myBitmap;
                    }
                }
                return m_Image;
            }
        }
        #endregion
        /// <summary>Returns/sets the grid display mode.</summary>
        [DefaultValue(GridDisplayType.Normal)]
        [Description("Returns/sets the grid display mode.")]
        [Category("Appearance")]
        public GridDisplayType GridDisplay
        {
            get { return m_GridDisplay; }
            set { m_GridDisplay = value; }
        }

        /// <summary>Returns/sets whether the control will display the grid. </summary>
        [DefaultValue(false)]
        [Description("Returns/sets whether the control will display the grid. ")]
        [Category("Appearance")]
        public bool ShowGrid
        {
            get { return m_ShowGrid; }
            set
            {
                m_ShowGrid = value;
                // The setting is also written to the document's "*Active" viewport when a document
                // is loaded. Unlike ShowGridRuler, this does not repaint.
                if (m_DXFdoc != null)
                    m_DXFdoc.VPorts["*Active"].ShowGrid = m_ShowGrid;
            }
        }

        /// <summary>Gets/sets the displaying of grid ruler.</summary>
        [Description("Gets/sets the displaying of grid ruler.")]
        [Category("Appearance")]
        public bool ShowGridRuler
        {
            get { return m_ShowGridRuler; }
            set
            {
                m_ShowGridRuler = value;
                // Refresh invalidates the control and repaints it at once, so the ruler change
                // shows immediately.
                this.Refresh();
            }
        }

        /// <summary>Gets/sets if the entity is highlighted on cursor hover.</summary>
        [DefaultValue(false)]
        [Description("Gets/sets if the entity is highlighted on cursor hover.")]
        [Category("Appearance")]
        public bool HighlightEntityOnHover
        {
            get { return m_HighlightEntityOnHover; }
            set
            {
                // Takes effect only together with EnanceEntity: _DrawEntity uses the highlight
                // color when both are true.
                m_HighlightEntityOnHover = value;
            }
        }

        /// <summary>Returns the current point in world coordinates</summary>
        [Browsable(false)]
        [Description("Returns the current point in world coordinates.")]
        [Category("Focus")]
        public Vector2 CurrentWCSpoint
        {
            get { return m_CurrentWCSpoint; }
        }

        #endregion

        
    }
}
