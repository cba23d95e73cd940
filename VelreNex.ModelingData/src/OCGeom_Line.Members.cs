/*
 * Creates a native line either from an OCgp_Lin or from a point and a direction, and reads it back
 * as an OCgp_Lin. Each constructor builds the base with an OCDummy and lets the native constructor
 * fill a fresh 8-byte block. Lin returns a new result block on each call.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_Line
    {
        public unsafe OCGeom_Line(OCgp_Lin theL) : base((OCDummy) null)
        {
            Handle_Geom_Line* handle = (Handle_Geom_Line*) Module1.agch(8ul);
            Module1.Geom_Line__ctor(handle, theL.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// theP and theV must both be non-null; their handles go to the two-argument native
        /// constructor.
        /// </summary>
        public unsafe OCGeom_Line(OCgp_Pnt theP, OCgp_Dir theV) : base((OCDummy) null)
        {
            Handle_Geom_Line* handle = (Handle_Geom_Line*) Module1.agch(8ul);
            Module1.Geom_Line__ctor(handle, theP.GetHandle(), theV.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCgp_Lin Lin()
        {
            // The result block is handed to the returned wrapper and not released here.
            gp_Lin* result = (gp_Lin*) Module1.agch((ulong) sizeof(gp_Lin));
            Module1.Geom_Line__Lin(GetHandle(), result);
            return new OCgp_Lin(result, true);
        }
    }
}
