/*
 * Gives managed code a typed view of a native GeomToStep_MakeSurface object through an
 * OCGeomToStep_Root subclass. The constructors chain to the base with a null OCDummy, then
 * overwrite NativeHandle with the raw pointer and set _isOwner. GetHandle only reinterprets that
 * stored pointer.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCGeomToStep_MakeSurface : OCGeomToStep_Root
    {
        public unsafe OCGeomToStep_MakeSurface(void* handle) : base((OCDummy)null)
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
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Keeps the pointer itself, not a copy, and takes ownership only when isOwner is true.
        /// </summary>
        public unsafe OCGeomToStep_MakeSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
                // Runs only when an assignment above throws, so a partly built wrapper is disposed
                // through the base before the exception escapes.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCGeomToStep_MakeSurface(OCDummy dummy) : base(dummy)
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

        /// <summary>
        /// Returns the constructor's pointer unchanged, or null for an object built from OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomToStep_MakeSurface* GetHandle()
        {
            GeomToStep_MakeSurface* nativeHandle = (GeomToStep_MakeSurface*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
