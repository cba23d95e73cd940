/*
 * Wraps a native pointer in an OCTCollection_BaseSequence subclass without copying it. The pointer
 * constructors store the given address directly in NativeHandle and set the ownership flag: true
 * for the one-argument form, and the caller's value for the two-argument form. The placeholder
 * constructor stores null. GetHandle returns the address unchanged, cast to the native type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_SequenceOfBinder : global::VelreNex.OCTCollection_BaseSequence
    {
        public unsafe OCTransfer_SequenceOfBinder(void* handle)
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

        public unsafe OCTransfer_SequenceOfBinder(void* handle, bool isOwner)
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
        /// NativeHandle is set to null, and this body does not assign _isOwner.
        /// </summary>
        public unsafe OCTransfer_SequenceOfBinder(global::VelreNex.OCDummy dummy)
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
        public unsafe global::Transfer_SequenceOfBinder* GetHandle()
        {
            // This is the caller's original address, so it is valid only while that native object
            // exists.
            return (Transfer_SequenceOfBinder*)base.NativeHandle;
        }
    }
}
