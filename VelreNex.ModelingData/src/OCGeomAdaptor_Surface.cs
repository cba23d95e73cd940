/*
 * Wraps a native surface adaptor given as a raw pointer and returns its surface as an
 * OCGeom_Surface, or null for a zero handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeomAdaptor_Surface : OCAdaptor3d_Surface
    {
        public unsafe OCGeomAdaptor_Surface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCGeom_Surface Surface()
        {
            Handle_Geom_Surface* result = (Handle_Geom_Surface*) Module1.agch(8ul);
            // Here the output slot comes first and the adaptor pointer second.
            Module1.GeomAdaptor_Surface__Surface(result, NativeHandle);
            OCGeom_Surface ret = *(long*) result != 0 ? new OCGeom_Surface(result) : null;
            // The temporary slot is passed to agcg and then freed on both paths.
            Module1.agcg((Handle_Standard_Transient*) result);
            Module1.agci(result);
            return ret;
        }
    }
}
