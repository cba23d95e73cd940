/*
 * Converts geometry-kernel points, vectors and face orientations into the plain double arrays and
 * orientation enum that the MeshGems wrapper takes. The CopyTo overloads let evaluation callbacks
 * write into arrays the caller already holds, and fall back to a fresh array when the one supplied
 * is missing or too short.
 */
using SolviVia_MeshGemsAPI;
using VelreNex;

namespace SolviVia.Meshing.Extensions
{
    public static class OccExtensions
    {
        public static double[] ToArray(this OCgp_Pnt p)
        {
            return new[] { p.X(), p.Y(), p.Z() };
        }

        /// <summary>
        /// Writes into a only when it has at least 3 slots; otherwise it returns a new array and
        /// leaves the ref argument unchanged, so a caller that ignores the return value gets
        /// nothing written.
        /// </summary>
        public static double[] CopyTo(this OCgp_Pnt p, ref double[] a)
        {
            if (a == null || a.Length < 3) return new[] { p.X(), p.Y(), p.Z() };
            a[0] = p.X(); a[1] = p.Y(); a[2] = p.Z();
            return a;
        }

        public static double[] CopyTo(this OCgp_Vec v, ref double[] a)
        {
            if (a == null || a.Length < 3) return new[] { v.X(), v.Y(), v.Z() };
            a[0] = v.X(); a[1] = v.Y(); a[2] = v.Z();
            return a;
        }

        public static double[] CopyTo(this OCgp_Pnt2d p, ref double[] a)
        {
            // The 2D overloads need only 2 slots, so a 3-slot array passed here keeps its third
            // value untouched.
            if (a == null || a.Length < 2) return new[] { p.X(), p.Y() };
            a[0] = p.X(); a[1] = p.Y();
            return a;
        }

        public static double[] CopyTo(this OCgp_Vec2d v, ref double[] a)
        {
            if (a == null || a.Length < 2) return new[] { v.X(), v.Y() };
            a[0] = v.X(); a[1] = v.Y();
            return a;
        }

        /// <summary>
        /// FORWARD maps to FO_forward; every other orientation, INTERNAL included, maps to
        /// FO_reversed.
        /// </summary>
        public static FaceOrientation Convert(this OCTopAbs_Orientation me)
        {
            return (me == OCTopAbs_Orientation.FORWARD ? FaceOrientation.FO_forward : FaceOrientation.FO_reversed);
        }
    }
}
