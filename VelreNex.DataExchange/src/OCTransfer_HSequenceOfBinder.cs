/*
 * Wraps a native handle in an OCMMgt_TShared subclass that holds a separately allocated copy of
 * the handle. Each pointer constructor gets 8 bytes from Module1.OperatorNew, copies the caller's
 * handle value into them, and calls Module1.BeginScope on the new block. It stores the block in
 * NativeHandle, then sets the ownership flag. If anything in that sequence throws, the block is
 * freed, the base object is disposed, and the exception is rethrown. The placeholder constructor
 * stores null.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_HSequenceOfBinder : global::VelreNex.OCMMgt_TShared
    {
        public unsafe OCTransfer_HSequenceOfBinder(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The copy lives in this new 8-byte block. For example, a caller handle at address
                // P holding V produces a block at a new address Q holding V, and Q is stored.
                Handle_Transfer_HSequenceOfBinder* allocated = (Handle_Transfer_HSequenceOfBinder*)Module1.OperatorNew(8uL);
                // The flag stays false until BeginScope returns, which tells the finally block
                // whether the allocation still needs freeing.
                bool copied = false;
                try
                {
                    Handle_Transfer_HSequenceOfBinder* copy;
                    // If OperatorNew returns null, no copy is made and a null NativeHandle is
                    // stored. The handle argument must be readable for 8 bytes.
                    if (allocated != null)
                    {
                        *(long*)allocated = *(long*)handle;
                        Module1.BeginScope((Handle_Standard_Transient*)allocated);
                        copy = allocated;
                    }
                    else
                    {
                        copy = null;
                    }
                    copied = true;
                    this.NativeHandle = copy;
                }
                finally
                {
                    if (!copied)
                    {
                        // This runs only when an exception interrupted the copy. OperatorDelete
                        // releases the block before the outer catch disposes and rethrows.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), (void*)allocated);
                    }
                }
                this._isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Uses the same steps as the one-argument constructor, except that isOwner is stored as
        /// passed.
        /// </summary>
        public unsafe OCTransfer_HSequenceOfBinder(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                Handle_Transfer_HSequenceOfBinder* allocated = (Handle_Transfer_HSequenceOfBinder*)Module1.OperatorNew(8uL);
                bool copied = false;
                try
                {
                    Handle_Transfer_HSequenceOfBinder* copy;
                    if (allocated != null)
                    {
                        *(long*)allocated = *(long*)handle;
                        Module1.BeginScope((Handle_Standard_Transient*)allocated);
                        copy = allocated;
                    }
                    else
                    {
                        copy = null;
                    }
                    copied = true;
                    this.NativeHandle = copy;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), (void*)allocated);
                    }
                }
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTransfer_HSequenceOfBinder(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Placeholder: there is no block to allocate or free.
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_HSequenceOfBinder* GetHandle()
        {
            // The result is the wrapper's copied block, not the pointer passed to the constructor.
            return (Handle_Transfer_HSequenceOfBinder*)base.NativeHandle;
        }
    }
}
