/*
 * Draws multilines, lightweight polylines, meshes and polyface meshes onto ctlGraphics, using the
 * shared myPen. Each routine builds points in the entity's own coordinates, passes each point to
 * _FindDrawingExtensionHeader, transforms it by the entity normal with _PointTransform, and then
 * passes the result to _FindDrawingExtensionFromPoint. That order is kept for every point,
 * including the sampled arc points that AddBulge produces for bulged segments. Widened segments
 * are filled by PuntiPolyStartEnd, and thickness or shaded faces go to DrawRenderedPolygon. myPen
 * is shared state: these methods multiply its width, set it to zero or replace it, and the change
 * remains after they return.
 */
using LorveLia.Entities;
using LorveLia.Tables;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using LorveLia.Objects;
namespace LorveLia;
public partial class LorveLiaControl : UserControl
{
	/// <summary>
	/// Element positions are offsets along each vertex's Miter by the element's first distance
	/// value; location (2,0), miter (0,1) and distance 0.5 give (2,0.5). The Distances of vertex i
	/// set the element count, and the same index j is read from vertex i+1, so every vertex needs
	/// at least as many distances as its predecessor.
	/// </summary>
	private void DrawMLine(MLine mline)
	{
		// The document's Modified flag is saved here and written back at the end, so building the
		// helper Line, Arc and Hatch objects leaves it as it was.
		bool modified = m_DXFdoc.Modified;
		Vector3 startFirst = default(Vector3);
		Vector3 startLast = default(Vector3);
		Vector3 endLast = default(Vector3);
		Vector3 endFirst = default(Vector3);
		// boundary gathers the outer boundary, made of the first-element lines and the caps. lastElementLines
		// gathers the last-element lines. The fill uses them as boundary and hole, or merges them
		// for an open mline.
		List<EntityObject> boundary = new List<EntityObject>();
		List<EntityObject> lastElementLines = new List<EntityObject>();
		// There is one pass per segment between consecutive vertexes. With fewer than two vertexes
		// nothing is drawn, and the four corner points keep their default value.
		for (int i = 0; i < mline.Vertexes.Count - 1; i++)
		{
			List<Vector3> miterPoints = new List<Vector3>();
			for (int j = 0; j < mline.Vertexes[i].Distances.Count(); j++)
			{
				Vector3 segmentStart = new Vector3(mline.Vertexes[i].Location.X + mline.Vertexes[i].Distances[j][0] * mline.Vertexes[i].Miter.X, mline.Vertexes[i].Location.Y + mline.Vertexes[i].Distances[j][0] * mline.Vertexes[i].Miter.Y, mline.Elevation);
				Vector3 segmentEnd = new Vector3(mline.Vertexes[i + 1].Location.X + mline.Vertexes[i + 1].Distances[j][0] * mline.Vertexes[i + 1].Miter.X, mline.Vertexes[i + 1].Location.Y + mline.Vertexes[i + 1].Distances[j][0] * mline.Vertexes[i + 1].Miter.Y, mline.Elevation);
				_FindDrawingExtensionHeader(segmentStart);
				_FindDrawingExtensionHeader(segmentEnd);
				segmentStart = _PointTransform(segmentStart, mline.Normal);
				segmentEnd = _PointTransform(segmentEnd, mline.Normal);
				// The start point of every element at vertex i is collected, and these points are
				// joined afterwards into a miter line across the element stack. The miter lines
				// therefore fall only at vertexes 0 through Count-2.
				if (mline.Style.Flags.HasFlag(MLineStyleFlags.DisplayMiters))
				{
					miterPoints.Add(segmentStart);
				}
				// startFirst and startLast are the first and last elements at the start vertex, and endFirst
				// and endLast the first and last at the end vertex. In the order startFirst, startLast,
				// endLast, endFirst they walk around the outline.
				if (i == 0)
				{
					if (j == 0)
					{
						startFirst = segmentStart;
					}
					if (j == mline.Vertexes[i].Distances.Count() - 1)
					{
						startLast = segmentStart;
					}
				}
				// i == Count-2 is the last segment, so its end points are the outline corners at
				// the final vertex.
				if (i == mline.Vertexes.Count - 2)
				{
					if (j == 0)
					{
						endFirst = segmentEnd;
					}
					if (j == mline.Vertexes[i].Distances.Count() - 1)
					{
						endLast = segmentEnd;
					}
				}
				GraphicsPath graphicsPath = new GraphicsPath();
				graphicsPath.AddLine((float)segmentStart.X, (float)segmentStart.Y, (float)segmentEnd.X, (float)segmentEnd.Y);
				// With a single element, j is both 0 and the last index, so the same segment goes
				// into both lists.
				if (j == 0)
				{
					boundary.Add(new Line(segmentStart, segmentEnd));
				}
				if (j == mline.Vertexes[i].Distances.Count() - 1)
				{
					lastElementLines.Add(new Line(segmentStart, segmentEnd));
				}
				ctlGraphics.DrawPath(myPen, graphicsPath);
				_FindDrawingExtensionFromPoint(segmentStart, is3d: false);
				_FindDrawingExtensionFromPoint(segmentEnd, is3d: false);
			}
			if (!mline.Style.Flags.HasFlag(MLineStyleFlags.DisplayMiters))
			{
				continue;
			}
			for (int k = 0; k < miterPoints.Count - 1; k++)
			{
				ctlGraphics.DrawLine(myPen, (float)miterPoints[k].X, (float)miterPoints[k].Y, (float)miterPoints[k + 1].X, (float)miterPoints[k + 1].Y);
			}
		}
		// A closed mline gets one more segment per element, running from the last vertex back to
		// the first with the same offsets. It adds to both outline lists so that the rings close.
		if (mline.IsClosed)
		{
			for (int l = 0; l < mline.Vertexes[mline.Vertexes.Count - 1].Distances.Count(); l++)
			{
				Vector3 segmentStart = new Vector3(mline.Vertexes[mline.Vertexes.Count - 1].Location.X + mline.Vertexes[mline.Vertexes.Count - 1].Distances[l][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.X, mline.Vertexes[mline.Vertexes.Count - 1].Location.Y + mline.Vertexes[mline.Vertexes.Count - 1].Distances[l][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.Y, mline.Elevation);
				Vector3 segmentEnd = new Vector3(mline.Vertexes[0].Location.X + mline.Vertexes[0].Distances[l][0] * mline.Vertexes[0].Miter.X, mline.Vertexes[0].Location.Y + mline.Vertexes[0].Distances[l][0] * mline.Vertexes[0].Miter.Y, mline.Elevation);
				_FindDrawingExtensionHeader(segmentStart);
				_FindDrawingExtensionHeader(segmentEnd);
				segmentStart = _PointTransform(segmentStart, mline.Normal);
				segmentEnd = _PointTransform(segmentEnd, mline.Normal);
				GraphicsPath closingPath = new GraphicsPath();
				closingPath.AddLine((float)segmentStart.X, (float)segmentStart.Y, (float)segmentEnd.X, (float)segmentEnd.Y);
				ctlGraphics.DrawPath(myPen, closingPath);
				_FindDrawingExtensionFromPoint(segmentStart, is3d: false);
				_FindDrawingExtensionFromPoint(segmentEnd, is3d: false);
				if (l == 0)
				{
					boundary.Add(new Line(segmentStart, segmentEnd));
				}
				if (l == mline.Vertexes[mline.Vertexes.Count - 1].Distances.Count() - 1)
				{
					lastElementLines.Add(new Line(segmentStart, segmentEnd));
				}
			}
		}
		// NoStartCaps being false is required for both the start cap and the end cap.
		if (!mline.IsClosed && !mline.NoStartCaps)
		{
			// noStartCap and noEndCap stay true while no start or end cap has been added. In that case a
			// closing line still goes into the boundary, undrawn, so the fill region closes.
			bool noStartCap = true;
			bool noEndCap = true;
			if (mline.Style.Flags.HasFlag(MLineStyleFlags.StartRoundCap))
			{
				// The round start cap is a half-circle whose diameter is the start edge from
				// startFirst to startLast. The end cap uses endLast to endFirst, which keeps the
				// outline walking in one direction.
				Arc startCap = CreateRoundCap(startFirst.ToVector2(), startLast.ToVector2());
				DrawArc(startCap);
				boundary.Add(startCap);
				noStartCap = false;
			}
			if (mline.Style.Flags.HasFlag(MLineStyleFlags.EndRoundCap))
			{
				Arc endCap = CreateRoundCap(endLast.ToVector2(), endFirst.ToVector2());
				DrawArc(endCap);
				boundary.Add(endCap);
				noEndCap = false;
			}
			if (mline.Style.Flags.HasFlag(MLineStyleFlags.StartSquareEndCap))
			{
				boundary.Add(new Line(startFirst, startLast));
				ctlGraphics.DrawLine(myPen, (float)startFirst.X, (float)startFirst.Y, (float)startLast.X, (float)startLast.Y);
				noStartCap = false;
			}
			if (mline.Style.Flags.HasFlag(MLineStyleFlags.EndSquareCap))
			{
				boundary.Add(new Line(endLast, endFirst));
				ctlGraphics.DrawLine(myPen, (float)endLast.X, (float)endLast.Y, (float)endFirst.X, (float)endFirst.Y);
				noEndCap = false;
			}
			if (noStartCap)
			{
				boundary.Add(new Line(startFirst, startLast));
			}
			if (noEndCap)
			{
				boundary.Add(new Line(endLast, endFirst));
			}
		}
		if (mline.Style.Flags.HasFlag(MLineStyleFlags.FillOn))
		{
			// For an open mline the last-element lines join the boundary and are sorted into one
			// chain, so a single loop encloses the fill and the second DefineBoundary call gets an
			// empty list. For a closed mline the two element rings stay separate loops, and the
			// fill lies between them.
			if (!mline.IsClosed)
			{
				boundary.AddRange(lastElementLines);
				lastElementLines.Clear();
				boundary = MathHelper.SortLineArcEntities(boundary, true);
			}
			HatchPattern hatchPattern = new HatchPattern("");
			hatchPattern = HatchPattern.HatchPatternFromName("SOLID");
			// A solid pattern fills the region in one colour.
			Hatch hatch = new Hatch(hatchPattern, false)
			{
				PatternName = "SOLID"
			};
			DefineBoundary(hatch, boundary, outermost: false);
			DefineBoundary(hatch, lastElementLines, outermost: true);
			hatch.Color = AciColor.FromCadIndex(mline.Style.FillColor.Index);
			// myPen is replaced by a zero-width pen in the fill colour before the hatch is drawn,
			// and it stays replaced after this method returns.
			myPen = new Pen(mline.Style.FillColor.ToColor(), 0f);
			DrawHatch(hatch);
		}
		m_DXFdoc.Modified = modified;
	}
	/// <summary>
	/// Builds the half-circle that has start and end as its diameter. For start (0,1) and end
	/// (0,-1), the centre is (0,0), the radius is 1, and the angles run from 90 to 270 degrees,
	/// assuming Vector2.Angle gives radians. It returns null when the two points coincide.
	/// </summary>
	private Arc CreateRoundCap(Vector2 start, Vector2 end)
	{
		Vector2 center = Vector2.MidPoint(start, end);
		double startAngle = Vector2.Angle(start - center) * 180.0 / Math.PI;
		double endAngle = startAngle + 180.0;
		double radius = (start - center).Modulus();
		if (!MathHelper.IsZero(radius))
		{
			return new Arc(center, radius, startAngle, endAngle);
		}
		return null;
	}
	/// <summary>
	/// All segments go into one GraphicsPath, which is stroked once at the end. Segment i runs from
	/// vertex i-1 to vertex i and uses the widths and bulge of vertex i-1. Widths are scaled by
	/// BlockScale.X.
	/// </summary>
	private void DrawLightWeightPolyline(Entities.LwPolyline lwpolyline)
	{
		double startWidth = lwpolyline.StartWidth;
		double endWidth = lwpolyline.EndWidth;
		bool drewThickness = false;
		GraphicsPath graphicsPath = new GraphicsPath();
		GraphicsPath graphicsPath2 = new GraphicsPath();
		double segmentStartWidth = 0.0;
		double segmentEndWidth = 0.0;
		bool hasWidth = false;
		for (int i = 1; i < lwpolyline.Vertexes.Count; i++)
		{
			segmentStartWidth = 0.0;
			segmentEndWidth = 0.0;
			Vector3 segmentStart = new Vector3(lwpolyline.Vertexes[i - 1].Position.X, lwpolyline.Vertexes[i - 1].Position.Y, lwpolyline.Elevation);
			Vector3 segmentEnd = new Vector3(lwpolyline.Vertexes[i].Position.X, lwpolyline.Vertexes[i].Position.Y, lwpolyline.Elevation);
			_FindDrawingExtensionHeader(segmentStart);
			_FindDrawingExtensionHeader(segmentEnd);
			segmentStart = _PointTransform(segmentStart, lwpolyline.Normal);
			segmentEnd = _PointTransform(segmentEnd, lwpolyline.Normal);
			_FindDrawingExtensionFromPoint(segmentStart, is3d: false);
			_FindDrawingExtensionFromPoint(segmentEnd, is3d: false);
			// These widths are reset for each segment, so one segment's width never carries over
			// to the next.
			segmentStartWidth = lwpolyline.Vertexes[i - 1].StartWidth * BlockScale.X;
			segmentEndWidth = lwpolyline.Vertexes[i - 1].EndWidth * BlockScale.X;
			// hasWidth notes that some segment has a width. In that case the path is stroked with a
			// zero-width pen, which GDI+ draws one pixel wide, because tapered segments are
			// already filled.
			if (segmentStartWidth != 0.0 || segmentEndWidth != 0.0)
			{
				hasWidth = true;
			}
			// The width multiplication builds up across segments: a pen of width 1 with segment
			// start widths 2 and then 3 reaches 6 before hasWidth resets it to zero for the final
			// stroke.
			if (segmentStartWidth != 0.0)
			{
				myPen.Width *= (float)segmentStartWidth;
			}
			// A zero-length segment adds nothing to the path, but its points have already widened
			// the drawing extents.
			if (segmentStart == segmentEnd)
			{
				continue;
			}
			// A bulge within 0.01 of zero counts as a straight segment.
			if (MathHelper.IsZero(lwpolyline.Vertexes[i - 1].Bulge, 0.01))
			{
				if (segmentStartWidth == segmentEndWidth)
				{
					// Thickness is drawn as a shaded side quad only when the view is not straight
					// down +Z. Any such quad sets drewThickness, and then the stroke of the whole path is
					// skipped at the end.
					if (lwpolyline.Thickness != 0.0 && !(ViewDirection == Vector3.UnitZ))
					{
						Vector3 topStart = new Vector3(lwpolyline.Vertexes[i - 1].Position.X, lwpolyline.Vertexes[i - 1].Position.Y, lwpolyline.Elevation + lwpolyline.Thickness);
						Vector3 topEnd = new Vector3(lwpolyline.Vertexes[i].Position.X, lwpolyline.Vertexes[i].Position.Y, lwpolyline.Elevation + lwpolyline.Thickness);
						_FindDrawingExtensionHeader(topStart);
						_FindDrawingExtensionHeader(topEnd);
						topStart = _PointTransform(topStart, lwpolyline.Normal);
						topEnd = _PointTransform(topEnd, lwpolyline.Normal);
						_FindDrawingExtensionFromPoint(topStart, is3d: false);
						_FindDrawingExtensionFromPoint(topEnd, is3d: false);
						DrawRenderedPolygon(segmentStart, segmentEnd, topEnd, topStart);
						drewThickness = true;
					}
					else if (segmentStartWidth != 0.0)
					{
						// For a constant nonzero width, the quad is filled immediately and its
						// outline is appended. connect: true links it to the previous figure in
						// the path.
						graphicsPath.AddPath(PuntiPolyStartEnd(segmentStart.ToPointF(), segmentEnd.ToPointF(), segmentStartWidth, segmentEndWidth), connect: true);
					}
					else
					{
						graphicsPath.AddLine((float)segmentStart.X, (float)segmentStart.Y, (float)segmentEnd.X, (float)segmentEnd.Y);
					}
				}
				else
				{
					// For a tapered segment, whatever the thickness, the quad goes from the start
					// width to the end width.
					graphicsPath.AddPath(PuntiPolyStartEnd(segmentStart.ToPointF(), segmentEnd.ToPointF(), segmentStartWidth, segmentEndWidth), connect: true);
				}
				continue;
			}
			// AddBulge receives the untransformed end points and transforms its own sampled
			// points. It appends to graphicsPath unless the segment is thick and seen off-axis, in
			// which case it draws side quads instead.
			Vector3 bulgeStart = new Vector3(lwpolyline.Vertexes[i - 1].Position.X, lwpolyline.Vertexes[i - 1].Position.Y, lwpolyline.Elevation);
			Vector3 bulgeEnd = new Vector3(lwpolyline.Vertexes[i].Position.X, lwpolyline.Vertexes[i].Position.Y, lwpolyline.Elevation);
			AddBulge(bulgeStart, bulgeEnd, lwpolyline.Vertexes[i - 1].Bulge, lwpolyline.Normal, lwpolyline.Thickness, graphicsPath, segmentStartWidth, segmentEndWidth);
		}
		// The closing segment runs from the last vertex to the first, using the last vertex's
		// widths and bulge.
		if (lwpolyline.IsClosed)
		{
			segmentStartWidth = 0.0;
			segmentEndWidth = 0.0;
			Vector3 lastVertex = new Vector3(lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.X, lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.Y, lwpolyline.Elevation);
			Vector3 firstVertex = new Vector3(lwpolyline.Vertexes[0].Position.X, lwpolyline.Vertexes[0].Position.Y, lwpolyline.Elevation);
			_FindDrawingExtensionHeader(lastVertex);
			lastVertex = _PointTransform(lastVertex, lwpolyline.Normal);
			_FindDrawingExtensionHeader(firstVertex);
			firstVertex = _PointTransform(firstVertex, lwpolyline.Normal);
			_FindDrawingExtensionFromPoint(lastVertex, is3d: false);
			_FindDrawingExtensionFromPoint(firstVertex, is3d: false);
			// Widths are copied only when they are nonzero; otherwise they keep the 0.0 set just
			// above.
			if (lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].StartWidth != 0.0)
			{
				segmentStartWidth = lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].StartWidth * BlockScale.X;
			}
			if (lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].EndWidth != 0.0)
			{
				segmentEndWidth = lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].EndWidth * BlockScale.X;
			}
			if (segmentStartWidth != 0.0)
			{
				myPen.Width *= (float)segmentStartWidth;
			}
			if (!(lastVertex == firstVertex))
			{
				if (MathHelper.IsZero(lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Bulge, 0.01))
				{
					// When the two widths are equal, even if nonzero, the closing segment is added
					// as a plain line with no filled quad.
					if (segmentStartWidth == segmentEndWidth)
					{
						if (lwpolyline.Thickness != 0.0 && !(ViewDirection == Vector3.UnitZ))
						{
							Vector3 lastTop = new Vector3(lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.X, lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.Y, lwpolyline.Elevation + lwpolyline.Thickness);
							Vector3 firstTop = new Vector3(lwpolyline.Vertexes[0].Position.X, lwpolyline.Vertexes[0].Position.Y, lwpolyline.Elevation + lwpolyline.Thickness);
							_FindDrawingExtensionHeader(lastTop);
							lastTop = _PointTransform(lastTop, lwpolyline.Normal);
							_FindDrawingExtensionHeader(firstTop);
							firstTop = _PointTransform(firstTop, lwpolyline.Normal);
							_FindDrawingExtensionFromPoint(lastTop, is3d: false);
							_FindDrawingExtensionFromPoint(firstTop, is3d: false);
							DrawRenderedPolygon(lastVertex, firstVertex, firstTop, lastTop);
							drewThickness = true;
						}
						else
						{
							graphicsPath.AddLine((float)lastVertex.X, (float)lastVertex.Y, (float)firstVertex.X, (float)firstVertex.Y);
						}
					}
					else
					{
						// This tapered closing quad uses the polyline-level StartWidth and
						// EndWidth, not the last vertex's widths.
						graphicsPath.AddPath(PuntiPolyStartEnd(lastVertex.ToPointF(), firstVertex.ToPointF(), startWidth, endWidth), connect: true);
					}
				}
				else
				{
					Vector3 bulgeStart = new Vector3(lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.X, lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.Y, lwpolyline.Elevation);
					Vector3 bulgeEnd = new Vector3(lwpolyline.Vertexes[0].Position.X, lwpolyline.Vertexes[0].Position.Y, lwpolyline.Elevation);
					AddBulge(bulgeStart, bulgeEnd, lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Bulge, lwpolyline.Normal, lwpolyline.Thickness, graphicsPath, segmentStartWidth, segmentEndWidth);
				}
			}
		}
		if (drewThickness)
		{
			return;
		}
		// Any exception from either DrawPath call is caught and discarded, so the path is simply
		// left undrawn.
		try
		{
			if (hasWidth)
			{
				myPen.Width = 0f;
			}
			ctlGraphics.DrawPath(myPen, graphicsPath);
			ctlGraphics.DrawPath(myPen, graphicsPath2);
		}
		catch
		{
		}
	}
	/// <summary>
	/// Fills a quad whose ends are offset by half the start and end widths across angle, then returns
	/// its outline. Widths 2 and 4 give half-widths 1 and 2. The corners run start+, start−, end−,
	/// end+ so the polygon never crosses itself. The fill uses myPen's colour.
	/// </summary>
	private GraphicsPath PuntiPolyStartEnd(PointF p1, PointF p2, double actualStartWidth, double actualEndWidth)
	{
		GraphicsPath graphicsPath = new GraphicsPath();
		Vector2 pStart = new Vector2(p1.X, p1.Y);
		Vector2 pEnd = new Vector2(p2.X, p2.Y);
		_ = Vector2.MidPoint(pStart, pEnd);
		double angle = Vector2.Angle(pStart, pEnd);
		PointF[] corners = new PointF[4];
		corners[0].X = (float)(p1.X + actualStartWidth / 2.0 * Math.Sin(angle));
		corners[0].Y = (float)(p1.Y - actualStartWidth / 2.0 * Math.Cos(angle));
		corners[1].X = (float)(p1.X - actualStartWidth / 2.0 * Math.Sin(angle));
		corners[1].Y = (float)(p1.Y + actualStartWidth / 2.0 * Math.Cos(angle));
		corners[3].X = (float)(p2.X + actualEndWidth / 2.0 * Math.Sin(angle));
		corners[3].Y = (float)(p2.Y - actualEndWidth / 2.0 * Math.Cos(angle));
		corners[2].X = (float)(p2.X - actualEndWidth / 2.0 * Math.Sin(angle));
		corners[2].Y = (float)(p2.Y + actualEndWidth / 2.0 * Math.Cos(angle));
		graphicsPath.AddPolygon(corners);
		SolidBrush brush = new SolidBrush(myPen.Color);
		ctlGraphics.FillPath(brush, graphicsPath);
		return graphicsPath;
	}
	/// <summary>
	/// A bulge is the tangent of a quarter of the arc's sweep, so the sweep is 4·atan(bulge): bulge
	/// 1 gives π, a semicircle, and bulge 0.4142 gives about π/2. pen is myPen itself, so setting
	/// its width here changes myPen. The width becomes StartWidth when that is nonzero, otherwise
	/// EndWidth.
	/// </summary>
	private void AddBulge(Vector3 p1, Vector3 p2, double bulge, Vector3 normal, double thickness = 0.0, GraphicsPath usePath = null, double StartWidth = 0.0, double EndWidth = 0.0)
	{
		Pen pen = myPen;
		double z = p1.Z;
		if (StartWidth != 0.0)
		{
			pen.Width = (float)StartWidth;
		}
		if (StartWidth == 0.0 && EndWidth != 0.0)
		{
			pen.Width = (float)EndWidth;
		}
		// Rounding to four decimals lets a bulge of ±1 match the exact switch cases below.
		bulge = Math.Round(bulge, 4);
		if (MathHelper.IsZero(bulge, 0.01))
		{
			if (usePath == null)
			{
				ctlGraphics.DrawLine(pen, p1.ToPointF(), p2.ToPointF());
			}
			else
			{
				usePath.AddLine(p1.ToPointF(), p2.ToPointF());
			}
			return;
		}
		double sweep = bulge switch
		{
			-1.0 => -Math.PI, 
			1.0 => Math.PI, 
			_ => 4.0 * Math.Atan(bulge), 
		};
		// Atan gives only −π/2..π/2, so the chord's direction is lost here. A vertical chord,
		// where the division would be by zero, is set to π/2.
		double chordAngle = ((!(p2.X - p1.X == 0.0)) ? Math.Atan((p2.Y - p1.Y) / (p2.X - p1.X)) : MathHelper.HalfPI);
		// startSlope and endSlope become the slopes of the lines from p1 and from p2 toward the centre, and
		// the centre is where those lines meet. Slopes under 1e-6 are snapped to zero so that a
		// horizontal line takes its own branch instead of dividing by a tiny value.
		double startSlope = chordAngle + MathHelper.HalfPI - sweep / 2.0;
		double endSlope = chordAngle + MathHelper.HalfPI + sweep / 2.0;
		startSlope = Math.Tan(startSlope);
		endSlope = Math.Tan(endSlope);
		if (Math.Abs(startSlope) < 1E-06)
		{
			startSlope = 0.0;
		}
		if (Math.Abs(endSlope) < 1E-06)
		{
			endSlope = 0.0;
		}
		// The radius is half the chord divided by sin(sweep/2). A chord of length 2 with sweep π
		// gives 1/sin(π/2) = 1.
		double radius = Math.Abs(Math.Sqrt((p2.X - p1.X) * (p2.X - p1.X) + (p2.Y - p1.Y) * (p2.Y - p1.Y)) / 2.0 / Math.Sin(sweep / 2.0));
		Vector3 center = new Vector3(0.0, 0.0, z);
		// For an exact half-circle the two centre lines are parallel, because their angles differ
		// by π. The centre is then taken as the chord midpoint instead.
		if (Math.Abs(sweep) != Math.PI)
		{
			if (endSlope != 0.0)
			{
				// This solves y = startSlope·(x − p1.X) + p1.Y and y = endSlope·(x − p2.X) + p2.Y
				// together for the intersection.
				center.Y = (0.0 - startSlope) / endSlope * p2.Y + startSlope * p2.X - startSlope * p1.X + p1.Y;
				center.Y /= 1.0 - startSlope / endSlope;
				center.X = (center.Y - p2.Y) / endSlope + p2.X;
			}
			else if (startSlope != 0.0)
			{
				// A zero endSlope makes the line from p2 horizontal, so the centre shares p2's Y
				// and its X comes from the line through p1.
				center.Y = p2.Y;
				center.X = (center.Y - p1.Y) / startSlope + p1.X;
			}
			else
			{
				// When both lines are horizontal, the centre is put on p1's Y, one radius to the
				// right of whichever end point has the smaller X.
				center.Y = p1.Y;
				center.X = ((!(p1.X < p2.X)) ? (p2.X + radius) : (p1.X + radius));
			}
		}
		else
		{
			center.Y = (p1.Y + p2.Y) / 2.0;
			center.X = (p1.X + p2.X) / 2.0;
		}
		// Atan alone gives −π/2..π/2. When p1 lies left of the centre, π is added to put the angle
		// in the correct half-plane; for example, dx = −1 and dy = 1 gives −π/4 + π = 3π/4.
		// Straight above or below the centre gives ±π/2.
		double startAngle = 0.0;
		if (p1.X - center.X != 0.0)
		{
			startAngle = Math.Atan((p1.Y - center.Y) / (p1.X - center.X));
			if (p1.X - center.X < 0.0)
			{
				if (p1.Y - center.Y > 0.0 || startAngle >= 0.0)
				{
					startAngle += Math.PI;
				}
			}
			else if (p1.Y - center.Y > 0.0 && startAngle < 0.0)
			{
				startAngle = 0.0 - startAngle;
			}
		}
		else
		{
			startAngle = ((center.Y - p1.Y < 0.0) ? MathHelper.HalfPI : (-MathHelper.HalfPI));
		}
		double fromAngle = startAngle;
		double toAngle = startAngle + sweep;
		PointF[] points = new PointF[36];
		PointF[] topPoints = new PointF[36];
		Vector3[] points3d = new Vector3[36];
		Vector3[] topPoints3d = new Vector3[36];
		// 36 samples make 35 steps, so sample 0 is at p1's angle and sample 35 is at startAngle +
		// sweep. A sweep of π gives a step of about 0.0898 rad.
		double step = (toAngle - fromAngle) / (points.Length - 1);
		for (int i = 0; i < points.Length; i++)
		{
			double angle = i * step + fromAngle;
			Vector3 arcPoint = new Vector3(center.X + radius * Math.Cos(angle), center.Y + radius * Math.Sin(angle), center.Z);
			_FindDrawingExtensionHeader(arcPoint);
			Vector3 projected = _PointTransform(arcPoint, normal);
			points3d[i] = projected;
			points[i].X = (float)projected.X;
			points[i].Y = (float)projected.Y;
			_FindDrawingExtensionFromPoint(projected, is3d: true);
			if (thickness != 0.0)
			{
				// The top point is raised along Z before the transform. Its vertical edge line is
				// drawn here unless rendering is Shaded.
				Vector3 topPoint = arcPoint + new Vector3(0.0, 0.0, thickness);
				Vector3 projectedTop = _PointTransform(topPoint, normal);
				topPoints[i] = projectedTop.ToPointF();
				topPoints3d[i] = projectedTop;
				if (m_Rendering != RenderingType.Shaded)
				{
					ctlGraphics.DrawLine(pen, points[i].X, points[i].Y, topPoints[i].X, topPoints[i].Y);
				}
			}
		}
		// Without thickness, or when looking straight down +Z, the arc is a curve. When usePath is
		// given, only the bottom curve is appended.
		if (thickness == 0.0 || ViewDirection == Vector3.UnitZ)
		{
			if (usePath == null)
			{
				ctlGraphics.DrawCurve(pen, points);
				if (thickness != 0.0)
				{
					ctlGraphics.DrawCurve(pen, topPoints);
				}
			}
			else
			{
				usePath.AddCurve(points);
			}
		}
		// A thick arc seen off-axis becomes 35 side quads between neighbouring bottom and top
		// samples, and nothing is appended to usePath.
		if (!(thickness != 0.0) || !(ViewDirection != Vector3.UnitZ))
		{
			return;
		}
		for (int j = 0; j < points.Length - 1; j++)
		{
			DrawRenderedPolygon(points3d[j], points3d[j + 1], topPoints3d[j + 1], topPoints3d[j]);
		}
	}
	/// <summary>
	/// Each face lists zero-based vertex indexes. A negative index hides the edge from that corner
	/// to the next, and Math.Abs recovers the real index. In wireframe the visible edges are drawn,
	/// including the edge that wraps back to corner 0. The listed shaded modes pass the first three
	/// or four corners to DrawRenderedPolygon. Any other rendering value draws nothing for the
	/// face.
	/// </summary>
	private void DrawMesh(Entities.Mesh mesh)
	{
		for (int i = 0; i < mesh.Faces.Count; i++)
		{
			int[] indexes = new int[mesh.Faces[i].Length];
			PointF[] screenPoints = new PointF[indexes.Length];
			Vector3[] corners = new Vector3[indexes.Length];
			int k = 0;
			while (k < indexes.Length)
			{
				indexes[k] = mesh.Faces[i][k];
				int vertexIndex = Math.Abs(mesh.Faces[i][k]);
				Vector3 vertex = new Vector3(mesh.Vertexes[vertexIndex].X, mesh.Vertexes[vertexIndex].Y, mesh.Vertexes[vertexIndex].Z);
				_FindDrawingExtensionHeader(vertex);
				vertex = _PointTransform(vertex, mesh.Normal);
				corners[k] = vertex;
				_FindDrawingExtensionFromPoint(vertex, is3d: false);
				screenPoints[k] = vertex.ToPointF();
				k++;
			}
			switch (m_Rendering)
			{
			case RenderingType.WireFrame:
			{
				for (int j = 0; j < mesh.Faces[i].Length; j++)
				{
					if (mesh.Faces[i][j] >= 0)
					{
						ctlGraphics.DrawLine(myPen, screenPoints[j].X, screenPoints[j].Y, screenPoints[(j + 1) % screenPoints.Length].X, screenPoints[(j + 1) % screenPoints.Length].Y);
					}
				}
				break;
			}
			case RenderingType.Flat:
			case RenderingType.Gouraud:
			case RenderingType.Smooth:
			{
				Vector3 firstVertex = corners[0];
				Vector3 secondVertex = corners[1];
				Vector3 thirdVertex = corners[2];
				// A four-corner face uses all four corners. Any other count repeats the third
				// corner, so a triangle becomes a degenerate quad.
				Vector3 fourthVertex = ((corners.Length == 4) ? corners[3] : corners[2]);
				DrawRenderedPolygon(firstVertex, secondVertex, thirdVertex, fourthVertex);
				break;
			}
			}
		}
	}
	/// <summary>
	/// Face indexes here are one-based, with the sign marking edge visibility, hence Math.Abs(...)
	/// − 1. The pen for each visible edge is the face's colour, or byLayerPen when the face is
	/// ByLayer. byLayerPen itself uses the entity's colour unless the entity is also ByLayer. myPen
	/// is replaced for every visible edge, even outside wireframe, so it ends as the pen of the
	/// last such edge.
	/// </summary>
	private void DrawPolyfaceMesh(Entities.PolyfaceMesh polyfacemesh)
	{
		Color color = ((!polyfacemesh.Color.IsByLayer) ? polyfacemesh.Color.ToColor() : polyfacemesh.Layer.Color.ToColor());
		Pen byLayerPen = new Pen(color, 0f);
		byLayerPen.Width = 0f;
		for (int i = 0; i < polyfacemesh.Faces.Count; i++)
		{
			PointF[] screenPoints = new PointF[polyfacemesh.Faces[i].VertexIndexes.Count];
			Vector3[] corners = new Vector3[polyfacemesh.Faces[i].VertexIndexes.Count];
			for (int j = 0; j < polyfacemesh.Faces[i].VertexIndexes.Count; j++)
			{
				int index = Math.Abs(polyfacemesh.Faces[i].VertexIndexes[j]) - 1;
				Vector3 vertex = new Vector3(polyfacemesh.Vertexes[index].Location.X, polyfacemesh.Vertexes[index].Location.Y, polyfacemesh.Vertexes[index].Location.Z);
				_FindDrawingExtensionHeader(vertex);
				Vector3 projected = _PointTransform(vertex, polyfacemesh.Normal);
				corners[j] = projected;
				screenPoints[j].X = (float)projected.X;
				screenPoints[j].Y = (float)projected.Y;
				_FindDrawingExtensionFromPoint(projected, is3d: false);
			}
			// Edge k runs from corner k to k+1 and is drawn only when index k is nonnegative. The
			// closing edge, from the last corner back to corner 0, is handled after this loop by
			// the sign of the last index.
			for (int k = 0; k < polyfacemesh.Faces[i].VertexIndexes.Count - 1; k++)
			{
				if (polyfacemesh.Faces[i].VertexIndexes[k] >= 0)
				{
					myPen = new Pen(polyfacemesh.Faces[i].Color.ToColor(), Pwidth);
					myPen.Width = 0f;
					if (polyfacemesh.Faces[i].Color.IsByLayer)
					{
						myPen = byLayerPen;
					}
					if (m_Rendering == RenderingType.WireFrame)
					{
						ctlGraphics.DrawLine(myPen, screenPoints[k].X, screenPoints[k].Y, screenPoints[k + 1].X, screenPoints[k + 1].Y);
					}
				}
			}
			if (polyfacemesh.Faces[i].VertexIndexes[polyfacemesh.Faces[i].VertexIndexes.Count - 1] >= 0)
			{
				myPen = new Pen(polyfacemesh.Faces[i].Color.ToColor(), Pwidth);
				myPen.Width = 0f;
				if (polyfacemesh.Faces[i].Color.IsByLayer)
				{
					myPen = byLayerPen;
				}
				if (m_Rendering == RenderingType.WireFrame)
				{
					ctlGraphics.DrawLine(myPen, screenPoints[polyfacemesh.Faces[i].VertexIndexes.Count - 1].X, screenPoints[polyfacemesh.Faces[i].VertexIndexes.Count - 1].Y, screenPoints[0].X, screenPoints[0].Y);
				}
			}
			switch (m_Rendering)
			{
			case RenderingType.Flat:
			case RenderingType.Gouraud:
			case RenderingType.Smooth:
			{
				Vector3 firstVertex = corners[0];
				Vector3 secondVertex = corners[1];
				Vector3 thirdVertex = corners[2];
				Vector3 fourthVertex = ((corners.Length == 4) ? corners[3] : corners[2]);
				DrawRenderedPolygon(firstVertex, secondVertex, thirdVertex, fourthVertex);
				break;
			}
			case RenderingType.WireFrame:
				break;
			}
		}
	}
}
