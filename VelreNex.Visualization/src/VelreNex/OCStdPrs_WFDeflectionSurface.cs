/*
 * Wraps a raw native StdPrs_WFDeflectionSurface pointer in a managed object derived from
 * OCPrs3d_Root, storing it in NativeHandle as given, without copying. The constructor used sets
 * _isOwner, which marks whether the wrapper counts as owning the native object. GetHandle reads
 * the pointer back as the typed native struct.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdPrs_WFDeflectionSurface
    public class OCStdPrs_WFDeflectionSurface : OCPrs3d_Root
    {
        /// <summary>
        /// Takes the pointer as is and marks the wrapper as owner. If anything throws before
        /// initialized is set, the finally block calls base.Dispose(true), and then the exception
        /// keeps propagating.
        /// </summary>
        public unsafe OCStdPrs_WFDeflectionSurface(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdPrs_WFDeflectionSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null for a wrapper built this way.
        /// </summary>
        public unsafe OCStdPrs_WFDeflectionSurface(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            var initialized = false;
            try
            {
                NativeHandle = null;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::StdPrs_WFDeflectionSurface* GetHandle()
        {
            global::StdPrs_WFDeflectionSurface* ptr = (global::StdPrs_WFDeflectionSurface*)NativeHandle;
            return ptr;
        }

    }
}
