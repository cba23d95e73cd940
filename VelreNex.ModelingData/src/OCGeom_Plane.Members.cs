/*
 * Creates a native plane either from an OCgp_Ax3 or from an OCgp_Pln. Each constructor builds the
 * base with an OCDummy, lets the matching native constructor fill a new 8-byte block and marks
 * this wrapper as its owner.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_Plane
    {
        public unsafe OCGeom_Plane(OCgp_Ax3 theA3) : base((OCDummy) null)
        {
            Handle_Geom_Plane* handle = (Handle_Geom_Plane*) Module1.agch(8ul);
            Module1.Geom_Plane__ctor(handle, theA3.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// thePl must be non-null; this overload differs only in which native constructor fills the
        /// block.
        /// </summary>
        public unsafe OCGeom_Plane(OCgp_Pln thePl) : base((OCDummy) null)
        {
            Handle_Geom_Plane* handle = (Handle_Geom_Plane*) Module1.agch(8ul);
            Module1.Geom_Plane__ctor(handle, thePl.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }
    }
}
