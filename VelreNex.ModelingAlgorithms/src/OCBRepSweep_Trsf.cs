/*
 * Wraps a native BRepSweep_Trsf pointer on top of OCBRepSweep_NumLinearRegularSweep, and is itself
 * the base of the rotation and translation wrappers. Each constructor runs the base's OCDummy
 * constructor, which nulls NativeHandle and leaves _isOwner false, and then stores its own pointer
 * and flag. GetHandle gives the pointer back, typed for native calls.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace VelreNex
{
    public class OCBRepSweep_Trsf : OCBRepSweep_NumLinearRegularSweep
    {
        /// <summary>
        /// Marks the wrapper as owner of the native object. If any step before constructed is set
        /// throws, the finally block calls the base's Dispose(true).
        /// </summary>
        public unsafe OCBRepSweep_Trsf(void* handle) : base((OCDummy)null)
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
        public unsafe OCBRepSweep_Trsf(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Derived wrappers reach this constructor first, so it must leave NativeHandle null for
        /// them to overwrite.
        /// </summary>
        public unsafe OCBRepSweep_Trsf(OCDummy dummy)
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
        /// Casts NativeHandle to the typed pointer with no check; subclasses hide it with their own
        /// typed GetHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::BRepSweep_Trsf* GetHandle()
        {
            return (global::BRepSweep_Trsf*)this.NativeHandle;
        }
    }
}
