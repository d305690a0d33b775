/*
 * Draws point, circle and block-insert entities onto the control's shared ctlGraphics surface, and
 * builds the matrix that places a block's contents inside an insert. Each drawing routine maps
 * world coordinates to screen coordinates through _PointTransform. For most vertices it also hands
 * the untransformed point to _FindDrawingExtensionHeader and the transformed point to
 * _FindDrawingExtensionFromPoint, so drawing and extent tracking happen in one pass. DrawPoint
 * picks its marker from the document-wide PdMode header variable. DrawInsert pushes an insert's
 * placement onto the shared Block* fields, draws each block entity through _DrawEntity, then
 * restores those fields, using GetTransformation for rotation, scale and unit factor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using LorveLia.Entities;
using LorveLia.Collections;
using LorveLia.Tables;
using LorveLia.Header;
using LorveLia.Blocks;
using LorveLia.Objects;
using System.Windows.Forms;
using System.Management;

namespace LorveLia
{
	public partial class LorveLiaControl
	{

        /// <summary>
        /// Draws one point entity as the marker chosen by PdMode, so every point in the document
        /// gets the same shape. pointsize is added to coordinates before _PointTransform, so it is
        /// measured in drawing units. psize is used after the transform as the side of the filled
        /// dot rectangle. The brush takes myPen's current colour, so dots match the outlines.
        /// </summary>
        private void DrawPoint(Entities.Point point)
        {
            // An Empty mode returns before any extent call, so the point adds nothing to the
            // tracked extents.
            if (m_DXFdoc.DrawingVariables.PdMode == PointShape.Empty) return;
            SolidBrush brush = new SolidBrush(myPen.Color);
            Vector3 pos;
            Vector3 pos2;
            Vector3 pos3;
            Vector3 pos4;
            Vector3 pos5;
            PointF[] list;
            double ang;

            // A PdMode value that matches none of the cases below falls through the switch and
            // draws nothing.
            switch (m_DXFdoc.DrawingVariables.PdMode)
            {
                case PointShape.Dot:
                    pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                    // Every branch keeps this pairing: the header call gets the world position
                    // before transforming, and the FromPoint call gets the screen position after
                    // it.
                    _FindDrawingExtensionHeader(pos);
                    pos = _PointTransform(pos, Vector3.UnitZ);
                    // The dot's top-left corner, not its centre, sits on the transformed position.
                    ctlGraphics.FillRectangle(brush, (float)pos.X, (float)pos.Y,psize,psize);
                    _FindDrawingExtensionFromPoint(pos, false);
                    break;
                    //####Cross##########
                case PointShape.Cross:
                    pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                    // The cross draws two diagonals through the corners of a square of side
                    // pointsize centred on the point. With pointsize 4 they run from (x-2,y-2) to
                    // (x+2,y+2) and from (x-2,y+2) to (x+2,y-2).
                    pos2 = new Vector3(pos.X - pointsize / 2, pos.Y - pointsize / 2, pos.Z);
                    pos3 = new Vector3(pos.X + pointsize / 2, pos.Y + pointsize / 2, pos.Z);
                    pos4 = new Vector3(pos.X - pointsize / 2, pos.Y + pointsize / 2, pos.Z);
                    pos5 = new Vector3(pos.X + pointsize / 2, pos.Y - pointsize / 2, pos.Z);

                    _FindDrawingExtensionHeader(pos2);
                    _FindDrawingExtensionHeader(pos3);
                    _FindDrawingExtensionHeader(pos4);
                    _FindDrawingExtensionHeader(pos5);

                    pos2 = _PointTransform(pos2, Vector3.UnitZ);
                    pos3 = _PointTransform(pos3, Vector3.UnitZ);
                    pos4 = _PointTransform(pos4, Vector3.UnitZ);
                    pos5 = _PointTransform(pos5, Vector3.UnitZ);
                    _FindDrawingExtensionFromPoint(pos2, false);
                    _FindDrawingExtensionFromPoint(pos3, false);
                    _FindDrawingExtensionFromPoint(pos4, false);
                    _FindDrawingExtensionFromPoint(pos5, false);

                    ctlGraphics.DrawLine(myPen,(float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                    ctlGraphics.DrawLine(myPen, (float)pos4.X, (float)pos4.Y, (float)pos5.X, (float)pos5.Y);

                    break;
                case PointShape.Line:
                    // A single stroke starts at the point and runs half of pointsize towards +Y in
                    // drawing coordinates, so it is not centred on the point.
                    pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                    pos2 = pos;
                    pos3 = new Vector3(pos.X, pos.Y + pointsize / 2, pos.Z);
                    _FindDrawingExtensionHeader(pos2);
                    _FindDrawingExtensionHeader(pos3);
                    pos2 = _PointTransform(pos2, Vector3.UnitZ);
                    pos3 = _PointTransform(pos3, Vector3.UnitZ);
                    _FindDrawingExtensionFromPoint(pos2, false);
                    _FindDrawingExtensionFromPoint(pos3, false);

                    ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);

                    break;

                    //####CircleDot-CircleEmpty-CirclePlus-CircleCross-CircleLine######
                case PointShape.CircleDot:
                case PointShape.CircleEmpty:
                case PointShape.CirclePlus:
                case PointShape.CircleCross:
                case PointShape.CircleLine:
                    // Eight vertices at 45° steps (360 / 8) lie on a circle of radius pointsize
                    // around the point. Each one is reported to extent tracking before it goes
                    // into the curve.
                    list = new PointF[8];
                    ang = 360 / list.Length;
                    for (int i = 0; i < list.Length; i++)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        // The angle ang * i is in degrees and is converted to radians for Math.Cos
                        // and Math.Sin; for i = 2 that is 90°, the vertex straight above the
                        // point.
                        Vector3 pos1 = new Vector3(pos.X + pointsize * Math.Cos(ang * i * MathHelper.PI / 180), pos.Y + pointsize * Math.Sin(ang * i * MathHelper.PI / 180), pos.Z);
                        _FindDrawingExtensionHeader(pos1);
                        pos1 = _PointTransform(pos1, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos1, false);
                        list[i] = pos1.ToPointF();
                    }
                    // DrawClosedCurve draws a closed cardinal spline through all eight points, so
                    // the octagon of vertices is rendered as a rounded outline.
                    ctlGraphics.DrawClosedCurve(myPen, list);

                    // Each mode of this group adds its own inner mark on top of the shared circle.
                    // CircleEmpty matches none of these tests and keeps the bare circle.
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.CircleDot)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        _FindDrawingExtensionHeader(pos);
                        pos = _PointTransform(pos, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos, false);
                        ctlGraphics.FillRectangle(brush, (float)pos.X, (float)pos.Y, psize, psize);
                    }
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.CirclePlus)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        // The plus arms run a full pointsize each way from the centre, so they
                        // reach the circle. The cross below keeps the half-size diagonals of the
                        // plain Cross mode.
                        pos2 = new Vector3(pos.X, pos.Y - pointsize, pos.Z);
                        pos3 = new Vector3(pos.X, pos.Y + pointsize, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);

                        pos2 = new Vector3(pos.X - pointsize, pos.Y, pos.Z);
                        pos3 = new Vector3(pos.X + pointsize, pos.Y, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                    }
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.CircleCross)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos2 = new Vector3(pos.X - pointsize / 2, pos.Y - pointsize / 2, pos.Z);
                        pos3 = new Vector3(pos.X + pointsize / 2, pos.Y + pointsize / 2, pos.Z);
                        pos4 = new Vector3(pos.X - pointsize / 2, pos.Y + pointsize / 2, pos.Z);
                        pos5 = new Vector3(pos.X + pointsize / 2, pos.Y - pointsize / 2, pos.Z);

                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        _FindDrawingExtensionHeader(pos4);
                        _FindDrawingExtensionHeader(pos5);

                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        pos4 = _PointTransform(pos4, Vector3.UnitZ);
                        pos5 = _PointTransform(pos5, Vector3.UnitZ);

                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        _FindDrawingExtensionFromPoint(pos4, false);
                        _FindDrawingExtensionFromPoint(pos5, false);

                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                        ctlGraphics.DrawLine(myPen, (float)pos4.X, (float)pos4.Y, (float)pos5.X, (float)pos5.Y);

                    }
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.CircleLine)
                    {
                        // Unlike the plain Line mode, this stroke runs a full pointsize upward,
                        // from the centre to the top of the circle.
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos2 = pos;
                        pos3 = new Vector3(pos.X, pos.Y + pointsize, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                    }
                    break;

                    //####SquareDot-SquareEmpty-SquarePlus-SquareCross-SquareLine######
                case PointShape.SquareDot:
                case PointShape.SquareEmpty:
                case PointShape.SquarePlus:
                case PointShape.SquareCross:
                case PointShape.SquareLine:
                    pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);  
                      
                    // The square's corners sit at ±pointsize from the point, giving a side of
                    // twice pointsize. That encloses the circle of radius pointsize used by the
                    // circle modes. The four edges are drawn as separate lines in the order pos2,
                    // pos3, pos4, pos5 and back to pos2.
                    pos2 = new Vector3(pos.X - pointsize, pos.Y - pointsize, pos.Z);
                    pos3 = new Vector3(pos.X + pointsize, pos.Y - pointsize, pos.Z);
                    pos4 = new Vector3(pos.X + pointsize, pos.Y + pointsize, pos.Z);
                    pos5 = new Vector3(pos.X - pointsize, pos.Y + pointsize, pos.Z);
                    _FindDrawingExtensionHeader(pos2);
                    _FindDrawingExtensionHeader(pos3);
                    _FindDrawingExtensionHeader(pos4);
                    _FindDrawingExtensionHeader(pos5);
                    pos2 = _PointTransform(pos2, Vector3.UnitZ);
                    pos3 = _PointTransform(pos3, Vector3.UnitZ);
                    pos4 = _PointTransform(pos4, Vector3.UnitZ);
                    pos5 = _PointTransform(pos5, Vector3.UnitZ);
                    _FindDrawingExtensionFromPoint(pos2, false);
                    _FindDrawingExtensionFromPoint(pos3, false);
                    _FindDrawingExtensionFromPoint(pos4, false);
                    _FindDrawingExtensionFromPoint(pos5, false);
                    ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                    ctlGraphics.DrawLine(myPen, (float)pos3.X, (float)pos3.Y, (float)pos4.X, (float)pos4.Y);
                    ctlGraphics.DrawLine(myPen, (float)pos4.X, (float)pos4.Y, (float)pos5.X, (float)pos5.Y);
                    ctlGraphics.DrawLine(myPen, (float)pos5.X, (float)pos5.Y, (float)pos2.X, (float)pos2.Y);

                    // The centre dot of SquareDot is only transformed and filled. It gets no
                    // extent calls, unlike the dot in the circle group.
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.SquareDot)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos = _PointTransform(pos, Vector3.UnitZ);
                        ctlGraphics.FillRectangle(brush, (float)pos.X, (float)pos.Y, psize, psize);
                    }
                    // The overlays of the square group use the same geometry as in the circle
                    // group: full-length plus arms, half-size cross diagonals and a full-length
                    // upward line.
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.SquarePlus)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos2 = new Vector3(pos.X, pos.Y - pointsize, pos.Z);
                        pos3 = new Vector3(pos.X, pos.Y + pointsize, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);

                        pos2 = new Vector3(pos.X - pointsize, pos.Y, pos.Z);
                        pos3 = new Vector3(pos.X + pointsize, pos.Y, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                    }
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.SquareCross)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos2 = new Vector3(pos.X - pointsize / 2, pos.Y - pointsize / 2, pos.Z);
                        pos3 = new Vector3(pos.X + pointsize / 2, pos.Y + pointsize / 2, pos.Z);
                        pos4 = new Vector3(pos.X - pointsize / 2, pos.Y + pointsize / 2, pos.Z);
                        pos5 = new Vector3(pos.X + pointsize / 2, pos.Y - pointsize / 2, pos.Z);

                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        _FindDrawingExtensionHeader(pos4);
                        _FindDrawingExtensionHeader(pos5);

                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        pos4 = _PointTransform(pos4, Vector3.UnitZ);
                        pos5 = _PointTransform(pos5, Vector3.UnitZ);

                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        _FindDrawingExtensionFromPoint(pos4, false);
                        _FindDrawingExtensionFromPoint(pos5, false);

                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                        ctlGraphics.DrawLine(myPen, (float)pos4.X, (float)pos4.Y, (float)pos5.X, (float)pos5.Y);

                    }
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.SquareLine)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos2 = pos;
                        pos3 = new Vector3(pos.X, pos.Y + pointsize, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                    }
                    break;

                    //####CircleSquareDot-CircleSquareEmpty-CircleSquarePlus-CircleSquareCross-CircleSquareLine######
                case PointShape.CircleSquareDot:
                case PointShape.CircleSquareEmpty:
                case PointShape.CircleSquarePlus:
                case PointShape.CircleSquareCross:
                case PointShape.CircleSquareLine:
                    // The circle of this group repeats the circle-group loop, but its vertices are
                    // only transformed and never reported to extent tracking. The square drawn
                    // next, whose corners lie outside that circle, is reported.
                    list = new PointF[8];
                    ang = 360 / list.Length;
                    for (int i = 0; i < list.Length; i++)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        Vector3 pos1 = new Vector3(pos.X + pointsize * Math.Cos(ang * i * MathHelper.PI / 180), pos.Y + pointsize * Math.Sin(ang * i * MathHelper.PI / 180), pos.Z);
                        pos1 = _PointTransform(pos1, Vector3.UnitZ);
                        list[i] = pos1.ToPointF();
                    }
                    ctlGraphics.DrawClosedCurve(myPen, list);

                    pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                    // The square corners are the same as in the square group.
                    pos2 = new Vector3(pos.X - pointsize, pos.Y - pointsize, pos.Z);
                    pos3 = new Vector3(pos.X + pointsize, pos.Y - pointsize, pos.Z);
                    pos4 = new Vector3(pos.X + pointsize, pos.Y + pointsize, pos.Z);
                    pos5 = new Vector3(pos.X - pointsize, pos.Y + pointsize, pos.Z);
                    _FindDrawingExtensionHeader(pos2);
                    _FindDrawingExtensionHeader(pos3);
                    _FindDrawingExtensionHeader(pos4);
                    _FindDrawingExtensionHeader(pos5);
                    pos2 = _PointTransform(pos2, Vector3.UnitZ);
                    pos3 = _PointTransform(pos3, Vector3.UnitZ);
                    pos4 = _PointTransform(pos4, Vector3.UnitZ);
                    pos5 = _PointTransform(pos5, Vector3.UnitZ);
                    _FindDrawingExtensionFromPoint(pos2, false);
                    _FindDrawingExtensionFromPoint(pos3, false);
                    _FindDrawingExtensionFromPoint(pos4, false);
                    _FindDrawingExtensionFromPoint(pos5, false);
                    ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                    ctlGraphics.DrawLine(myPen, (float)pos3.X, (float)pos3.Y, (float)pos4.X, (float)pos4.Y);
                    ctlGraphics.DrawLine(myPen, (float)pos4.X, (float)pos4.Y, (float)pos5.X, (float)pos5.Y);
                    ctlGraphics.DrawLine(myPen, (float)pos5.X, (float)pos5.Y, (float)pos2.X, (float)pos2.Y);

                    // The inner marks follow the same per-mode tests as the two groups above, and
                    // CircleSquareEmpty is left with just circle and square.
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.CircleSquareDot)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos = _PointTransform(pos, Vector3.UnitZ);
                        ctlGraphics.FillRectangle(brush, (float)pos.X, (float)pos.Y, psize, psize);
                    }
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.CircleSquarePlus)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos2 = new Vector3(pos.X, pos.Y - pointsize, pos.Z);
                        pos3 = new Vector3(pos.X, pos.Y + pointsize, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);

                        pos2 = new Vector3(pos.X - pointsize, pos.Y, pos.Z);
                        pos3 = new Vector3(pos.X + pointsize, pos.Y, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);

                    }
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.CircleSquareCross)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos2 = new Vector3(pos.X - pointsize / 2, pos.Y - pointsize / 2, pos.Z);
                        pos3 = new Vector3(pos.X + pointsize / 2, pos.Y + pointsize / 2, pos.Z);
                        pos4 = new Vector3(pos.X - pointsize / 2, pos.Y + pointsize / 2, pos.Z);
                        pos5 = new Vector3(pos.X + pointsize / 2, pos.Y - pointsize / 2, pos.Z);

                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        _FindDrawingExtensionHeader(pos4);
                        _FindDrawingExtensionHeader(pos5);

                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        pos4 = _PointTransform(pos4, Vector3.UnitZ);
                        pos5 = _PointTransform(pos5, Vector3.UnitZ);

                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        _FindDrawingExtensionFromPoint(pos4, false);
                        _FindDrawingExtensionFromPoint(pos5, false);

                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                        ctlGraphics.DrawLine(myPen, (float)pos4.X, (float)pos4.Y, (float)pos5.X, (float)pos5.Y);

                    }
                    if (m_DXFdoc.DrawingVariables.PdMode == PointShape.CircleSquareLine)
                    {
                        pos = new Vector3(point.Position.X, point.Position.Y, point.Position.Z);
                        pos2 = pos;
                        pos3 = new Vector3(pos.X, pos.Y + pointsize, pos.Z);
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionHeader(pos3);
                        pos2 = _PointTransform(pos2, Vector3.UnitZ);
                        pos3 = _PointTransform(pos3, Vector3.UnitZ);
                        _FindDrawingExtensionFromPoint(pos2, false);
                        _FindDrawingExtensionFromPoint(pos3, false);
                        ctlGraphics.DrawLine(myPen, (float)pos2.X, (float)pos2.Y, (float)pos3.X, (float)pos3.Y);
                    }
                    break;
            }
        }
        /// <summary>
        /// Draws a circle entity as a polygon of 3 to 36 vertices, scaled to the radius's share of
        /// the visible width. A non-zero Thickness adds a second ring offset along Z in the
        /// circle's coordinates and vertical edges joining the two rings. Outside Wireframe mode it
        /// also adds filled side faces. Vertices are built around Center and mapped to the screen
        /// by _PointTransform with the circle's Normal.
        /// </summary>
        private void DrawCircle(Circle circle)
        {
            // A zero radius draws nothing and records no extents.
            if (MathHelper.IsZero(circle.Radius)) return;
            int vertexCount = 36;

            // circSize is the radius as a share of the visible clip width, times 3600, then
            // clamped to 3..36, so the initial 36 is always replaced. Radius 10 on a 2000-wide
            // clip gives 10/2000*3600 = 18 vertices at 20° steps. Radius 1 gives 1.8, truncated to
            // 1 and raised to 3. Radius 50 gives 90, cut to 36.
            double circSize = (circle.Radius / ctlGraphics.VisibleClipBounds.Width) * 360d * 10d;
            vertexCount = (int)circSize;
            if (vertexCount < 3) vertexCount = 3;
            if (vertexCount > 36) vertexCount = 36;

            double ang = 360d / vertexCount;
            
            // list and list3d hold the base ring, and list2 and list4d hold the ring raised by
            // Thickness. The PointF arrays feed the GDI+ outline calls, while the Vector3 arrays
            // keep the transformed vectors for DrawRenderedPolygon.
            PointF[] list = new PointF[vertexCount];
            PointF[] list2 = new PointF[vertexCount];

            Vector3[] list3d = new Vector3[vertexCount];
            Vector3[] list4d = new Vector3[vertexCount];
                        
            for (int i = 0; i < list.Length; i++)
            {
                // Z stays at Center.Z for every vertex, so the base ring lies in the circle's own
                // plane before the Normal transform is applied.
                Vector3 pos = new Vector3(circle.Center.X + circle.Radius * Math.Cos(ang * i * MathHelper.PI / 180), circle.Center.Y + circle.Radius * Math.Sin(ang * i * MathHelper.PI / 180), circle.Center.Z);

                Vector3 trans = _PointTransform(pos, circle.Normal);                
                list[i].X = (float)trans.X;
                list[i].Y = (float)trans.Y;

                list3d[i] = trans;

                // With 36 vertices at 10° steps, indices 0, 9, 18 and 27 fall at 0°, 90°, 180° and
                // 270°. Only these four quadrant points get the false flag in extent tracking;
                // every other vertex, and every vertex when vertexCount is not 36, gets true.
                if (((i == 0) || (i == 9) || (i == 18) || (i == 27)) && (vertexCount == 36))
                {
                    _FindDrawingExtensionHeader(pos);
                    _FindDrawingExtensionFromPoint(trans, false);                   
                }
                else
                {
                    _FindDrawingExtensionHeader(pos);
                    _FindDrawingExtensionFromPoint(trans, true);
                }
                
                if (circle.Thickness != 0)
                {
                    // The thickness offset is added in the same coordinates as the base ring,
                    // before the Normal transform, so both rings go through the identical mapping.
                    Vector3 pos2 = pos + new Vector3(0, 0, circle.Thickness);
                    Vector3 trans2 = _PointTransform(pos2, circle.Normal);
                    list2[i].X = (float)trans2.X;
                    list2[i].Y = (float)trans2.Y;

                    list4d[i] = trans2;

                    // For the top ring these same four indices get the false flag whatever vertexCount is,
                    // because this test does not check vertexCount == 36.
                    if ((i == 0) || (i == 9) || (i == 18) || (i == 27))
                    {
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionFromPoint(trans2, false);
                    }
                    else
                    {
                        _FindDrawingExtensionHeader(pos2);
                        _FindDrawingExtensionFromPoint(trans2, true);
                    }

                    // In Shaded mode these vertical edge lines are skipped. The side faces drawn
                    // at the end of the method still run in that mode.
                    if (m_Rendering != RenderingType.Shaded) ctlGraphics.DrawLine(myPen, list[i].X, list[i].Y, list2[i].X, list2[i].Y);
                }
            }
            
            // Any exception from drawing the base ring is caught and ignored, so the method
            // continues to the top ring, highlight square and side faces. The top-ring call below
            // has no such guard.
            try
            {
                ctlGraphics.DrawClosedCurve(myPen, list); 
            }
            catch { }

            // The top ring is drawn only for a non-zero Thickness. Otherwise list2 is never filled
            // and is not used.
            if (circle.Thickness != 0)
            {
                ctlGraphics.DrawClosedCurve(myPen, list2);
            }


            // When highlighting is on, a small square marks the circle's transformed centre.
            if ((OnHighLight) || (m_HighlightSquares))
            {
                Vector3 transp = _PointTransform(circle.Center, circle.Normal);
                this._AddSmallSquare((float)transp.X, (float)transp.Y, true);
            }

            // Each side face joins vertices i and i+1 of the base ring to the same indices on the
            // top ring, in the order base i, base i+1, top i+1, top i. The loop stops one short,
            // and the face after it closes the gap between the last vertex and vertex 0. With 18
            // vertices that is 17 faces in the loop plus one closing face.
            if ((circle.Thickness != 0) && (m_Rendering != RenderingType.Wireframe))
            {
                for (int i = 0; i < list.Length - 1; i++)
                {                    
                    Vector3 p2 = list3d[i];
                    Vector3 p1 = list3d[i+1];
                    Vector3 p3 = list4d[i+1];
                    Vector3 p4 = list4d[i];
                    DrawRenderedPolygon(p2, p1, p3, p4);
                }

                Vector3 p2f = list3d[list.Length - 1];
                Vector3 p1f = list3d[0];
                Vector3 p3f = list4d[0];
                Vector3 p4f = list4d[list.Length - 1];
                DrawRenderedPolygon(p2f, p1f, p3f, p4f);
            }
        }

        /// <summary>
        /// Draws a block reference as a grid of RowCount by ColumnCount copies, spaced
        /// ColumnSpacing apart in X and RowSpacing apart in Y. For each copy it pushes the insert's
        /// position, transform, normal, rotation and scale onto the Block* fields, draws every
        /// block entity through _DrawEntity, then paints the insert's visible attributes. Extents
        /// gathered for each copy are written to the insert and merged into the enclosing
        /// MinPointIns and MaxPointIns.
        /// </summary>
        private void DrawInsert(Insert insert)
        {
            // Nothing is drawn when the insert has no block, the name lookup in the document's
            // Blocks gives null, the block has no entities, or the X scale is exactly zero. Only X
            // is tested, so a zero Y or Z scale still draws.
            if (insert.Block == null) return;
            Block bloc = this.m_DXFdoc.Blocks[insert.Block.Name];

            if (bloc == null) return;
            if (bloc.Entities.Count == 0) return ;
            if (insert.Scale.X == 0)
            {                
                return;
            }
            // Columns form the outer loop and rows the inner one, so a zero RowCount or
            // ColumnCount draws nothing. All the state save, push and restore work below repeats
            // for every cell.
            for (int j = 0; j < insert.ColumnCount; j++)
            {
                for (int i = 0; i < insert.RowCount; i++)
                {
                    // v is where the block lands: Position minus the block origin carried through
                    // the rotation, scale and unit matrix. With rotation 0, scale 2 and unit
                    // factor 1, Position (10,0,0) and Origin (1,0,0) give v = (8,0,0), and column
                    // 1 with ColumnSpacing 5 moves it to (13,0,0). The array offsets are added
                    // after the matrix, so this insert's own rotation does not turn them.
                    Vector3 v = insert.Position - this.GetTransformation(bloc, insert) * bloc.Origin;
                    v.X += j * insert.ColumnSpacing;
                    v.Y += i * insert.RowSpacing;
                    // These steps build up shared Block* state that _DrawEntity reads for every
                    // child entity. The resets at the end of each cell put them back to the values
                    // they held before the cell, so array cells never build on one another.
                    var savedNormal = BlockNormal;
                    var savedScale = BlockScale;
                    var savedRotation = BlockRotation;
                    var savedTrans = BlockTrans;
                    var savedPos = BlockPos;
                    var savedMinIns = MinPointIns;
                    var savedMaxIns = MaxPointIns;
                    // v goes through the parent's BlockTrans before this insert's matrix is
                    // appended. That order places a nested insert's position in the frame of the
                    // block that contains it.
                    BlockPos += BlockTrans * v;
                    BlockTrans *= this.GetTransformation(bloc, insert);
                    // BlockNormal collects the arbitrary-axis matrix of each nested insert's
                    // normal. It is folded into BlockTrans after the scale update below.
                    BlockNormal *= MathHelper.ArbitraryAxis(insert.Normal);

                    // Rotation is added only while isBlockEntity is false. The child loop below
                    // sets that flag true before each child it draws.
                    if (!isBlockEntity) BlockRotation += insert.Rotation;
                    
                    // Scale multiplies per axis, so an insert at scale 2 inside one at scale 3
                    // gives BlockScale 6 on that axis.
                    BlockScale.X *= insert.Scale.X;
                    BlockScale.Y *= insert.Scale.Y;
                    BlockScale.Z *= insert.Scale.Z;

                    BlockTrans *= BlockNormal;

                    // Extents for this cell start from the ±1e20 values instead of the parent's.
                    // The parent's running extents were saved above and are merged back at the end
                    // of the cell.
                    MinPointIns = new Vector3(1e20, 1e20, 1e20);
                    MaxPointIns = new Vector3(-1e20, -1e20, -1e20);

                    if ((this.OnHighLight) || (m_HighlightSquares))
                    {
                        // The highlight square uses BlockPos X and Y directly, without passing
                        // them through _PointTransform.
                        this._AddSmallSquare((float)this.BlockPos.X, (float)this.BlockPos.Y,true);
                    }

                    // Each child is drawn with isBlockEntity true and with trans saved in mat.
                    // Whatever trans holds after the child is replaced by the saved value, so the
                    // Text/MText adjustment lasts for one child only.
                    foreach (EntityObject item3 in bloc.Entities)
                    {
                        this.isBlockEntity = true;
                        Matrix mat = trans;

                        if (item3.Type == EntityType.Text || item3.Type == EntityType.MText)
                        {
                            // Only Text and MText children get the insert's arbitrary-axis matrix
                            // appended to trans.
                            trans *= MathHelper.ArbitraryAxis(insert.Normal);
                        }
                        if (item3.Color.IsByLayer)
                        {
                            // This writes into the block's entity itself while it is drawn. A ByLayer child takes
                            // the root block colour, unless it sits on a layer other than the
                            // block's, in which case it takes its own layer's colour.
                            var blockEntityColor = item3.Color;
                            item3.Color = this.RootBlockColor;
                            if (item3.Layer.Name != bloc.Layer.Name) item3.Color = item3.Layer.Color;
                            _DrawEntity(item3, null);
                            // Restoring the colour leaves the block's entity ByLayer, so the next
                            // insert of the same block resolves it again against its own
                            // RootBlockColor.
                            item3.Color = blockEntityColor;
                        }
                        else
                        {
                            _DrawEntity(item3, null);
                        }
                        trans = mat;
                        isBlockEntity = false;
                    }

                    // These are overwritten for every cell, so after an array the insert holds the
                    // extents of the last cell drawn: the last row of the last column.
                    insert.MinExtension = MinPointIns;
                    insert.MaxExtension = MaxPointIns;

                    if (insert.Attributes.Count > 0)
                    {
                        foreach (Entities.Attribute attrib in insert.Attributes)
                        {
                            // An attribute is drawn only if its layer is unfrozen and visible, its
                            // Flags equal exactly AttributeFlags.Visible, and its trimmed value is
                            // not empty.
                            if (!attrib.Layer.IsFrozen && attrib.Layer.IsVisible)
                            {
                                if (attrib.Flags == AttributeFlags.Visible)
                                {
                                    string str = attrib.Value.ToString().Trim();
                                    if (str != "")
                                    {
                                        // WidthFactor is set to 1 on the attribute itself before
                                        // the path is built, and it is not put back afterwards.
                                        attrib.WidthFactor = 1;

                                        GraphicsPath path = this._TextPath(str, attrib.Position, attrib.Style, attrib.Alignment, attrib.Height, attrib.Rotation, attrib.Normal, attrib.Position, attrib.WidthFactor, true);

                                        // A null path from _TextPath skips the attribute with
                                        // nothing drawn.
                                        if (path != null)
                                        {
                                            Color col;
                                            col = attrib.Color.ToColor();
                                            // The first assignment from attrib.Color is always
                                            // replaced here: ByLayer takes the layer colour,
                                            // otherwise the attribute's own colour is used.
                                            // Highlighting then overrides either result.
                                            if (attrib.Color.IsByLayer)
                                            {
                                                col = attrib.Layer.Color.ToColor();
                                            }
                                            else
                                            {
                                                col = attrib.Color.ToColor();
                                            }

                                            if (OnHighLight) col = m_HighlightColor;

                                            // When printing, Monochrome forces black. GrayScale
                                            // and Color turn opaque white, whose Color.Name is
                                            // "ffffffff", into black, and GrayScale sends every
                                            // other colour through _GetGrayValue. Any other plot
                                            // mode leaves the colour unchanged.
                                            if (this.OnPrinting)
                                            {
                                                switch (this.m_PlotRendering)
                                                {
                                                    case PlotRenderingType.Monochrome:
                                                        col = Color.Black;
                                                        break;
                                                    case PlotRenderingType.GrayScale:
                                                        if (col.Name == "ffffffff")
                                                        {                                                            
                                                            col = Color.Black;
                                                        }
                                                        else
                                                        {
                                                            col = this._GetGrayValue(col);
                                                        }
                                                        break;
                                                    case PlotRenderingType.Color:
                                                        if (col.Name == "ffffffff")
                                                        {
                                                            col = Color.Black;
                                                        }
                                                        break;
                                                }
                                            }

                                            // Attributes are painted only when the accumulated
                                            // BlockScale is exactly (1,1,1). That value includes
                                            // the scale of every enclosing insert, so an insert
                                            // whose accumulated scale differs draws no attribute
                                            // text.
                                            if (BlockScale == new Vector3(1,1,1))
                                            {                                                
                                                // A pen width of 0 makes GDI+ draw the thinnest line
                                                // the device supports. The path is outlined first
                                                // and then filled in the same colour.
                                                Pen attributePen = new Pen(col, 0);
                                                attributePen.Width = 0;
                                                this.ctlGraphics.DrawPath(attributePen, path);
                                                SolidBrush attributeBrush = new SolidBrush(attributePen.Color);
                                                this.ctlGraphics.FillPath(attributeBrush, path);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Undoes everything this cell added to the block state, so the next cell and
                    // later entities start from the values held before this cell.
                    BlockNormal = savedNormal;
                    BlockScale = savedScale;
                    BlockRotation = savedRotation;
                    BlockTrans = savedTrans;
                    BlockPos = savedPos;
                    // Cell extents are merged into the saved parent extents by per-axis min and
                    // max, so the enclosing insert still sees this cell's bounds after the reset.
                    MinPointIns = new Vector3(Math.Min(savedMinIns.X, MinPointIns.X), Math.Min(savedMinIns.Y, MinPointIns.Y), Math.Min(savedMinIns.Z, MinPointIns.Z));
                    MaxPointIns = new Vector3(Math.Max(savedMaxIns.X, MaxPointIns.X), Math.Max(savedMaxIns.Y, MaxPointIns.Y), Math.Max(savedMaxIns.Z, MaxPointIns.Z));
                    // RootLayerLocked is cleared after every cell rather than restored to a saved
                    // value.
                    RootLayerLocked = false;
                }
            }
        }


        /// <summary>
        /// Builds the block-to-insert matrix: the arbitrary-axis matrix for a (0,0,-1) normal,
        /// rotation about Z, that matrix again, then scale by the insert's scale times the block's
        /// unit factor. A null block gives the identity. For any other normal only rotation and
        /// scale are built here, and DrawInsert applies the normal through BlockNormal.
        /// </summary>
        private Matrix GetTransformation(Block block, Insert insert)
        {
            double ex = 1;
            Matrix mat = Matrix.Identity;

            if (block == null) return mat;

            try
            {
                // The factor converts the block record's units to Unitless. If that call throws,
                // ex stays at 1 and no unit scaling is applied.
                ex = UnitHelper.ConversionFactor(block.Record.Units, DrawingUnits.Unitless);
            }
            catch
            {
                
            }

            // The arbitrary-axis matrix is multiplied in on both sides of the rotation, and only
            // for a normal equal to (0,0,-1).
            if (insert.Normal == new Vector3(0, 0, -1)) mat *= MathHelper.ArbitraryAxis(insert.Normal);

            // Rotation is stored in degrees and converted to radians here, so 90 becomes PI/2.
            mat *= Matrix.RotationZ(insert.Rotation * MathHelper.PI / 180);

            if (insert.Normal == new Vector3(0, 0, -1)) mat *= MathHelper.ArbitraryAxis(insert.Normal);
            
            // The scale vector is multiplied by the unit factor, so Scale (2,2,1) with a factor of
            // 10 scales by (20,20,10).
            mat *= Matrix.Scale(insert.Scale * ex);
            return mat;
        }

    }
}
