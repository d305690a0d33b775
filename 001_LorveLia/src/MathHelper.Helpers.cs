using System;
using System.Collections.Generic;
using System.Linq;
using LorveLia.Entities;

namespace LorveLia
{
    /// <summary>
    /// Class helper with some mathemathics definitions and methods.
    /// </summary>
    public partial class MathHelper
    {
        #region Helper methods

        /// <summary>
        /// Calculation of a Circle and Line intersection points.
        /// </summary>
        /// <param name="intersection1">First intersection point.</param>
        /// <param name="intersection2">Second intersection point.</param>
        /// <param name="line">Line entity.</param>
        /// <param name="circle">Circle entity.</param>
        /// <returns>0 if no intersection , 1 if one intersection and 2 if two intersections.</returns>
        public static int FindLineCircleIntersections(Line line, Circle circle, out Vector2 intersection1, out Vector2 intersection2)
        {
            // The line is S + t·(E - S) and the points on the circle solve lc·t² + ldotc·t + cc =
            // 0. Example: line (-2,0)-(2,0), circle at the origin with radius 1: lc=16, ldotc=-16,
            // cc=3, delta=64, t=0.75 and 0.25, giving x=1 and x=-1.
            double lx = line.EndPoint.X - line.StartPoint.X;
            double ly = line.EndPoint.Y - line.StartPoint.Y;

            double ldotc = 2 * (lx * (line.StartPoint.X - circle.Center.X) + ly * (line.StartPoint.Y - circle.Center.Y));
            double lc = lx * lx + ly * ly;
            double cc = (line.StartPoint.X - circle.Center.X) * (line.StartPoint.X - circle.Center.X) + (line.StartPoint.Y - circle.Center.Y) * (line.StartPoint.Y - circle.Center.Y) - circle.Radius * circle.Radius;

            // Rounding the discriminant to 4 decimals makes a near-tangent line give exactly zero,
            // so it takes the single-point branch instead of yielding two almost equal points.
            double delta = Math.Round(ldotc * ldotc - 4 * lc * cc, 4);
            // A line whose start and end nearly coincide (squared length at most 1e-7) has no
            // direction, so it reports no intersection.
            if (lc <= 1e-7 || delta < 0.0)
            {
                intersection1 = Vector2.NaN;
                intersection2 = Vector2.NaN;
                return 0;
            }
            else if (delta == 0)
            {
                double t = -ldotc / (2 * lc);
                intersection1 = new Vector2(line.StartPoint.X + t * lx, line.StartPoint.Y + t * ly);
                intersection2 = Vector2.NaN;

                // safety in case line and circle are almost touching.
                if (PointInSegment(intersection1.ToVector3(), line.StartPoint, line.EndPoint) != 0)
                {
                    // The tangent point lies outside the segment. intersection1 still holds it, so
                    // callers must rely on the return count, not on NaN.
                    return 0;
                }

                return 1;
            }
            else
            {
                double t = (float) ((-ldotc + Math.Sqrt(delta)) / (2 * lc));
                intersection1 = new Vector2(line.StartPoint.X + t * lx, line.StartPoint.Y + t * ly);

                t = (float) ((-ldotc - Math.Sqrt(delta)) / (2 * lc));
                intersection2 = new Vector2(line.StartPoint.X + t * lx, line.StartPoint.Y + t * ly);

                bool intersection1OnSegment = false;
                bool intersection2OnSegment = false;
                if (PointInSegment(intersection1.ToVector3(), line.StartPoint, line.EndPoint) == 0)
                {
                    intersection1OnSegment = true;
                }

                if (PointInSegment(intersection2.ToVector3(), line.StartPoint, line.EndPoint) == 0)
                {
                    intersection2OnSegment = true;
                }

                if (!intersection1OnSegment && !intersection2OnSegment)
                    return 0;
                if (intersection1OnSegment && !intersection2OnSegment)
                {
                    // When only one point lies within the segment, both outputs are set to it and
                    // 1 is returned.
                    intersection2 = intersection1;
                    return 1;
                }

                if (!intersection1OnSegment)
                {
                    intersection1 = intersection2;
                    return 1;
                }

                return 2;
            }

        }

        /// <summary>
		/// Return the polygon lenght
		/// </summary>
		/// <param name="Vertexes"></param>
		/// <param name="Closed"></param>
		/// <returns></returns>
        public static double PolygonLenght(List<Vector2> Vertexes, bool Closed = true)
        {
            // An empty list has no edges. A single vertex gives 0 whether or not it is closed.
            if (Vertexes.Count == 0)
                return 0.0;

            double perimeter = 0;

            for (int i = 1; i < Vertexes.Count; i++)
            {
                perimeter += Vector2.Distance(Vertexes[i - 1], Vertexes[i]);
            }

            // The closing edge from the last vertex back to the first is added only when Closed.
            // Example: a unit square gives 4 closed and 3 open.
            if (Closed)
                perimeter += Vector2.Distance(Vertexes[Vertexes.Count - 1], Vertexes[0]);

            return perimeter;
        }

        /// <summary>
        /// Return the polygon area
        /// </summary>
        /// <param name="Vertexes">The polygon vertexes</param>
        /// <remarks>
        /// The polygon vertex can be divided into triangels that share only it vertex, 
        /// so the area can easily be computed as the sum of all these triangle areas.
        /// The area of the polygon is also directly related to the area of the same shape.
        /// Scaling any shape with a factor a increases its area by factor a^2.
        /// if the polygon vertex are given in counterclockwise, the area is positive;
        /// when the polygon vertex are given in clockwise, the area is negative.
        /// </remarks>
        public static double PolygonArea(List<Vector2> Vertexes)
        {
            double area = 0;
            int index = 0;
            for (int i = 0; i < Vertexes.Count; i++)
            {
                // The last vertex pairs with the first, so the polygon is closed without repeating
                // the first point. A repeated first point adds a zero term.
                if (i == Vertexes.Count - 1)
                {
                    index = 0;
                }
                else
                {
                    index = i + 1;
                }
                area += Vertexes[i].X * Vertexes[index].Y - Vertexes[index].X * Vertexes[i].Y;
            }

            // The absolute value makes the result non-negative for either vertex order. Example:
            // (0,0),(2,0),(2,2),(0,2) sums to 8 and gives 4. An empty list gives 0.
            return Math.Abs(area) / 2;
        }

        /// <summary>
        /// Round a number to System epsilon value.
        /// </summary>
        /// <param name="number">Number to round.</param>
        /// <returns>The rounded number.</returns>
        public static double Round(double number)
        {
            // The digit count is |log10(Epsilon)| truncated to an int, so an Epsilon of 1e-6
            // rounds to 6 decimals.
            return Math.Round(number, (int)Math.Abs(Math.Log10(Epsilon)));
        }

        /// <summary>
		/// Calculate the circle parameters of a bulge
		/// </summary>
		/// <param name="u"></param>
		/// <param name="v"></param>
		/// <param name="bulge"></param>
		/// <param name="center"></param>
		/// <param name="radius"></param>
		/// <param name="startAngle"></param>
		/// <param name="endAngle"></param>
		public static void BulgeParam(Vector2 u, Vector2 v, double bulge, out Vector2 center, out double radius, out double startAngle, out double endAngle)
        {
            if (double.IsNaN(bulge))
            {
                center = Vector2.NaN;
                radius = double.NaN;
                startAngle = double.NaN;
                endAngle = double.NaN;
                return;
            }

            // sweep = 4 * atan(|bulge|)
            double sweep = 4.0 * Math.Atan(Math.Abs(bulge));
            double beta = Vector2.Distance(u, v);
            // The chord is 2·r·sin(sweep/2), so r = chord / 2 / sin(sweep/2). For bulge 1, sweep
            // is π and the radius is half the chord.
            radius = beta / 2.0 / Math.Sin(sweep / 2);
            // alfa = (pi - sweep) / 2

            double alfa = (PI - sweep) / 2;
            // In the isosceles triangle u-centre-v the angle at u between chord and radius is (π -
            // sweep)/2. Turning the chord direction by it, to the side given by the bulge sign,
            // points from u at the centre.
            double theta = Vector2.Angle(u, v) + Math.Sign(bulge) * alfa;

            center = new Vector2(u.X + radius * Math.Cos(theta), u.Y + radius * Math.Sin(theta));

            // A positive bulge runs counterclockwise from u, so u gives the start angle. A
            // negative bulge runs clockwise, so u is the end and the start lies one sweep before
            // it. Both angles are in degrees.
            if (bulge > 0)
            {
                startAngle = RadToDeg * Vector2.Angle(u - center);
                endAngle = startAngle + RadToDeg * sweep;
            }
            else
            {
                endAngle = RadToDeg * Vector2.Angle(u - center);
                startAngle = endAngle - RadToDeg * sweep;
            }
        }

        /// <summary>
		/// Calculate the lenght of a bulge
		/// </summary>
		/// <param name="u"></param>
		/// <param name="v"></param>
		/// <param name="bulge"></param>
		/// <returns></returns>
		public static double BulgeLenght(Vector2 u, Vector2 v, double bulge)
        {
            double sweep;
            double opos1pos2;
            double radius;
            if (double.IsNaN(bulge))
                return double.NaN;

            // A bulge within ±0.01 counts as straight and returns the chord length.
            if (IsZero(bulge, 10e-3))
                return Vector2.Distance(u, v);

            if (bulge == -1)
                sweep = -PI;
            else if (bulge == 1)
                sweep = PI;
            else
                sweep = 4.0 * Math.Atan(bulge);

            // The absolute value makes negative bulges give a positive length. Example: chord 2
            // with bulge 1 gives radius 1 and length π.
            radius = Math.Abs(Math.Sqrt(((v.X - u.X) * (v.X - u.X) + (v.Y - u.Y) * (v.Y - u.Y))) / 2 / Math.Sin(sweep / 2));

            opos1pos2 = radius * Math.Abs(sweep);

            return opos1pos2;
        }

        /// <summary>
		/// Calculate the area of a bulge
		/// </summary>
		/// <param name="u"></param>
		/// <param name="v"></param>
		/// <param name="bulge"></param>
		/// <returns></returns>
		public static double BulgeArea(Vector2 u, Vector2 v, double bulge)
        {

            if (double.IsNaN(bulge))
                return double.NaN;

            double sweep;
            double angle;
            double leftAngle;
            double rightAngle;
            Vector2 c;

            if (bulge == -1)
                sweep = -PI;
            else if (bulge == 1)
                sweep = PI;
            else
                sweep = 4.0 * Math.Atan(bulge);

            double radius = Math.Abs(Math.Sqrt((v.X - u.X) * (v.X - u.X) + (v.Y - u.Y) * (v.Y - u.Y)) / 2 / Math.Sin(sweep / 2));

            // A vertical chord would divide by zero in Atan, so its direction is set to a right
            // angle directly.
            if (v.X - u.X == 0)
            {
                angle = HalfPI;
            }
            else
            {
                angle = Math.Atan((v.Y - u.Y) / (v.X - u.X));
            }
            leftAngle = angle + HalfPI - sweep / 2;
            rightAngle = angle + HalfPI + sweep / 2;

            // From here leftAngle and rightAngle hold the tangents, that is the slopes, of the two
            // lines from u and v toward the centre, not angles.
            leftAngle = Math.Tan(leftAngle);
            rightAngle = Math.Tan(rightAngle);

            // Slopes within 1e-5 of zero are made exactly zero, so near-horizontal lines take the
            // branches below instead of dividing by a tiny slope.
            if (Math.Abs(leftAngle) < 1e-5) leftAngle = 0;
            if (Math.Abs(rightAngle) < 1e-5) rightAngle = 0;

            c = Vector2.Zero;

            // A semicircle (bulge of exactly ±1) has its centre at the chord midpoint, where the
            // two slope lines are parallel and the intersection formula cannot be used.
            if (Math.Abs(sweep) != PI)
            {
                if (rightAngle != 0)
                {
                    // The centre is where the line through u with slope leftAngle meets the line
                    // through v with slope rightAngle. Solving y = u.Y + L(x - u.X) together with
                    // x = (y - v.Y) / R + v.X for y gives this expression, and the next line puts
                    // y back into the second line to get x.
                    c.Y = (((-leftAngle / rightAngle) * v.Y) + leftAngle * v.X - leftAngle * u.X + u.Y) / (1 - (leftAngle / rightAngle));
                    c.X = ((c.Y - v.Y) / rightAngle) + v.X;
                }
                else
                {
                    if (leftAngle != 0)
                    {
                        c.Y = v.Y;
                        c.X = (c.Y - u.Y) / leftAngle + u.X;
                    }
                    else
                    {
                        c.Y = u.Y;
                        if (u.X < v.X)
                        {
                            c.X = u.X + radius;
                        }
                        else
                        {
                            c.X = v.X + radius;
                        }
                    }
                }
            }
            else
            {
                c.Y = (u.Y + v.Y) / 2;
                c.X = (u.X + v.X) / 2;
            }

            // The sector area is r²·|sweep|/2. For u=(0,0), v=(2,0) and bulge 1: radius 1, sweep
            // π, sector π/2, and the triangle on the chord is flat, so the result is π/2.
            double areaSector = radius * Math.Abs(sweep) * radius / 2;
            double areaTriangle = TriangleArea(u, v, c);
            // A NaN triangle area counts as zero, so the sector area alone is used.
            if (double.IsNaN(areaTriangle))
                areaTriangle = 0;
            // The result is signed by the bulge. For an arc up to a semicircle the segment is the
            // sector minus the triangle from the centre to the chord.
            double area = (areaSector - areaTriangle) * Math.Sign(bulge);

            // When |bulge| > 1 the arc is longer than a semicircle, the centre lies on the arc's
            // side of the chord, and the triangle adds to the sector instead.
            if (Math.Abs(bulge) > 1)
            {
                area = (areaSector + areaTriangle) * Math.Sign(bulge);
            }

            return area;

        }

        public static bool IsOne(double number)
        {
            return IsOne(number, Epsilon);
        }

        public static bool IsOne(double number, double threshold)
        {
            return IsZero(number - 1, threshold);
        }

        public static bool IsZero(double number)
        {
            return IsZero(number, Epsilon);
        }

        public static bool IsZero(double number, double threshold)
        {
            
            // Both bounds are inclusive, so a value exactly at ±threshold counts as zero. A
            // negative threshold makes every value non-zero.
            return number >= -threshold && number <= threshold;
        }

        public static bool IsEqual(double a, double b)
        {
            return IsEqual(a, b, Epsilon);
        }

        public static bool IsEqual(double a, double b, double threshold)
        {
            return IsZero(a - b, threshold);
        }

        /// <summary>
        /// Get the transformation point through rotation from a coordinate system to an other
        /// </summary>
        /// <param name="point"></param>
        /// <param name="rotation"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static Vector2 Transform(Vector2 point, double rotation, CoordinateSystem from, CoordinateSystem to)
        {
            if (IsZero(rotation))
                return point;

            double sin = Math.Sin(rotation);
            double cos = Math.Cos(rotation);

            // World to object rotates by -rotation and object to world by +rotation, in radians.
            // Example: with π/2, object (1,0) becomes world (0,1), and world (0,1) becomes object
            // (1,0). Any other pair of systems returns the point unchanged.
            if (from == CoordinateSystem.World && to == CoordinateSystem.Object)
            {
                return new Vector2(point.X * cos + point.Y * sin, -point.X * sin + point.Y * cos);
            }

            if (from == CoordinateSystem.Object && to == CoordinateSystem.World)
            {
                return new Vector2(point.X * cos - point.Y * sin, point.X * sin + point.Y * cos);
            }

            return point;
        }

        /// <summary>
        /// Get the List of transformation points through rotation from a coordinate system to an other
        /// </summary>
        /// <param name="points"></param>
        /// <param name="rotation"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static IList<Vector2> Transform(IEnumerable<Vector2> points, double rotation, CoordinateSystem from, CoordinateSystem to)
        {
            if (points == null) LorveLiaControl.myDXF.OnError(new ErrorEventArgs(998, "Null exception - Parameter: points"));

            // Every path returns a new list, so the caller can change the result without touching
            // the input.
            if (IsZero(rotation)) 
                return new List<Vector2>(points);

            double sin = Math.Sin(rotation);
            double cos = Math.Cos(rotation);

            List<Vector2> result;

            if (from == CoordinateSystem.World && to == CoordinateSystem.Object)
            {
                result = new List<Vector2>();
                //transformation is done with an active rotation matrix
                foreach (Vector2 point in points)
                    result.Add(new Vector2(point.X * cos + point.Y * sin, -point.X * sin + point.Y * cos));

                return result;
            }

            if (from == CoordinateSystem.Object && to == CoordinateSystem.World)
            {
                result = new List<Vector2>();
                //transformation is done with an active rotation matrix
                foreach (Vector2 point in points)
                    result.Add(new Vector2(point.X * cos - point.Y * sin, point.X * sin + point.Y * cos));

                return result;
            }

            return new List<Vector2>(points);
        }

        public static Vector3 Transform(Vector3 point, Vector3 zAxis, CoordinateSystem from, CoordinateSystem to)
        {
            // Only an exact match with UnitZ skips the matrix. A normal that differs slightly
            // still goes through ArbitraryAxis.
            if (zAxis.Equals(Vector3.UnitZ))
                return point;

            Matrix m = ArbitraryAxis(zAxis);

            if (from == CoordinateSystem.World && to == CoordinateSystem.Object)
            {
                // The axes are orthonormal, so the transpose is the inverse and maps world points
                // into object space.
                m = m.Transpose();
                return m * point;
            }

            if (from == CoordinateSystem.Object && to == CoordinateSystem.World)
            {
                return m * point;
            }

            return point;
        }

        public static IList<Vector3> Transform(IEnumerable<Vector3> points, Vector3 zAxis, CoordinateSystem from, CoordinateSystem to)
        {
            if(points == null) LorveLiaControl.myDXF.OnError(new ErrorEventArgs(998, "Null exception - Parameter: points"));

            if (zAxis.Equals(Vector3.UnitZ)) 
                return new List<Vector3>(points);

            Matrix m = ArbitraryAxis(zAxis);
            List<Vector3> result;

            if (from == CoordinateSystem.World && to == CoordinateSystem.Object)
            {
                result = new List<Vector3>();
                m = m.Transpose();
                foreach (Vector3 point in points)
                {
                    result.Add(m * point);
                }

                return result;
            }

            if (from == CoordinateSystem.Object && to == CoordinateSystem.World)
            {
                result = new List<Vector3>();
                foreach (Vector3 point in points)
                {
                    result.Add(m * point);
                }

                return result;
            }

            return new List<Vector3>(points);
        }

        /// <summary>
		/// Calculation of an arbitrary axes
		/// </summary>
		/// <param name="zAxis"></param>
		/// <remarks>
		/// Inspired from the Autodesk.AutoCAD.Geometry.CoordinateSystem3d Class (http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-RefGuide-Autodesk_AutoCAD_Geometry_CoordinateSystem3d_arbitraryAxis_3)
		/// </remarks>
		public static Matrix ArbitraryAxis(Vector3 zAxis)
        {
            zAxis.Normalize();

            Vector3 wY = Vector3.UnitY;
            Vector3 wZ = Vector3.UnitZ;

            Vector3 xx;

            // 1/64 is the threshold of the DXF arbitrary axis algorithm. When the normal is that
            // close to world Z, world Y is crossed instead, so the cross product does not vanish.
            if (Math.Abs(zAxis.X) < 0.015625 && Math.Abs(zAxis.Y) < 0.015625)
                xx = Vector3.CrossProduct(wY, zAxis);
            else
                xx = Vector3.CrossProduct(wZ, zAxis);

            xx.Normalize();

            // xx and zAxis are perpendicular unit vectors, so yy is already unit length and the
            // three axes are orthonormal.
            Vector3 yy = Vector3.CrossProduct(zAxis, xx);

            yy.Normalize();

            return new Matrix(xx.X, yy.X, zAxis.X, xx.Y, yy.Y, zAxis.Y, xx.Z, yy.Z, zAxis.Z);
        }

        #endregion

        #region Polygon methods

        /// <summary>
        /// Verifies if a polygon is completely contained in an other.
        /// </summary>
        /// <param name="ExternalPolygon">[Array] External Polygon Coordinates to verify if completely contained 
        /// the InternalPolygon.</param>
        /// <param name="InternalPolygon">[Array] Internal Polygon Coordintaes to be verified of complete inside 
        /// of a Polygon.</param>
        /// <returns>[Boolean] True or False depending the results.</returns>
        public static bool PolygonInPolygon(Vector2[] ExternalPolygon, Vector2[] InternalPolygon)
        {
            // Only the vertices of the internal polygon are tested, not the edges between them. An
            // empty internal polygon gives true.
            for (int i = 0; i < InternalPolygon.Length; i++)
            {

                if (!PointInPolygon(ExternalPolygon, InternalPolygon[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Verifies if the Point (x,y) is inside of a Polygon.
        /// </summary>
        /// <param name="Polygon">[Array] Polygon Coordinates to verify if contains 
        /// the point.</param>
        /// <param name="Position">[Vector2] Point X,Y to be verified of inside Polygon.</param>
        /// <returns>[Boolean] True or False depending the results.</returns>
        public static bool PointInPolygon(Vector2[] Polygon, Vector2 Position)
        {
            int j = Polygon.Length - 1;
            bool inPoly = false;
            for (int i = 0; i < Polygon.Length; j = i++)
            {
                // Even-odd ray cast toward +X. The half-open test (>= on one end, < on the other)
                // counts a vertex lying exactly on the ray once. Because ^ binds tighter than &&,
                // the division only runs when the edge straddles Position.Y, so its two Y values
                // differ. Starting j at the last index covers the closing edge.
                inPoly ^= (Polygon[i].Y >= Position.Y) ^ (Polygon[j].Y >= Position.Y) &&
                          Position.X <= (Polygon[j].X - Polygon[i].X) * (Position.Y - Polygon[i].Y) /
                          (Polygon[j].Y - Polygon[i].Y) + Polygon[i].X;
            }

            // The ray cast can miss points on an edge, so when it says outside, a bounding-box
            // check and then an exact on-segment test make boundary points count as inside. An
            // empty polygon fails the box test and returns false.
            if (!inPoly)
            {
                double xmax = -1e20;
                double ymax = -1e20;
                double xmin = 1e20;
                double ymin = 1e20;

                for (int i = 0; i < Polygon.Length; j = i++)
                {
                    if (Polygon[i].X >= xmax) xmax = Polygon[i].X;
                    if (Polygon[i].Y >= ymax) ymax = Polygon[i].Y;
                    if (Polygon[i].X <= xmin) xmin = Polygon[i].X;
                    if (Polygon[i].Y <= ymin) ymin = Polygon[i].Y;
                }
                if (Position.X >= xmin && Position.X <= xmax &&
                    Position.Y >= ymin && Position.Y <= ymax)
                {
                    //Proof if some point is on some side of polygon
                    for (int i = 0; i < Polygon.Length - 1; i++)
                    {
                        if (PointOnLineSegment(Polygon[i], Polygon[i + 1], Position))
                            return true;
                    }
                    if (
                        PointOnLineSegment(Polygon[Polygon.Length - 1], Polygon[0], Position))
                        return true;
                }
            }

            return inPoly;
        }

        /// <summary>
        /// Verifies if the Polygon is clockwise
        /// </summary>
        /// <param name="Polygon">[Array] Polygon Coordinates to verify.</param>
        /// <returns>[Boolean] True or False depending the results.</returns>
        public static bool ClockwisePolygon(Vector2[] Polygon)
        {
            bool Clockwise;

            Clockwise = false;
            double sum;
            sum = 0;
            // The closing edge from the last to the first vertex is not added, so the sum covers
            // every edge only when the last vertex repeats the first. Example:
            // (0,0),(0,1),(1,1),(1,0),(0,0) sums to 2, so it is clockwise with Y pointing up.
            for (int i = 0; i < Polygon.Length - 1; i++)
            {
                sum += (Polygon[i + 1].X - Polygon[i].X) * (Polygon[i + 1].Y + Polygon[i].Y);
            }

            Clockwise = (sum) > 0;

            return Clockwise;
        }

        /// <summary>
        /// Return the vertex coordinates of a entity polygon centroid
        /// </summary>
        /// <param name="Polygon">[Polygon] Polygonal region to verify the centroid</param>
        /// <returns>[Vector2] Vertex position of the centroid</returns>
        public static Vector2 PolygonCenter(Vector2[] Polygon)
        {
            Vector2 CenterPoint = new Vector2(0, 0);

            double Area = 0;
            double PosX1 = 0, PosY1 = 0, PosX2 = 0, PosY2 = 0;
            double Diference = 0, Sum = 0;

            int j = 0;

            for (j = 0; j < Polygon.Length - 1; j++)
            {
                PosX1 = Polygon[j].X;
                PosY1 = Polygon[j].Y;

                PosX2 = Polygon[j + 1].X;
                PosY2 = Polygon[j + 1].Y;

                Diference = PosX1 * PosY2 - PosX2 * PosY1;
                Area = Area + Diference;
                CenterPoint.X = CenterPoint.X + (PosX1 + PosX2) * Diference;
                CenterPoint.Y = CenterPoint.Y + (PosY1 + PosY2) * Diference;

            }

            // After the loop j is the last index, so this adds the closing edge back to the first
            // vertex. An empty array throws here.
            PosX1 = Polygon[j].X;
            PosY1 = Polygon[j].Y;

            PosX2 = Polygon[0].X;
            PosY2 = Polygon[0].Y;

            Diference = PosX1 * PosY2 - PosX2 * PosY1;
            Area = Area + Diference;
            CenterPoint.X = CenterPoint.X + (PosX1 + PosX2) * Diference;
            CenterPoint.Y = CenterPoint.Y + (PosY1 + PosY2) * Diference;

            // Area is signed, so the orientation cancels in the division. A polygon with zero area
            // divides by zero and yields NaN or infinity. Example: the square
            // (0,0),(2,0),(2,2),(0,2) has area 4 and sums of 24, giving (1,1).
            Area = Area * (0.5);
            CenterPoint.X = CenterPoint.X / ((6) * (Area));
            CenterPoint.Y = CenterPoint.Y / ((6) * (Area));

            return CenterPoint;
        }

        #endregion

        #region Entities manipulator methods

        /// <summary>
        /// This methods will convert the entities to a polygon, do the user needs to apply verification if closed
        /// or opened
        /// </summary>
        /// <param name="Entities">[List] Entities to be converted to a polygon.Both objects</param>
        /// <returns>Returns a list of vertices of the Entities</returns>
        public static List<Vector2> EntitiesToPolygon(IEnumerable<EntityObject> Entities, int Precision = 100)
        {
            List<EntityObject> linelist = ToLineEntities(Entities, Precision);
            List<EntityObject> listSorted = linelist;
            List<Vector2> vtx = new List<Vector2>();
            Vector2 pt = new Vector2();
            // The cast requires ToLineEntities to return only Line entities. Each point is kept
            // once, at its first position, so a vertex shared by consecutive lines appears once
            // and a loop's closing point is not repeated. The order is as returned, with no
            // sorting.
            foreach (var entity in listSorted)
            {
                pt = ((Line)entity).StartPoint.ToVector2();
                if (!vtx.Contains(pt))
                {
                    vtx.Add(pt);
                }

                pt = ((Line)entity).EndPoint.ToVector2();
                if (!vtx.Contains(pt))
                {
                    vtx.Add(pt);
                }
            }
            return vtx;
        }

        /// <summary>
        /// This methods will convert a entity to a polygon, do the user needs to apply verification if closed
        /// or opened
        /// </summary>
        /// <param name="Entity">[Entities.EntityObject] Entity to be converted to a polygon.</param>
        /// <returns>Returns a list of vertex of the entity</returns>
        private static List<Vector2> EntityToPolygon(EntityObject Entity)
        {
            List<EntityObject> linelist = ToLineEntities(Entity, 100);

            // Unlike EntitiesToPolygon, the lines pass through SortLineArcEntities before their
            // vertices are collected.
            List<EntityObject> listSorted = SortLineArcEntities(linelist, true);
            List<Vector2> vtx = new List<Vector2>();
            Vector2 pt = new Vector2();
            foreach (var entity in listSorted)
            {
                pt = ((Line)entity).StartPoint.ToVector2();
                if (!IsVertexContainedInList(pt, vtx))
                {
                    vtx.Add(pt);
                }

                pt = ((Line)entity).EndPoint.ToVector2();
                if (!IsVertexContainedInList(pt, vtx))
                {
                    vtx.Add(pt);
                }
            }

            return vtx;
        }

        /// <summary>
        /// This methods will verify if the internal entity to be completely inside of the external entity.
        /// </summary>
        /// <param name="ExternalEntity">[Entities.EntityObject] External Entity to verify if it is containing the 
        /// internal entity.</param>
        /// <param name="InternalEntity">[Entities.EntityObject] Internal entity to confirm if it is contained on the
        /// external entity.</param>
        /// <returns>True or False depending the results.</returns>
        public static bool EntityInsideEntity(EntityObject ExternalEntity, EntityObject InternalEntity)
        {
            List<EntityObject> linelist = ToLineEntities(ExternalEntity, 100);

            List<Vector2> vtx = new List<Vector2>();
            Vector2 pt = new Vector2();
            foreach (var entity in linelist)
            {
                pt = ((Line)entity).StartPoint.ToVector2();
                if (!IsVertexContainedInList(pt, vtx))
                {
                    vtx.Add(pt);
                }

                pt = ((Line)entity).EndPoint.ToVector2();
                if (!IsVertexContainedInList(pt, vtx))
                {
                    vtx.Add(pt);
                }
            }
            return EntityInsidePolygon(vtx, InternalEntity);
        }

        /// <summary>
        /// This methods will verify if the internal entities to be completely inside of the external entities.
        /// </summary>
        /// <param name="ExternalEntities">[List] External Entities to verify if they are containing the 
        /// internal entities.</param>
        /// <param name="InternalEntities">[List] Internal entities to confirm if they are contained on the
        /// external entities.</param>
        /// <returns>True or False depending the results.</returns>
        public static bool EntitiesInsideEntities(IEnumerable<EntityObject> ExternalEntities, IEnumerable<EntityObject> InternalEntities)
        {
            bool returnVal = true;
            // Converting all to a polygon
            List<Vector2> polyVtx = EntitiesToPolygon(ExternalEntities);

            // Testing it the internal entities is inside
            foreach (EntityObject Entity in InternalEntities)
            {
                // Invisible entities are skipped, so they can never make the result false. An
                // empty or all-invisible set gives true.
                if (isEntityVisible(Entity))
                {
                    bool circle = false;
                    // For exactly one circle inside exactly one circle the exact radius test
                    // replaces the polygon approximation. The other path works on the polygon
                    // built from the line entities.
                    if(ExternalEntities.Count() == 1 && InternalEntities.Count() == 1){
                        if (ExternalEntities.First().Type == EntityType.Circle && InternalEntities.First().Type == EntityType.Circle)
                        {
                            circle = true;
                        }
                    }

                    if (!circle)
                    {
                        if (!EntityInsidePolygon(polyVtx, Entity))
                        {
                            returnVal = false;
                            break;
                        }
                    }
                    else
                    {
                        returnVal = IsCircleInsideAnother((Circle)InternalEntities.First(), (Circle)ExternalEntities.First());
                    }
                }
            }

            return returnVal;
        }

        private static bool IsCircleInsideAnother(Circle innerCircle, Circle outerCircle)
        {
            double distance = Vector2.Distance(innerCircle.Center.ToVector2(), outerCircle.Center.ToVector2());

            // Touching from inside counts. Example: outer radius 5 at the origin, inner radius 2
            // at (3,0): 3 + 2 = 5, so true.
            return distance + innerCircle.Radius <= outerCircle.Radius;
        }

        /// <summary>
        /// This methods will verify if the internal entity to be completely inside of the external entities.
        /// </summary>
        /// <param name="ExternalEntities">[List] External Entities to verify if they are containing the 
        /// internal entity.</param>
        /// <param name="InternalEntity">[Entities.EntityObject] Internal entity to confirm if it is contained on the
        /// external entities.</param>
        /// <returns>True or False depending the results.</returns>
        public static bool EntityInsideEntities(IEnumerable<EntityObject> ExternalEntities, EntityObject InternalEntity)
        {
            // Converting all to a polygon
            List<Vector2> polyVtx = EntitiesToPolygon(ExternalEntities);

            // Testing it the internal entities is inside
            return EntityInsidePolygon(polyVtx, InternalEntity);
        }

        /// <summary>
        /// This method is used to find out if the entities is inside of a Polygon Region in which the entities is 
        /// completed contained.
        /// </summary>
        /// <param name="Vertexes">[Array] The polygon defined by an array of vertices.</param>
        /// <param name="Entity">[Entity] Geometric Entity to verify.</param>
        /// <returns>[Boolean] True or False depending the results.</returns>
        public static bool EntityInsidePolygon(List<Vector2> Vertexes, EntityObject Entity)
        {
            MLine mline;
            // Containment is judged from a few sample points per entity type, not from the full
            // outline. Any failing point returns false at once.
            switch (Entity.Type)
            {
                case EntityType.Point:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Entities.Point)Entity).Position.ToVector2())) return false;
                    break;
                case EntityType.Line:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Entities.Line)Entity).StartPoint.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Entities.Line)Entity).EndPoint.ToVector2())) return false;
                    break;
                // An arc is tested at its start, end and midpoint only.
                case EntityType.Arc:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Entities.Arc)Entity).StartPoint.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Entities.Arc)Entity).EndPoint.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Entities.Arc)Entity).MidPoint.ToVector2())) return false;
                    break;
                case EntityType.MLine:
                    mline = (Entities.MLine)Entity;
                    //use the midline of the mline, and use the miter to correct its real position
                    foreach (var vertex in mline.Vertexes)
                    {
                        //find all distances 
                        for (int i = 0; i < vertex.Distances.Count(); i++)
                        {
                            // Each element point is the vertex location moved along the miter
                            // direction by the element's first distance value.
                            Vector2 pt = new Vector2(vertex.Location.X + vertex.Distances[i][0] * vertex.Miter.X, vertex.Location.Y + vertex.Distances[i][0] * vertex.Miter.Y);
                            if (!MathHelper.PointInPolygon(Vertexes, pt)) return false;
                        }
                    }
                    break;
                case EntityType.LightWeightPolyline:
                    foreach (var vertex in ((LwPolyline)Entity).Vertexes)
                    {
                        if (!MathHelper.PointInPolygon(Vertexes, vertex.Position)) return false;
                    }
                    break;
                case EntityType.Polyline:
                    foreach (var vertex in ((Polyline)Entity).Vertexes)
                    {
                        if (!MathHelper.PointInPolygon(Vertexes, vertex.Position.ToVector2())) return false;
                    }
                    break;
                // A circle is tested at its four axis-aligned extreme points.
                case EntityType.Circle:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Circle)Entity).Center.ToVector2() - new Vector2((((Circle)Entity).Radius), 0))) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Circle)Entity).Center.ToVector2() + new Vector2((((Circle)Entity).Radius), 0))) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Circle)Entity).Center.ToVector2() - new Vector2(0, (((Circle)Entity).Radius)))) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Circle)Entity).Center.ToVector2() + new Vector2(0, (((Circle)Entity).Radius)))) return false;
                    break;
                case EntityType.Ellipse:
                    foreach (var vertex in ((Ellipse)Entity).ToPolyline(4).Vertexes)
                    {
                        if (!MathHelper.PointInPolygon(Vertexes, vertex.Position)) return false;
                    }
                    break;
                case EntityType.Spline:
                    foreach (var vertex in ((Spline)Entity).ToPolyline(4).Vertexes)
                    {
                        if (!MathHelper.PointInPolygon(Vertexes, vertex.Position.ToVector2())) return false;
                    }
                    break;
                // Inserts, dimensions, leaders, texts and hatches are tested at their two
                // extension corners only.
                case EntityType.Insert:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Insert)Entity).MinExtension.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Insert)Entity).MaxExtension.ToVector2())) return false;
                    break;
                case EntityType.Dimension:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Dimension)Entity).MinExtension.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Dimension)Entity).MaxExtension.ToVector2())) return false;
                    break;
                case EntityType.Leader:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Leader)Entity).MinExtension.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Leader)Entity).MaxExtension.ToVector2())) return false;
                    break;
                case EntityType.MText:
                    if (!MathHelper.PointInPolygon(Vertexes, ((MText)Entity).MinExtension)) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((MText)Entity).MaxExtension)) return false;
                    break;
                case EntityType.Text:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Text)Entity).MinExtension)) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Text)Entity).MaxExtension)) return false;
                    break;
                case EntityType.Hatch:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Hatch)Entity).MinExtension.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Hatch)Entity).MaxExtension.ToVector2())) return false;
                    break;
                case EntityType.Ole2Frame:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Ole2Frame)Entity).StartPoint.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Ole2Frame)Entity).EndPoint.ToVector2())) return false;
                    break;
                case EntityType.Image:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Image)Entity).Position.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Image)Entity).Position.ToVector2() + new Vector2(((Image)Entity).Width, ((Image)Entity).Height))) return false;
                    break;
                case EntityType.Solid:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Solid)Entity).FirstVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Solid)Entity).SecondVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Solid)Entity).ThirdVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Solid)Entity).FourthVertex.ToVector2())) return false;
                    break;
                case EntityType.Trace:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Trace)Entity).FirstVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Trace)Entity).SecondVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Trace)Entity).ThirdVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Trace)Entity).FourthVertex.ToVector2())) return false;
                    break;
                case EntityType.Face3D:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Face3D)Entity).FirstVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Face3D)Entity).SecondVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Face3D)Entity).ThirdVertex.ToVector2())) return false;
                    if (!MathHelper.PointInPolygon(Vertexes, ((Face3D)Entity).FourthVertex.ToVector2())) return false;
                    break;
                // Rays and construction lines are unbounded, so only their origin is tested.
                case EntityType.Ray:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Ray)Entity).Origin.ToVector2())) return false;
                    break;
                case EntityType.XLine:
                    if (!MathHelper.PointInPolygon(Vertexes, ((XLine)Entity).Origin.ToVector2())) return false;
                    break;
                case EntityType.Underlay:
                    if (!MathHelper.PointInPolygon(Vertexes, ((Underlay)Entity).Position.ToVector2())) return false;
                    break;
            }

            // Entity types with no case here always count as inside.
            return true;
        }

        #endregion
    }
}
