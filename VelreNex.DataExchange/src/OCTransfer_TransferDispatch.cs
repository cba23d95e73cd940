/*
 * Wraps a native pointer in an OCInterface_CopyTool subclass without copying it. The pointer
 * constructors store the caller's address in NativeHandle together with an ownership flag: true in
 * the one-argument form, and as passed in the two-argument form. The placeholder constructor
 * stores null. GetHandle returns the same address cast to the native type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_TransferDispatch : global::VelreNex.OCInterface_CopyTool
    {
        public unsafe OCTransfer_TransferDispatch(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            // If anything in this body throws, the base object is disposed before the exception is
            // rethrown.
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

        public unsafe OCTransfer_TransferDispatch(void* handle, bool isOwner)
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
        /// NativeHandle becomes null, and this body leaves _isOwner unassigned.
        /// </summary>
        public unsafe OCTransfer_TransferDispatch(global::VelreNex.OCDummy dummy)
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
        public unsafe global::Transfer_TransferDispatch* GetHandle()
        {
            // There is no copy here, so the result is only as valid as the native object passed
            // in.
            return (Transfer_TransferDispatch*)base.NativeHandle;
        }
    }
}
