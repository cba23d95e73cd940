/*
 * Exposes a native StdPrs_WFShape object to managed code through an OCPrs3d_Root-derived wrapper.
 * Its NativeHandle holds the raw address supplied by the caller. The pointer is never dereferenced
 * in this class; GetHandle only reinterprets it as the native type.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdPrs_WFShape
    public class OCStdPrs_WFShape : OCPrs3d_Root
    {
        /// <summary>
        /// Defaults to ownership: _isOwner becomes true, the same as calling the two-argument
        /// constructor with isOwner set to true.
        /// </summary>
        public unsafe OCStdPrs_WFShape(void* handle)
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

        public unsafe OCStdPrs_WFShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        public unsafe OCStdPrs_WFShape(VelreNex.OCDummy dummy)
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
        /// EditorBrowsableState.Never hides this from editor member lists. A wrapper built from an
        /// OCDummy returns null here, because its NativeHandle was set to null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::StdPrs_WFShape* GetHandle()
        {
            global::StdPrs_WFShape* ptr = (global::StdPrs_WFShape*)NativeHandle;
            return ptr;
        }

    }
}
