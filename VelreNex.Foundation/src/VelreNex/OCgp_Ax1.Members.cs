/*
 * Wraps a native axis defined by a point and a direction, and reads both parts back out as new
 * owned wrappers.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Ax1
    {
        public unsafe OCgp_Ax1(OCgp_Pnt theP, OCgp_Dir theV)
        {
            gp_Ax1* obj = (gp_Ax1*) Module1.aerq((ulong) sizeof(gp_Ax1));
            Module1.gp_Ax1__ctor(obj, theP.GetHandle(), theV.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Dir Direction()
        {
            gp_Dir* result = (gp_Dir*) Module1.aerq((ulong) sizeof(gp_Dir));
            // Each read takes a new buffer, so repeated calls give distinct wrappers.
            Module1.gp_Ax1__Direction(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe OCgp_Pnt Location()
        {
            // The returned point owns its buffer, and its Dispose or finalizer passes that buffer
            // to Module1.aerr.
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.gp_Ax1__Location(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }
    }
}
