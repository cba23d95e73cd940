/*
 * Builds native gp_Vec2d values from two numbers, from two 2D points, or from an XY pair. Each
 * constructor builds into a pointer from Module1.aerq and marks the wrapper as owner, while X and
 * Y forward to native getters.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Vec2d
    {
        public unsafe OCgp_Vec2d(double theXv, double theYv)
        {
            gp_Vec2d* obj = (gp_Vec2d*) Module1.aerq((ulong) sizeof(gp_Vec2d));
            Module1.gp_Vec2d__ctor(obj, theXv, theYv);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Vec2d(OCgp_Pnt2d theP1, OCgp_Pnt2d theP2)
        {
            gp_Vec2d* obj = (gp_Vec2d*) Module1.aerq((ulong) sizeof(gp_Vec2d));
            Module1.gp_Vec2d__ctor(obj, theP1.GetHandle(), theP2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double X()
        {
            return Module1.gp_Vec2d__X(GetHandle());
        }

        public unsafe double Y()
        {
            return Module1.gp_Vec2d__Y(GetHandle());
        }

        /// <summary>
        /// Although it is declared after the getters, this constructor follows the same
        /// construct-then-store order as the other two.
        /// </summary>
        public unsafe OCgp_Vec2d(OCgp_XY theCoord)
        {
            gp_Vec2d* obj = (gp_Vec2d*) Module1.aerq((ulong) sizeof(gp_Vec2d));
            Module1.gp_Vec2d__ctor(obj, theCoord.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
