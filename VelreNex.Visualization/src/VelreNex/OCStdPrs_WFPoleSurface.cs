/*
 * Holds a native StdPrs_WFPoleSurface pointer inside an OCPrs3d_Root-derived wrapper. NativeHandle
 * stores the address as given, with no copy or reference step. Ownership comes from the
 * constructor used, and GetHandle casts the stored address back to the native type for interop
 * calls.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdPrs_WFPoleSurface
    public class OCStdPrs_WFPoleSurface : OCPrs3d_Root
    {
        public unsafe OCStdPrs_WFPoleSurface(void* handle)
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

        /// <summary>
        /// The isOwner argument is marshalled as a one-byte value and stored unchanged. The cast on
        /// the base call picks the base constructor that takes an OCDummy.
        /// </summary>
        public unsafe OCStdPrs_WFPoleSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        public unsafe OCStdPrs_WFPoleSurface(VelreNex.OCDummy dummy)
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

        /// <summary>
        /// Performs no null or type check; the result is just NativeHandle reinterpreted as the
        /// native type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::StdPrs_WFPoleSurface* GetHandle()
        {
            global::StdPrs_WFPoleSurface* ptr = (global::StdPrs_WFPoleSurface*)NativeHandle;
            return ptr;
        }

    }
}
