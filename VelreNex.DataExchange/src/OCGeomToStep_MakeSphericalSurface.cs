/*
 * Wraps a native GeomToStep_MakeSphericalSurface pointer in a managed subclass of
 * OCGeomToStep_Root. Each constructor first chains to the base with a null OCDummy. It then stores
 * the given pointer as is, with no copy, and records whether this wrapper owns it. GetHandle casts
 * the stored pointer back to the native type.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCGeomToStep_MakeSphericalSurface : OCGeomToStep_Root
    {
        /// <summary>
        /// Sets _isOwner to true whatever the caller holds, so two wrappers built from one pointer
        /// both report ownership.
        /// </summary>
        public unsafe OCGeomToStep_MakeSphericalSurface(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                base._isOwner = true;
                flag = true;
            }
            finally
            {
                // flag becomes true only after both assignments; if either throws, base
                // Dispose(true) runs before the exception leaves the constructor.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCGeomToStep_MakeSphericalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                base._isOwner = isOwner;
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

        /// <summary>
        /// Leaves NativeHandle null, so GetHandle on such an object returns null.
        /// </summary>
        public unsafe OCGeomToStep_MakeSphericalSurface(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = null;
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomToStep_MakeSphericalSurface* GetHandle()
        {
            GeomToStep_MakeSphericalSurface* nativeHandle = (GeomToStep_MakeSphericalSurface*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
