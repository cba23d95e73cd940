/*
 * Binds a native StdPrs_WFSurface address to an OCPrs3d_Root-derived wrapper. Two constructors
 * take the address directly and differ only in whether ownership is fixed to true or passed in.
 * The OCDummy constructor leaves the wrapper with a null NativeHandle.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdPrs_WFSurface
    public class OCStdPrs_WFSurface : OCPrs3d_Root
    {
        public unsafe OCStdPrs_WFSurface(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // The address is stored without a null check, so a null handle yields a wrapper
                // whose GetHandle also returns null.
                NativeHandle = handle;
                _isOwner = true;
                initialized = true;
            }
            finally
            {
                // Runs base.Dispose(true) only on the path where an exception left initialized
                // false. On normal completion it does nothing.
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdPrs_WFSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        public unsafe OCStdPrs_WFSurface(VelreNex.OCDummy dummy)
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
        public unsafe global::StdPrs_WFSurface* GetHandle()
        {
            global::StdPrs_WFSurface* ptr = (global::StdPrs_WFSurface*)NativeHandle;
            return ptr;
        }

    }
}
