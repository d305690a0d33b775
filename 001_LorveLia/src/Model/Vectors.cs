// The DXF object model of the control is not in the first commit; this file and the others in
// Model/ are written from the callers and the DXF format.
using System;
using System.Drawing;

namespace LorveLia
{
    /// <summary>A point or direction in the plane.</summary>
    public struct Vector2
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Vector2(double x, double y) { X = x; Y = y; }

        public static Vector2 Zero => new Vector2(0, 0);
        public static Vector2 UnitX => new Vector2(1, 0);
        public static Vector2 UnitY => new Vector2(0, 1);
        public static Vector2 NaN => new Vector2(double.NaN, double.NaN);
        /// <summary>
        /// NaN compares false with everything, so a NaN vector never equals another vector, itself
        /// included.
        /// </summary>
        public bool IsNaN => double.IsNaN(X) || double.IsNaN(Y);

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.X + b.X, a.Y + b.Y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.X - b.X, a.Y - b.Y);
        public static Vector2 operator -(Vector2 a) => new Vector2(-a.X, -a.Y);
        public static Vector2 operator *(Vector2 a, double s) => new Vector2(a.X * s, a.Y * s);
        public static Vector2 operator *(double s, Vector2 a) => new Vector2(a.X * s, a.Y * s);
        public static Vector2 operator /(Vector2 a, double s) => new Vector2(a.X / s, a.Y / s);
        public static bool operator ==(Vector2 a, Vector2 b) => a.Equals(b);
        public static bool operator !=(Vector2 a, Vector2 b) => !a.Equals(b);

        /// <summary>
        /// Equal when each coordinate is within MathHelper.Epsilon. This is not transitive, and
        /// GetHashCode hashes the exact bits, so vectors equal here can still hash differently and
        /// miss each other in hash lookups.
        /// </summary>
        public override bool Equals(object obj) => obj is Vector2 v && Equals(v, MathHelper.Epsilon);
        public bool Equals(Vector2 other, double tolerance) => Equals(this, other, tolerance);
        public static bool Equals(Vector2 a, Vector2 b, double tolerance) =>
            Math.Abs(a.X - b.X) <= tolerance && Math.Abs(a.Y - b.Y) <= tolerance;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() << 1);

        public static double Distance(Vector2 a, Vector2 b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
        public static double SquareDistance(Vector2 a, Vector2 b) => (a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y);
        /// <summary>Angle of the vector from the X axis, 0 to 2π.</summary>
        public static double Angle(Vector2 v)
        {
            double a = Math.Atan2(v.Y, v.X);
            // Atan2 gives −π to π, and negatives are shifted up: (0, −1) gives −π/2 and is
            // returned as 3π/2. The zero vector gives 0.
            return a < 0 ? a + 2 * Math.PI : a;
        }
        /// <summary>Angle of the direction from a to b, 0 to 2π.</summary>
        public static double Angle(Vector2 a, Vector2 b) => Angle(b - a);
        public static Vector2 MidPoint(Vector2 a, Vector2 b) => new Vector2((a.X + b.X) / 2, (a.Y + b.Y) / 2);
        public static Vector2 Round(Vector2 v, int decimals) => new Vector2(Math.Round(v.X, decimals), Math.Round(v.Y, decimals));
        public static double DotProduct(Vector2 a, Vector2 b) => a.X * b.X + a.Y * b.Y;
        public static double CrossProduct(Vector2 a, Vector2 b) => a.X * b.Y - a.Y * b.X;
        /// <summary>
        /// A zero vector is returned unchanged instead of dividing by zero into NaN.
        /// </summary>
        public static Vector2 Normalize(Vector2 v) { double m = v.Modulus(); return m == 0 ? v : v / m; }
        public static Vector2 Perpendicular(Vector2 v) => new Vector2(-v.Y, v.X);
        public static Vector2 Polar(Vector2 p, double dist, double angle) => new Vector2(p.X + dist * Math.Cos(angle), p.Y + dist * Math.Sin(angle));
        /// <summary>
        /// Positive angles, in radians, turn counter-clockwise: (1, 0) by π/2 gives (0, 1) up to
        /// rounding.
        /// </summary>
        public static Vector2 Rotate(Vector2 v, double angle) =>
            new Vector2(v.X * Math.Cos(angle) - v.Y * Math.Sin(angle), v.X * Math.Sin(angle) + v.Y * Math.Cos(angle));
        /// <summary>Distance of p from the line through a and b.</summary>
        public static double PointDistance(Vector2 a, Vector2 b, Vector2 p)
        {
            double l = Distance(a, b);
            if (l == 0) return Distance(a, p);
            // Measured to the infinite line, not the segment: a (0,0), b (1,0), p (5,3) gives 3.
            // When a and b coincide it falls back to the distance from a.
            return Math.Abs(CrossProduct(b - a, p - a)) / l;
        }
        public double Modulus() => Math.Sqrt(X * X + Y * Y);
        public Vector3 ToVector3() => new Vector3(X, Y, 0);
        public Vector3 ToVector3(double z) => new Vector3(X, Y, z);
        public Vector2 ToVector2() => this;
        /// <summary>
        /// Narrowing to float keeps about 7 significant digits.
        /// </summary>
        public PointF ToPointF() => new PointF((float)X, (float)Y);
        /// <summary>
        /// Numbers format with the current culture, so the decimal mark may be a comma. The
        /// semicolon keeps the parts apart.
        /// </summary>
        public override string ToString() => X + ";" + Y;
    }

    /// <summary>A point or direction in space.</summary>
    public struct Vector3
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Vector3(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Vector3(Vector2 v, double z) { X = v.X; Y = v.Y; Z = z; }

        public static Vector3 Zero => new Vector3(0, 0, 0);
        /// <summary>
        /// Every component is 1, so its length is √3, not 1.
        /// </summary>
        public static Vector3 Unit => new Vector3(1, 1, 1);
        public static Vector3 UnitX => new Vector3(1, 0, 0);
        public static Vector3 UnitY => new Vector3(0, 1, 0);
        public static Vector3 UnitZ => new Vector3(0, 0, 1);
        public static Vector3 NaN => new Vector3(double.NaN, double.NaN, double.NaN);
        public bool IsNaN => double.IsNaN(X) || double.IsNaN(Y) || double.IsNaN(Z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.X, -a.Y, -a.Z);
        public static Vector3 operator *(Vector3 a, double s) => new Vector3(a.X * s, a.Y * s, a.Z * s);
        public static Vector3 operator *(double s, Vector3 a) => new Vector3(a.X * s, a.Y * s, a.Z * s);
        public static Vector3 operator /(Vector3 a, double s) => new Vector3(a.X / s, a.Y / s, a.Z / s);
        public static bool operator ==(Vector3 a, Vector3 b) => a.Equals(b);
        public static bool operator !=(Vector3 a, Vector3 b) => !a.Equals(b);

        public override bool Equals(object obj) => obj is Vector3 v && Equals(this, v, MathHelper.Epsilon);
        public static bool Equals(Vector3 a, Vector3 b, double tolerance) =>
            Math.Abs(a.X - b.X) <= tolerance && Math.Abs(a.Y - b.Y) <= tolerance && Math.Abs(a.Z - b.Z) <= tolerance;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() << 1) ^ (Z.GetHashCode() << 2);

        public static double Distance(Vector3 a, Vector3 b) => (a - b).Modulus();
        public static double DotProduct(Vector3 a, Vector3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        public static Vector3 CrossProduct(Vector3 a, Vector3 b) =>
            new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        public static double AngleBetween(Vector3 a, Vector3 b)
        {
            double m = a.Modulus() * b.Modulus();
            if (m == 0) return 0;
            double c = DotProduct(a, b) / m;
            // Rounding can push the cosine just past ±1, where Acos returns NaN, so the clamp
            // keeps it in range. Zero-length input gives 0.
            return Math.Acos(Math.Max(-1, Math.Min(1, c)));
        }
        public static Vector3 MidPoint(Vector3 a, Vector3 b) => (a + b) * 0.5;
        public static Vector3 Round(Vector3 v, int decimals) => new Vector3(Math.Round(v.X, decimals), Math.Round(v.Y, decimals), Math.Round(v.Z, decimals));
        public static Vector3 Normalize(Vector3 v) { double m = v.Modulus(); return m == 0 ? v : v / m; }
        /// <summary>
        /// A struct method, so when called on a value read from a property it changes a temporary
        /// copy, not the stored vector.
        /// </summary>
        public void Normalize() { double m = Modulus(); if (m != 0) { X /= m; Y /= m; Z /= m; } }
        public double Modulus() => Math.Sqrt(X * X + Y * Y + Z * Z);
        /// <summary>
        /// Drops Z.
        /// </summary>
        public Vector2 ToVector2() => new Vector2(X, Y);
        public Vector3 ToVector3() => this;
        public PointF ToPointF() => new PointF((float)X, (float)Y);
        public override string ToString() => X + ";" + Y + ";" + Z;
    }

    /// <summary>A 3×3 matrix (rotations, scales and the arbitrary axis).</summary>
    public class Matrix
    {
        public double M11 { get; set; } public double M12 { get; set; } public double M13 { get; set; }
        public double M21 { get; set; } public double M22 { get; set; } public double M23 { get; set; }
        public double M31 { get; set; } public double M32 { get; set; } public double M33 { get; set; }

        public Matrix(double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33)
        {
            M11 = m11; M12 = m12; M13 = m13; M21 = m21; M22 = m22; M23 = m23; M31 = m31; M32 = m32; M33 = m33;
        }

        /// <summary>
        /// Each read builds a new matrix, so changing one leaves later reads at identity.
        /// </summary>
        public static Matrix Identity => new Matrix(1, 0, 0, 0, 1, 0, 0, 0, 1);
        public static Matrix RotationZ(double angle)
        {
            double c = Math.Cos(angle), s = Math.Sin(angle);
            // Counter-clockwise about Z for column vectors (m * v): π/2 turns (1, 0, 0) into (0,
            // 1, 0).
            return new Matrix(c, -s, 0, s, c, 0, 0, 0, 1);
        }
        public static Matrix Scale(double s) => new Matrix(s, 0, 0, 0, s, 0, 0, 0, s);
        public static Matrix Scale(Vector3 s) => new Matrix(s.X, 0, 0, 0, s.Y, 0, 0, 0, s.Z);
        /// <summary>
        /// For a pure rotation this is also the inverse.
        /// </summary>
        public Matrix Transpose() => new Matrix(M11, M21, M31, M12, M22, M32, M13, M23, M33);
        public static Vector3 Multiply(Matrix m, Vector3 v) => m * v;
        /// <summary>
        /// Applied to a vector, a * b acts with b first, then a.
        /// </summary>
        public static Matrix operator *(Matrix a, Matrix b) => new Matrix(
            a.M11 * b.M11 + a.M12 * b.M21 + a.M13 * b.M31, a.M11 * b.M12 + a.M12 * b.M22 + a.M13 * b.M32, a.M11 * b.M13 + a.M12 * b.M23 + a.M13 * b.M33,
            a.M21 * b.M11 + a.M22 * b.M21 + a.M23 * b.M31, a.M21 * b.M12 + a.M22 * b.M22 + a.M23 * b.M32, a.M21 * b.M13 + a.M22 * b.M23 + a.M23 * b.M33,
            a.M31 * b.M11 + a.M32 * b.M21 + a.M33 * b.M31, a.M31 * b.M12 + a.M32 * b.M22 + a.M33 * b.M32, a.M31 * b.M13 + a.M32 * b.M23 + a.M33 * b.M33);
        public static Vector3 operator *(Matrix m, Vector3 v) => new Vector3(
            m.M11 * v.X + m.M12 * v.Y + m.M13 * v.Z, m.M21 * v.X + m.M22 * v.Y + m.M23 * v.Z, m.M31 * v.X + m.M32 * v.Y + m.M33 * v.Z);
    }
}
