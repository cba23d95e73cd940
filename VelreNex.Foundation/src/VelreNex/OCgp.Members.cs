/*
 * Static accessors for fixed reference geometry: the three unit axis directions, the origin point
 * and the standard XOY axis system. Each call has the native side fill a newly taken buffer, so
 * every caller gets its own owned result. That result can be changed or disposed without touching
 * what other calls returned.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp
    {
        public static unsafe OCgp_Dir DX()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp__DX(result);
            return new OCgp_Dir(result, true);
        }

        public static unsafe OCgp_Dir DY()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp__DY(result);
            return new OCgp_Dir(result, true);
        }

        public static unsafe OCgp_Dir DZ()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            Module1.gp__DZ(result);
            return new OCgp_Dir(result, true);
        }

        public static unsafe OCgp_Pnt Origin()
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            // The origin is the point (0, 0, 0).
            Module1.gp__Origin(result);
            return new OCgp_Pnt(result, true);
        }

        public static unsafe OCgp_Ax2 XOY()
        {
            gp_Ax2* result = (gp_Ax2*) Module1.aerq((ulong) sizeof(gp_Ax2));
            Module1.gp__XOY(result);
            return new OCgp_Ax2(result, true);
        }
    }
}
