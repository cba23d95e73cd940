/*
 * Wraps a native cylindrical-surface handle under OCGeom_ElementarySurface. From a void* it
 * allocates its own 8-byte block, copies the caller's handle into it, passes the block to
 * Module1.agcf and becomes owner. OCDummy keeps every base from storing a pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeom_CylindricalSurface : OCGeom_ElementarySurface
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCGeom_CylindricalSurface(void* handle)
         : base((OCDummy) null)
        {
            // Still false if an exception leaves the try block early, so the finally block
            // disposes through the base.
            bool flag = false;
            try
            {
                Handle_Geom_CylindricalSurface* ptr1 = (Handle_Geom_CylindricalSurface*) Module1.agch(8ul);
                // handle is read as 8 bytes and must be valid; if agch returns null, nothing is
                // copied.
                if (ptr1 != null)
                {
                    *(long*) ptr1 = *(long*) handle;
                    Module1.agcf((Handle_Standard_Transient*) ptr1);
                }
                NativeHandle = (void*) ptr1;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCGeom_CylindricalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : this(handle)
        {
            // Applied after the copy and agcf, so it only decides whether cleanup releases the
            // block.
            _isOwner = isOwner;
        }

        public unsafe OCGeom_CylindricalSurface(OCDummy dummy)
         : base(dummy)
        {
            // Yields a null pointer for use as a base or an empty wrapper.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_Geom_CylindricalSurface* GetHandle()
        {
            return (Handle_Geom_CylindricalSurface*) NativeHandle;
        }
    }
}
