/*
 * Implements an immutable 3D vector: the operators and methods return new instances and never
 * change the operands. Angle, Normalized, Rotated and the parallel tests are built on the private
 * Dot and Length. DX, DY and DZ create a new unit vector on every access.
 */
using System;

namespace BELTETRA.Pdf3D.SceneGraph
{
    /// <summary>
    /// A point or vector in model coordinates.
    /// </summary>
    public class XYZ
    {
        /// <summary>
        /// A relative tolerance: IsParallell scales it by both vector lengths.
        /// </summary>
        static double TOLERANCE = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        public static XYZ DX { get { return new XYZ(1, 0, 0); } }
        public static XYZ DY { get { return new XYZ(0, 1, 0); } }
        public static XYZ DZ { get { return new XYZ(0, 0, 1); } }

        public static XYZ operator +(XYZ a, XYZ b) { return new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static XYZ operator -(XYZ a, XYZ b) { return new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static XYZ operator *(double s, XYZ a) { return new XYZ(s * a.X, s * a.Y, s * a.Z); }

        static double Dot(XYZ a, XYZ b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        public static XYZ Cross(XYZ a, XYZ b)
        {
            return new XYZ(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        double Length()
        {
            return Math.Sqrt(Dot(this, this));
        }

        /// <summary>
        /// Angle between the two vectors in radians, 0..pi.
        /// </summary>
        public static double Angle(XYZ a, XYZ b)
        {
            // This is the cosine of the angle, from |a·b| = |a||b|cos θ. A zero-length vector
            // makes this 0/0, and the result is NaN.
            double c = Dot(a, b) / (a.Length() * b.Length());
            // Rounding can push c slightly outside -1..1, where Acos would return NaN, so the
            // value is clamped first.
            return Math.Acos(Math.Max(-1, Math.Min(1, c)));
        }

        public XYZ Normalized()
        {
            // A zero vector gives 1/0 = infinity, and multiplying by its zero components yields
            // NaN.
            return (1 / Length()) * this;
        }

        /// <summary>
        /// This vector rotated by angle radians around axis (right-hand rule).
        /// </summary>
        public XYZ Rotated(XYZ axis, double angle)
        {
            XYZ k = axis.Normalized();
            double cos = Math.Cos(angle);
            // Rodrigues' rotation formula. Example: DX rotated by π/2 around DZ: cos 0, sin 1,
            // Cross(DZ, DX) = (0, 1, 0), dot 0, result DY up to rounding of cos(π/2).
            return cos * this + Math.Sin(angle) * Cross(k, this) + (Dot(k, this) * (1 - cos)) * k;
        }

        public bool IsParallell(XYZ other)
        {
            // |a×b| = |a||b|sin θ, so this tests sin θ ≤ 1e-9. A zero vector satisfies it (0 ≤ 0)
            // and counts as parallel to anything.
            return Cross(this, other).Length() <= TOLERANCE * Length() * other.Length();
        }

        public bool IsSameDirection(XYZ other)
        {
            // Opposite directions fail the dot test, and so does a zero vector, whose dot product
            // is 0.
            return IsParallell(other) && Dot(this, other) > 0;
        }
    }

    /// <summary>
    /// A 2D coordinate, used for texture coordinates.
    /// </summary>
    public class XY
    {
        public XY(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
    }
}
