/*
 * Wraps a native BRepSweep_Translation pointer on top of OCBRepSweep_Trsf. Each constructor runs a
 * chain of OCDummy constructors: OCBRepSweep_Trsf, then OCBRepSweep_NumLinearRegularSweep, which
 * leaves NativeHandle null. This constructor then stores the pointer and ownership flag. GetHandle
 * gives the pointer back, typed for native calls.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace VelreNex
{
    public class OCBRepSweep_Translation : OCBRepSweep_Trsf
    {
        /// <summary>
        /// Marks the wrapper as owner of the native object. If any step before constructed is set
        /// throws, the finally block calls the inherited Dispose(true).
        /// </summary>
        public unsafe OCBRepSweep_Translation(void* handle) : base((OCDummy)null)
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
        public unsafe OCBRepSweep_Translation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Passes the dummy along the base chain and sets NativeHandle to null again, so GetHandle
        /// returns null.
        /// </summary>
        public unsafe OCBRepSweep_Translation(OCDummy dummy)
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
        public unsafe global::BRepSweep_Translation* GetHandle()
        {
            return (global::BRepSweep_Translation*)this.NativeHandle;
        }
    }
}
