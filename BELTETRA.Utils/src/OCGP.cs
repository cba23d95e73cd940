/*
 * Offers short factory methods for common geometric values: the unit axis directions, vectors, 3D
 * and 2D points, and the three coordinate planes through the origin. Overloads that take two
 * coordinates set z to zero, so Pnt(3, 4) gives the same point as Pnt(3, 4, 0). The parameterless
 * XVec, YVec and ZVec return unit axis vectors, while the one-argument versions give a vector of
 * that length along the axis; for example, ZVec(5) is (0, 0, 5).
 */
using VelreNex;

namespace BELTETRA.Utils
{
    public class OCGP
    {
        public static OCgp_Dir XDir()
        {
            return OCgp.DX();
        }

        public static OCgp_Dir YDir()
        {
            return OCgp.DY();
        }

        public static OCgp_Dir ZDir()
        {
            return OCgp.DZ();
        }

        /// <summary>
        /// Lies in the XY plane, with z fixed at 0.
        /// </summary>
        public static OCgp_Vec Vec(double x, double y)
        {
            return new OCgp_Vec(x, y, 0);
        }

        public static OCgp_Vec Vec(double x, double y, double z)
        {
            return new OCgp_Vec(x, y, z);
        }

        public static OCgp_Vec XVec()
        {
            return new OCgp_Vec(OCgp.DX());
        }

        public static OCgp_Vec XVec(double x)
        {
            return new OCgp_Vec(x, 0, 0);
        }

        public static OCgp_Vec YVec()
        {
            return new OCgp_Vec(OCgp.DY());
        }

        public static OCgp_Vec YVec(double y)
        {
            return new OCgp_Vec(0, y, 0);
        }

        public static OCgp_Vec ZVec()
        {
            return new OCgp_Vec(OCgp.DZ());
        }

        public static OCgp_Vec ZVec(double z)
        {
            return new OCgp_Vec(0, 0, z);
        }

        /// <summary>
        /// Returns the origin, the same point as Pnt(0, 0, 0).
        /// </summary>
        public static OCgp_Pnt Pnt()
        {
            return OCgp.Origin();
        }

        public static OCgp_Pnt Pnt(double x, double y)
        {
            return new OCgp_Pnt(x, y, 0);
        }

        public static OCgp_Pnt Pnt(double x, double y, double z)
        {
            return new OCgp_Pnt(x, y, z);
        }

        public static OCgp_Pnt XPnt(double x)
        {
            return new OCgp_Pnt(x, 0, 0);
        }

        public static OCgp_Pnt YPnt(double y)
        {
            return new OCgp_Pnt(0, y, 0);
        }

        public static OCgp_Pnt ZPnt(double z)
        {
            return new OCgp_Pnt(0, 0, z);
        }

        /// <summary>
        /// Returns the 2D origin; Pnt2D(x, y) sets both coordinates.
        /// </summary>
        public static OCgp_Pnt2d Pnt2D()
        {
            return new OCgp_Pnt2d(0, 0);
        }

        public static OCgp_Pnt2d Pnt2D(double x, double y)
        {
            return new OCgp_Pnt2d(x, y);
        }

        public static OCgp_Vec2d Vec2D(double x, double y)
        {
            return new OCgp_Vec2d(x, y);
        }

        /// <summary>
        /// Each plane is named by the two axes it contains and is built from the origin and its
        /// normal: XZ uses Y, XY uses Z and YZ uses X.
        /// </summary>
        public static OCgp_Pln XZPlane()
        {
            return new OCgp_Pln(OCgp.Origin(), OCgp.DY());
        }

        public static OCgp_Pln XYPlane()
        {
            return new OCgp_Pln(OCgp.Origin(), OCgp.DZ());
        }

        public static OCgp_Pln YZPlane()
        {
            return new OCgp_Pln(OCgp.Origin(), OCgp.DX());
        }
    }
}
