/*
 * Creates a native circle from an OCgp_Circ and reads it back as a whole circle or just its
 * radius. Circ allocates a result block per call and hands it to the returned wrapper.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_Circle
    {
        /// <summary>
        /// Builds the base with an OCDummy, then lets Geom_Circle__ctor fill a fresh 8-byte block
        /// from theC; no copy-and-agcf step as in the void* form.
        /// </summary>
        public unsafe OCGeom_Circle(OCgp_Circ theC) : base((OCDummy) null)
        {
            Handle_Geom_Circle* handle = (Handle_Geom_Circle*) Module1.agch(8ul);
            Module1.Geom_Circle__ctor(handle, theC.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCgp_Circ Circ()
        {
            gp_Circ* result = (gp_Circ*) Module1.agch((ulong) sizeof(gp_Circ));
            Module1.Geom_Circle__Circ(GetHandle(), result);
            return new OCgp_Circ(result, true);
        }

        public unsafe double Radius()
        {
            // Returned unchanged from the native call.
            return Module1.Geom_Circle__Radius(GetHandle());
        }
    }
}
