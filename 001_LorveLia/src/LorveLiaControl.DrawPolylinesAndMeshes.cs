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
	private void DrawMLine(MLine mline)
	{
		// Anything below that sets Modified is undone at the end, so drawing leaves the flag as it
		// was.
		bool modified = m_DXFdoc.Modified;
		Vector3 point = default(Vector3);
		Vector3 point2 = default(Vector3);
		Vector3 point3 = default(Vector3);
		Vector3 point4 = default(Vector3);
		// list gathers the outer boundary, made of the first-element lines and the caps. list2
		// gathers the last-element lines. The fill uses them as boundary and hole, or merges them
		// for an open mline.
		List<EntityObject> list = new List<EntityObject>();
		List<EntityObject> list2 = new List<EntityObject>();
		for (int i = 0; i < mline.Vertexes.Count - 1; i++)
		{
			List<Vector3> list3 = new List<Vector3>();
			for (int j = 0; j < mline.Vertexes[i].Distances.Count(); j++)
			{
				// Each element is offset from its vertex along the miter by Distances[j][0].
				// Location (10,0), miter (0,1) and distance 2 give (10,2). Vertex i+1 is read with
				// the same j, so every vertex needs at least as many distances as vertex i.
				Vector3 vector = new Vector3(mline.Vertexes[i].Location.X + mline.Vertexes[i].Distances[j][0] * mline.Vertexes[i].Miter.X, mline.Vertexes[i].Location.Y + mline.Vertexes[i].Distances[j][0] * mline.Vertexes[i].Miter.Y, mline.Elevation);
				Vector3 vector2 = new Vector3(mline.Vertexes[i + 1].Location.X + mline.Vertexes[i + 1].Distances[j][0] * mline.Vertexes[i + 1].Miter.X, mline.Vertexes[i + 1].Location.Y + mline.Vertexes[i + 1].Distances[j][0] * mline.Vertexes[i + 1].Miter.Y, mline.Elevation);
				_FindDrawingExtensionHeader(vector);
				_FindDrawingExtensionHeader(vector2);
				vector = _PointTransform(vector, mline.Normal);
				vector2 = _PointTransform(vector2, mline.Normal);
				// Miter display joins the offset points at vertex i in element order.
				if (((Enum)mline.Style.Flags).HasFlag(MLineStyleFlags.DisplayMiters))
				{
					list3.Add(vector);
				}
				// point and point2 are the first and last elements at the start vertex, and point4
				// and point3 the first and last at the end vertex. In the order point, point2,
				// point3, point4 they walk around the outline.
				if (i == 0)
				{
					if (j == 0)
					{
						point = vector;
					}
					if (j == mline.Vertexes[i].Distances.Count() - 1)
					{
						point2 = vector;
					}
				}
				if (i == mline.Vertexes.Count - 2)
				{
					if (j == 0)
					{
						point4 = vector2;
					}
					if (j == mline.Vertexes[i].Distances.Count() - 1)
					{
						point3 = vector2;
					}
				}
				GraphicsPath graphicsPath = new GraphicsPath();
				graphicsPath.AddLine((float)vector.X, (float)vector.Y, (float)vector2.X, (float)vector2.Y);
				if (j == 0)
				{
					list.Add(new Line(vector, vector2));
				}
				if (j == mline.Vertexes[i].Distances.Count() - 1)
				{
					list2.Add(new Line(vector, vector2));
				}
				ctlGraphics.DrawPath(myPen, graphicsPath);
				_FindDrawingExtensionFromPoint(vector, is3d: false);
				_FindDrawingExtensionFromPoint(vector2, is3d: false);
			}
			if (!((Enum)mline.Style.Flags).HasFlag(MLineStyleFlags.DisplayMiters))
			{
				continue;
			}
			int count = list3.Count;
			int num = count - 1;
			for (int k = 0; k < num; k++)
			{
				ctlGraphics.DrawLine(myPen, (float)list3[k].X, (float)list3[k].Y, (float)list3[k + 1].X, (float)list3[k + 1].Y);
			}
		}
		if (mline.IsClosed)
		{
			for (int l = 0; l < mline.Vertexes[mline.Vertexes.Count - 1].Distances.Count(); l++)
			{
				Vector3 vector3 = new Vector3(mline.Vertexes[mline.Vertexes.Count - 1].Location.X + mline.Vertexes[mline.Vertexes.Count - 1].Distances[l][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.X, mline.Vertexes[mline.Vertexes.Count - 1].Location.Y + mline.Vertexes[mline.Vertexes.Count - 1].Distances[l][0] * mline.Vertexes[mline.Vertexes.Count - 1].Miter.Y, mline.Elevation);
				Vector3 vector4 = new Vector3(mline.Vertexes[0].Location.X + mline.Vertexes[0].Distances[l][0] * mline.Vertexes[0].Miter.X, mline.Vertexes[0].Location.Y + mline.Vertexes[0].Distances[l][0] * mline.Vertexes[0].Miter.Y, mline.Elevation);
				_FindDrawingExtensionHeader(vector3);
				_FindDrawingExtensionHeader(vector4);
				vector3 = _PointTransform(vector3, mline.Normal);
				vector4 = _PointTransform(vector4, mline.Normal);
				GraphicsPath graphicsPath2 = new GraphicsPath();
				graphicsPath2.AddLine((float)vector3.X, (float)vector3.Y, (float)vector4.X, (float)vector4.Y);
				ctlGraphics.DrawPath(myPen, graphicsPath2);
				_FindDrawingExtensionFromPoint(vector3, is3d: false);
				_FindDrawingExtensionFromPoint(vector4, is3d: false);
				if (l == 0)
				{
					list.Add(new Line(vector3, vector4));
				}
				if (l == mline.Vertexes[mline.Vertexes.Count - 1].Distances.Count() - 1)
				{
					list2.Add(new Line(vector3, vector4));
				}
			}
		}
		if (!mline.IsClosed && !mline.NoStartCaps)
		{
			// flag and flag2 stay true while no start or end cap has been added. In that case a
			// closing line still goes into the boundary, undrawn, so the fill region closes.
			bool flag = true;
			bool flag2 = true;
			if (((Enum)mline.Style.Flags).HasFlag(MLineStyleFlags.StartRoundCap))
			{
				Arc arc = CreateRoundCap(point.ToVector2(), point2.ToVector2());
				DrawArc(arc);
				list.Add(arc);
				flag = false;
			}
			if (((Enum)mline.Style.Flags).HasFlag(MLineStyleFlags.EndRoundCap))
			{
				Arc arc2 = CreateRoundCap(point3.ToVector2(), point4.ToVector2());
				DrawArc(arc2);
				list.Add(arc2);
				flag2 = false;
			}
			if (((Enum)mline.Style.Flags).HasFlag(MLineStyleFlags.StartSquareEndCap))
			{
				list.Add(new Line(point, point2));
				ctlGraphics.DrawLine(myPen, (float)point.X, (float)point.Y, (float)point2.X, (float)point2.Y);
				flag = false;
			}
			if (((Enum)mline.Style.Flags).HasFlag(MLineStyleFlags.EndSquareCap))
			{
				list.Add(new Line(point3, point4));
				ctlGraphics.DrawLine(myPen, (float)point3.X, (float)point3.Y, (float)point4.X, (float)point4.Y);
				flag2 = false;
			}
			if (flag)
			{
				list.Add(new Line(point, point2));
			}
			if (flag2)
			{
				list.Add(new Line(point3, point4));
			}
		}
		if (((Enum)mline.Style.Flags).HasFlag(MLineStyleFlags.FillOn))
		{
			if (!mline.IsClosed)
			{
				list.AddRange(list2);
				list2.Clear();
				// An open mline fills as one region, so both edge sets are merged and ordered into
				// a single chained loop.
				list = MathHelper.SortLineArcEntities(list, true);
			}
			HatchPattern hatchPattern = new HatchPattern("");
			hatchPattern = HatchPattern.HatchPatternFromName("SOLID");
			Hatch hatch = new Hatch(hatchPattern, false)
			{
				PatternName = "SOLID"
			};
			DefineBoundary(hatch, list, outermost: false);
			DefineBoundary(hatch, list2, outermost: true);
			hatch.Color = AciColor.FromCadIndex(mline.Style.FillColor.Index);
			// myPen keeps the fill colour after this method returns.
			myPen = new Pen(mline.Style.FillColor.ToColor(), 0f);
			DrawHatch(hatch);
		}
		m_DXFdoc.Modified = modified;
	}
	/// <summary>
	/// Builds a half-circle cap with its centre at the midpoint and a radius of half the distance,
	/// sweeping 180° from the start point's angle. Start (0,2) and end (0,0) give centre (0,1),
	/// radius 1, and angles 90° to 270°. Coincident points give null.
	/// </summary>
	private Arc CreateRoundCap(Vector2 start, Vector2 end)
	{
		Vector2 vector = Vector2.MidPoint(start, end);
		double num = Vector2.Angle(start - vector) * 180.0 / Math.PI;
		double endAngle = num + 180.0;
		double num2 = (start - vector).Modulus();
		if (!MathHelper.IsZero(num2))
		{
			return new Arc(vector, num2, num, endAngle);
		}
		return null;
	}
	private void DrawLightWeightPolyline(Entities.LwPolyline lwpolyline)
	{
		double num = lwpolyline.StartWidth;
		double num2 = lwpolyline.EndWidth;
		bool flag = false;
		GraphicsPath graphicsPath = new GraphicsPath();
		GraphicsPath graphicsPath2 = new GraphicsPath();
		double num3 = 0.0;
		double num4 = 0.0;
		bool flag2 = false;
		for (int i = 1; i < lwpolyline.Vertexes.Count; i++)
		{
			num3 = 0.0;
			num4 = 0.0;
			Vector3 vector = new Vector3(lwpolyline.Vertexes[i - 1].Position.X, lwpolyline.Vertexes[i - 1].Position.Y, lwpolyline.Elevation);
			Vector3 vector2 = new Vector3(lwpolyline.Vertexes[i].Position.X, lwpolyline.Vertexes[i].Position.Y, lwpolyline.Elevation);
			_FindDrawingExtensionHeader(vector);
			_FindDrawingExtensionHeader(vector2);
			vector = _PointTransform(vector, lwpolyline.Normal);
			vector2 = _PointTransform(vector2, lwpolyline.Normal);
			_FindDrawingExtensionFromPoint(vector, is3d: false);
			_FindDrawingExtensionFromPoint(vector2, is3d: false);
			// Widths are scaled by the block's X scale only.
			num3 = lwpolyline.Vertexes[i - 1].StartWidth * BlockScale.X;
			num4 = lwpolyline.Vertexes[i - 1].EndWidth * BlockScale.X;
			// flag2 notes that some segment has a width. In that case the path is stroked with a
			// zero-width pen, which GDI+ draws one pixel wide, because tapered segments are
			// already filled.
			if (num3 != 0.0 || num4 != 0.0)
			{
				flag2 = true;
			}
			if (num3 != 0.0)
			{
				myPen.Width *= (float)num3;
			}
			// Zero-length segments, compared after projection, are skipped.
			if (vector == vector2)
			{
				continue;
			}
			// A bulge under 0.01 in magnitude is drawn as a straight segment.
			if (MathHelper.IsZero(lwpolyline.Vertexes[i - 1].Bulge, 0.01))
			{
				if (num3 == num4)
				{
					// Thickness is drawn as a shaded side quad only when the view is not straight
					// down +Z. Any such quad sets flag, and then the stroke of the whole path is
					// skipped at the end.
					if (lwpolyline.Thickness != 0.0 && !(ViewDirection == Vector3.UnitZ))
					{
						Vector3 vector3 = new Vector3(lwpolyline.Vertexes[i - 1].Position.X, lwpolyline.Vertexes[i - 1].Position.Y, lwpolyline.Elevation + lwpolyline.Thickness);
						Vector3 vector4 = new Vector3(lwpolyline.Vertexes[i].Position.X, lwpolyline.Vertexes[i].Position.Y, lwpolyline.Elevation + lwpolyline.Thickness);
						_FindDrawingExtensionHeader(vector3);
						_FindDrawingExtensionHeader(vector4);
						vector3 = _PointTransform(vector3, lwpolyline.Normal);
						vector4 = _PointTransform(vector4, lwpolyline.Normal);
						_FindDrawingExtensionFromPoint(vector3, is3d: false);
						_FindDrawingExtensionFromPoint(vector4, is3d: false);
						DrawRenderedPolygon(vector, vector2, vector4, vector3);
						flag = true;
					}
					else if (num3 != 0.0)
					{
						graphicsPath.AddPath(PuntiPolyStartEnd(vector.ToPointF(), vector2.ToPointF(), num3, num4), connect: true);
					}
					else
					{
						graphicsPath.AddLine((float)vector.X, (float)vector.Y, (float)vector2.X, (float)vector2.Y);
					}
				}
				else
				{
					// A tapered segment is filled at once by PuntiPolyStartEnd, and its outline is
					// joined to the path.
					graphicsPath.AddPath(PuntiPolyStartEnd(vector.ToPointF(), vector2.ToPointF(), num3, num4), connect: true);
				}
				continue;
			}
			// Bulge segments pass untransformed points, and AddBulge projects each sample itself.
			Vector3 p = new Vector3(lwpolyline.Vertexes[i - 1].Position.X, lwpolyline.Vertexes[i - 1].Position.Y, lwpolyline.Elevation);
			Vector3 vector5 = new Vector3(lwpolyline.Vertexes[i].Position.X, lwpolyline.Vertexes[i].Position.Y, lwpolyline.Elevation);
			AddBulge(p, vector5, lwpolyline.Vertexes[i - 1].Bulge, lwpolyline.Normal, lwpolyline.Thickness, graphicsPath, num3, num4);
		}
		if (lwpolyline.IsClosed)
		{
			num3 = 0.0;
			num4 = 0.0;
			Vector3 vector6 = new Vector3(lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.X, lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.Y, lwpolyline.Elevation);
			Vector3 vector7 = new Vector3(lwpolyline.Vertexes[0].Position.X, lwpolyline.Vertexes[0].Position.Y, lwpolyline.Elevation);
			_FindDrawingExtensionHeader(vector6);
			vector6 = _PointTransform(vector6, lwpolyline.Normal);
			_FindDrawingExtensionHeader(vector7);
			vector7 = _PointTransform(vector7, lwpolyline.Normal);
			_FindDrawingExtensionFromPoint(vector6, is3d: false);
			_FindDrawingExtensionFromPoint(vector7, is3d: false);
			if (lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].StartWidth != 0.0)
			{
				num3 = lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].StartWidth * BlockScale.X;
			}
			if (lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].EndWidth != 0.0)
			{
				num4 = lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].EndWidth * BlockScale.X;
			}
			if (num3 != 0.0)
			{
				myPen.Width *= (float)num3;
			}
			if (!(vector6 == vector7))
			{
				if (MathHelper.IsZero(lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Bulge, 0.01))
				{
					if (num3 == num4)
					{
						if (lwpolyline.Thickness != 0.0 && !(ViewDirection == Vector3.UnitZ))
						{
							Vector3 vector8 = new Vector3(lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.X, lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.Y, lwpolyline.Elevation + lwpolyline.Thickness);
							Vector3 vector9 = new Vector3(lwpolyline.Vertexes[0].Position.X, lwpolyline.Vertexes[0].Position.Y, lwpolyline.Elevation + lwpolyline.Thickness);
							_FindDrawingExtensionHeader(vector8);
							vector8 = _PointTransform(vector8, lwpolyline.Normal);
							_FindDrawingExtensionHeader(vector9);
							vector9 = _PointTransform(vector9, lwpolyline.Normal);
							_FindDrawingExtensionFromPoint(vector8, is3d: false);
							_FindDrawingExtensionFromPoint(vector9, is3d: false);
							DrawRenderedPolygon(vector6, vector7, vector9, vector8);
							flag = true;
						}
						else
						{
							graphicsPath.AddLine((float)vector6.X, (float)vector6.Y, (float)vector7.X, (float)vector7.Y);
						}
					}
					else
					{
						graphicsPath.AddPath(PuntiPolyStartEnd(vector6.ToPointF(), vector7.ToPointF(), num, num2), connect: true);
					}
				}
				else
				{
					Vector3 p2 = new Vector3(lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.X, lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Position.Y, lwpolyline.Elevation);
					Vector3 vector10 = new Vector3(lwpolyline.Vertexes[0].Position.X, lwpolyline.Vertexes[0].Position.Y, lwpolyline.Elevation);
					AddBulge(p2, vector10, lwpolyline.Vertexes[lwpolyline.Vertexes.Count - 1].Bulge, lwpolyline.Normal, lwpolyline.Thickness, graphicsPath, num3, num4);
				}
			}
		}
		if (flag)
		{
			return;
		}
		try
		{
			if (flag2)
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
	/// Fills a quad whose ends are offset by half the start and end widths across num, then returns
	/// its outline. Widths 2 and 4 give half-widths 1 and 2. The corners run start+, start−, end−,
	/// end+ so the polygon never crosses itself. The fill uses myPen's colour.
	/// </summary>
	private GraphicsPath PuntiPolyStartEnd(PointF p1, PointF p2, double actualStartWidth, double actualEndWidth)
	{
		GraphicsPath graphicsPath = new GraphicsPath();
		Vector2 pStart = new Vector2(p1.X, p1.Y);
		Vector2 pEnd = new Vector2(p2.X, p2.Y);
		_ = Vector2.MidPoint(pStart, pEnd);
		double num = Vector2.Angle(pStart, pEnd);
		PointF[] array = new PointF[4];
		array[0].X = (float)((double)p1.X + actualStartWidth / 2.0 * Math.Sin(num));
		array[0].Y = (float)((double)p1.Y - actualStartWidth / 2.0 * Math.Cos(num));
		array[1].X = (float)((double)p1.X - actualStartWidth / 2.0 * Math.Sin(num));
		array[1].Y = (float)((double)p1.Y + actualStartWidth / 2.0 * Math.Cos(num));
		array[3].X = (float)((double)p2.X + actualEndWidth / 2.0 * Math.Sin(num));
		array[3].Y = (float)((double)p2.Y - actualEndWidth / 2.0 * Math.Cos(num));
		array[2].X = (float)((double)p2.X - actualEndWidth / 2.0 * Math.Sin(num));
		array[2].Y = (float)((double)p2.Y + actualEndWidth / 2.0 * Math.Cos(num));
		graphicsPath.AddPolygon(array);
		SolidBrush brush = new SolidBrush(myPen.Color);
		ctlGraphics.FillPath(brush, graphicsPath);
		return graphicsPath;
	}
	private void AddBulge(Vector3 p1, Vector3 p2, double bulge, Vector3 normal, double thickness = 0.0, GraphicsPath usePath = null, double StartWidth = 0.0, double EndWidth = 0.0)
	{
		// pen is the same object as myPen, so any width set here stays on myPen after return.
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
		// The included angle is 4·atan(bulge). Rounding to four places first lets an exact ±1 take
		// the semicircle cases. A bulge of 0.5 gives about 1.855 rad (106.3°), and a negative
		// bulge gives a negative sweep.
		double num = bulge switch
		{
			-1.0 => -Math.PI, 
			1.0 => Math.PI, 
			_ => 4.0 * Math.Atan(bulge), 
		};
		// A vertical chord has no slope, so its angle is fixed at π/2.
		double num2 = ((!(p2.X - p1.X == 0.0)) ? Math.Atan((p2.Y - p1.Y) / (p2.X - p1.X)) : 1.5707963267948966);
		// num3 and num4 become the slopes of the lines from p1 and from p2 toward the centre, and
		// the centre is where those lines meet. Slopes under 1e-6 are snapped to zero so that a
		// horizontal line takes its own branch instead of dividing by a tiny value.
		double num3 = num2 + 1.5707963267948966 - num / 2.0;
		double num4 = num2 + 1.5707963267948966 + num / 2.0;
		num3 = Math.Tan(num3);
		num4 = Math.Tan(num4);
		if (Math.Abs(num3) < 1E-06)
		{
			num3 = 0.0;
		}
		if (Math.Abs(num4) < 1E-06)
		{
			num4 = 0.0;
		}
		// Radius is half the chord over sin(angle/2). A chord of 2 with bulge 1 gives an angle of
		// π and a radius of 1.
		double num5 = Math.Abs(Math.Sqrt((p2.X - p1.X) * (p2.X - p1.X) + (p2.Y - p1.Y) * (p2.Y - p1.Y)) / 2.0 / Math.Sin(num / 2.0));
		Vector3 vector = new Vector3(0.0, 0.0, z);
		if (Math.Abs(num) != Math.PI)
		{
			if (num4 != 0.0)
			{
				vector.Y = (0.0 - num3) / num4 * p2.Y + num3 * p2.X - num3 * p1.X + p1.Y;
				vector.Y /= 1.0 - num3 / num4;
				vector.X = (vector.Y - p2.Y) / num4 + p2.X;
			}
			else if (num3 != 0.0)
			{
				vector.Y = p2.Y;
				vector.X = (vector.Y - p1.Y) / num3 + p1.X;
			}
			else
			{
				vector.Y = p1.Y;
				vector.X = ((!(p1.X < p2.X)) ? (p2.X + num5) : (p1.X + num5));
			}
		}
		else
		{
			// For a semicircle the two slope lines are parallel, so the centre is taken as the
			// chord midpoint.
			vector.Y = (p1.Y + p2.Y) / 2.0;
			vector.X = (p1.X + p2.X) / 2.0;
		}
		// Math.Atan only returns values in (−π/2, π/2), so the start angle from the centre to p1
		// is moved into the right quadrant by hand. A zero x offset gives ±π/2 directly.
		double num6 = 0.0;
		if (p1.X - vector.X != 0.0)
		{
			num6 = Math.Atan((p1.Y - vector.Y) / (p1.X - vector.X));
			if (p1.X - vector.X < 0.0)
			{
				if (p1.Y - vector.Y > 0.0 || num6 >= 0.0)
				{
					num6 += Math.PI;
				}
			}
			else if (p1.Y - vector.Y > 0.0 && num6 < 0.0)
			{
				num6 = 0.0 - num6;
			}
		}
		else
		{
			num6 = ((vector.Y - p1.Y < 0.0) ? 1.5707963267948966 : (-1.5707963267948966));
		}
		double num7 = 0.0;
		double num8 = 0.0;
		num7 = num6;
		num8 = num6 + num;
		// The arc is sampled at 36 points over 35 equal steps, so a semicircle steps π/35 per
		// point.
		PointF[] array = new PointF[36];
		PointF[] array2 = new PointF[36];
		Vector3[] array3 = new Vector3[36];
		Vector3[] array4 = new Vector3[36];
		double num9 = (num8 - num7) / (double)(array.Length - 1);
		for (int i = 0; i < array.Length; i++)
		{
			double num10 = (double)i * num9 + num7;
			Vector3 vector2 = new Vector3(vector.X + num5 * Math.Cos(num10), vector.Y + num5 * Math.Sin(num10), vector.Z);
			// Header extents take the point before the view transform and view extents take it
			// after. Here is3d is true, unlike the straight segments.
			_FindDrawingExtensionHeader(vector2);
			Vector3 vector3 = _PointTransform(vector2, normal);
			array3[i] = vector3;
			array[i].X = (float)vector3.X;
			array[i].Y = (float)vector3.Y;
			_FindDrawingExtensionFromPoint(vector3, is3d: true);
			if (thickness != 0.0)
			{
				Vector3 vector4 = vector2 + new Vector3(0.0, 0.0, thickness);
				Vector3 vector5 = _PointTransform(vector4, normal);
				array2[i] = vector5.ToPointF();
				array4[i] = vector5;
				// The vertical edges joining bottom and top samples are drawn only outside shaded
				// mode.
				if (m_Rendering != RenderingType.Shaded)
				{
					ctlGraphics.DrawLine(pen, array[i].X, array[i].Y, array2[i].X, array2[i].Y);
				}
			}
		}
		// With no thickness, or when looking straight down +Z, the arc is drawn as a curve. With
		// thickness in any other view, each pair of samples becomes a shaded side quad below.
		if (thickness == 0.0 || ViewDirection == Vector3.UnitZ)
		{
			if (usePath == null)
			{
				ctlGraphics.DrawCurve(pen, array);
				if (thickness != 0.0)
				{
					ctlGraphics.DrawCurve(pen, array2);
				}
			}
			else
			{
				usePath.AddCurve(array);
			}
		}
		if (!(thickness != 0.0) || !(ViewDirection != Vector3.UnitZ))
		{
			return;
		}
		for (int j = 0; j < array.Length - 1; j++)
		{
			DrawRenderedPolygon(array3[j], array3[j + 1], array4[j + 1], array4[j]);
		}
	}
	private void DrawMesh(Entities.Mesh mesh)
	{
		for (int i = 0; i < mesh.Faces.Count; i++)
		{
			int[] array = new int[mesh.Faces[i].Length];
			PointF[] array2 = new PointF[array.Length];
			Vector3[] array3 = new Vector3[array.Length];
			int num = 0;
			while (num < array.Length)
			{
				array[num] = mesh.Faces[i][num];
				int num2 = mesh.Faces[i][num];
				Vector3 vector = new Vector3(mesh.Vertexes[num2].X, mesh.Vertexes[num2].Y, mesh.Vertexes[num2].Z);
				_FindDrawingExtensionHeader(vector);
				vector = _PointTransform(vector, mesh.Normal);
				array3[num] = vector;
				_FindDrawingExtensionFromPoint(vector, is3d: false);
				array2[num] = vector.ToPointF();
				num++;
			}
			switch (m_Rendering)
			{
			case RenderingType.WireFrame:
			{
				for (int j = 0; j < mesh.Faces[i].Length; j++)
				{
					// A negative face index skips the edge that leaves it.
					if (mesh.Faces[i][j] >= 0)
					{
						ctlGraphics.DrawLine(myPen, array2[j].X, array2[j].Y, array2[(j + 1) % array2.Length].X, array2[(j + 1) % array2.Length].Y);
					}
				}
				break;
			}
			case RenderingType.Flat:
			case RenderingType.Gouraud:
			case RenderingType.Smooth:
			{
				// Shading uses at most the first four corners, and a triangle repeats its third
				// corner as the fourth.
				Vector3 p = array3[0];
				Vector3 vector2 = array3[1];
				Vector3 p2 = array3[2];
				Vector3 p3 = ((array3.Length == 4) ? array3[3] : array3[2]);
				DrawRenderedPolygon(p, vector2, p2, p3);
				break;
			}
			}
		}
	}
	private void DrawPolyfaceMesh(Entities.PolyfaceMesh polyfacemesh)
	{
		// Faces marked ByLayer use this layer-based pen. A zero width makes GDI+ draw one pixel
		// wide.
		Color color = ((!polyfacemesh.Color.IsByLayer) ? polyfacemesh.Color.ToColor() : polyfacemesh.Layer.Color.ToColor());
		Pen pen = new Pen(color, 0f);
		pen.Width = 0f;
		for (int i = 0; i < polyfacemesh.Faces.Count; i++)
		{
			PointF[] array = new PointF[polyfacemesh.Faces[i].VertexIndexes.Count];
			Vector3[] array2 = new Vector3[polyfacemesh.Faces[i].VertexIndexes.Count];
			for (int j = 0; j < polyfacemesh.Faces[i].VertexIndexes.Count; j++)
			{
				// Vertex indexes are 1-based and signed, and the sign only hides an edge. An index
				// of −3 reads Vertexes[2].
				int index = Math.Abs(polyfacemesh.Faces[i].VertexIndexes[j]) - 1;
				Vector3 vector = new Vector3(polyfacemesh.Vertexes[index].Location.X, polyfacemesh.Vertexes[index].Location.Y, polyfacemesh.Vertexes[index].Location.Z);
				_FindDrawingExtensionHeader(vector);
				Vector3 vector2 = _PointTransform(vector, polyfacemesh.Normal);
				array2[j] = vector2;
				array[j].X = (float)vector2.X;
				array[j].Y = (float)vector2.Y;
				_FindDrawingExtensionFromPoint(vector2, is3d: false);
			}
			for (int k = 0; k < polyfacemesh.Faces[i].VertexIndexes.Count - 1; k++)
			{
				// The edge from vertex k to vertex k+1 is drawn only when index k is non-negative.
				if (polyfacemesh.Faces[i].VertexIndexes[k] >= 0)
				{
					// myPen is left set to the last face's pen after return.
					myPen = new Pen(polyfacemesh.Faces[i].Color.ToColor(), Pwidth);
					myPen.Width = 0f;
					if (polyfacemesh.Faces[i].Color.IsByLayer)
					{
						myPen = pen;
					}
					if (m_Rendering == RenderingType.WireFrame)
					{
						ctlGraphics.DrawLine(myPen, array[k].X, array[k].Y, array[k + 1].X, array[k + 1].Y);
					}
				}
			}
			// The closing edge back to vertex 0 follows the sign of the last index.
			if (polyfacemesh.Faces[i].VertexIndexes[polyfacemesh.Faces[i].VertexIndexes.Count - 1] >= 0)
			{
				myPen = new Pen(polyfacemesh.Faces[i].Color.ToColor(), Pwidth);
				myPen.Width = 0f;
				if (polyfacemesh.Faces[i].Color.IsByLayer)
				{
					myPen = pen;
				}
				if (m_Rendering == RenderingType.WireFrame)
				{
					ctlGraphics.DrawLine(myPen, array[polyfacemesh.Faces[i].VertexIndexes.Count - 1].X, array[polyfacemesh.Faces[i].VertexIndexes.Count - 1].Y, array[0].X, array[0].Y);
				}
			}
			switch (m_Rendering)
			{
			case RenderingType.Flat:
			case RenderingType.Gouraud:
			case RenderingType.Smooth:
			{
				// Shading uses at most the first four corners, and a triangle repeats its third
				// corner as the fourth.
				Vector3 p = array2[0];
				Vector3 vector3 = array2[1];
				Vector3 p2 = array2[2];
				Vector3 p3 = ((array2.Length == 4) ? array2[3] : array2[2]);
				DrawRenderedPolygon(p, vector3, p2, p3);
				break;
			}
			case RenderingType.WireFrame:
				break;
			}
		}
	}
}
