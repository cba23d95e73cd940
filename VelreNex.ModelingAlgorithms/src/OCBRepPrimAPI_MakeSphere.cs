/*
 * Wraps a native BRepPrimAPI_MakeSphere pointer in a managed object built on
 * OCBRepPrimAPI_MakeOneAxis. Each constructor first runs the base's OCDummy constructor, then sets
 * the inherited NativeHandle and _isOwner fields itself. GetHandle gives the stored pointer back,
 * typed for native calls.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace VelreNex
{
    public partial class OCBRepPrimAPI_MakeSphere : OCBRepPrimAPI_MakeOneAxis
    {
        /// <summary>
        /// Marks the wrapper as owner of the native object. If any step before constructed is set
        /// throws, the finally block passes the half-built object to base.Dispose(true).
        /// </summary>
        public unsafe OCBRepPrimAPI_MakeSphere(void* handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same steps as the one-argument constructor, but the ownership flag is stored exactly as
        /// the caller gives it; U1 marshals it as a single byte.
        /// </summary>
        public unsafe OCBRepPrimAPI_MakeSphere(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null until some other code assigns a
        /// pointer.
        /// </summary>
        public unsafe OCBRepPrimAPI_MakeSphere(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Casts NativeHandle to the typed pointer with no check and is hidden from editor
        /// completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::BRepPrimAPI_MakeSphere* GetHandle()
        {
            return (global::BRepPrimAPI_MakeSphere*)this.NativeHandle;
        }
    }
}
