/*
 * Holds a native GeomToStep_MakeSurfaceOfLinearExtrusion pointer for managed callers as a subclass
 * of OCGeomToStep_Root. Every constructor passes a null OCDummy to the base, then sets
 * NativeHandle directly from its argument. The constructor chosen decides _isOwner, and GetHandle
 * casts NativeHandle back to the native pointer type.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCGeomToStep_MakeSurfaceOfLinearExtrusion : OCGeomToStep_Root
    {
        /// <summary>
        /// The one-argument form always marks the wrapper as owner.
        /// </summary>
        public unsafe OCGeomToStep_MakeSurfaceOfLinearExtrusion(void* handle) : base((OCDummy)null)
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
                // flag is set last, so this branch is reached only when the try block fails part
                // way; it then disposes through the base.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCGeomToStep_MakeSurfaceOfLinearExtrusion(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Chains the dummy to the base and leaves NativeHandle null.
        /// </summary>
        public unsafe OCGeomToStep_MakeSurfaceOfLinearExtrusion(OCDummy dummy) : base(dummy)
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
        public unsafe GeomToStep_MakeSurfaceOfLinearExtrusion* GetHandle()
        {
            GeomToStep_MakeSurfaceOfLinearExtrusion* nativeHandle = (GeomToStep_MakeSurfaceOfLinearExtrusion*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
