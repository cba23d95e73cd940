/*
 * Wraps a native pointer in an OCTopoDSToStep_Root subclass without copying it. Both pointer
 * constructors keep the caller's address in NativeHandle and store an ownership flag, which is
 * fixed at true for the one-argument form. The placeholder constructor stores null. GetHandle
 * reads back the same address as a typed native pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTopoDSToStep_MakeStepWire : global::VelreNex.OCTopoDSToStep_Root
    {
        public unsafe OCTopoDSToStep_MakeStepWire(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            // If any step in this body throws, the base object is disposed before the exception is
            // rethrown, so the wrapper does not keep partial state.
            try
            {
                this.NativeHandle = handle;
                this._isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTopoDSToStep_MakeStepWire(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// NativeHandle is set to null and _isOwner is not assigned here.
        /// </summary>
        public unsafe OCTopoDSToStep_MakeStepWire(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::TopoDSToStep_MakeStepWire* GetHandle()
        {
            // This is the same address the constructor received, so it stays valid only as long as
            // the native object it points to.
            return (TopoDSToStep_MakeStepWire*)base.NativeHandle;
        }
    }
}
