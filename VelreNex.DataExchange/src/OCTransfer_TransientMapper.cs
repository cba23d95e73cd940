/*
 * Wraps a native handle in an OCTransfer_Finder subclass by copying it into memory the wrapper
 * allocates. Both pointer constructors get 8 bytes from Module1.OperatorNew, copy the caller's
 * handle value, call Module1.BeginScope on the copy, and store it in NativeHandle before recording
 * ownership. If the copy or BeginScope throws, the block is freed, the base object is disposed,
 * and the exception is rethrown. The placeholder constructor stores null, and GetHandle returns
 * NativeHandle cast to the handle type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_TransientMapper : global::VelreNex.OCTransfer_Finder
    {
        public unsafe OCTransfer_TransientMapper(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The block is sized to hold one 8-byte handle value. Once the copy is made, the
                // caller's handle memory is no longer used.
                Handle_Transfer_TransientMapper* allocated = (Handle_Transfer_TransientMapper*)Module1.OperatorNew(8uL);
                // This becomes true only after BeginScope returns, so the finally block can tell
                // whether the allocation still has to be freed.
                bool copied = false;
                try
                {
                    Handle_Transfer_TransientMapper* copy;
                    // A null allocation skips the copy and leaves NativeHandle null. handle must
                    // point to 8 readable bytes.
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
                        // This runs only when an exception stopped the copy. OperatorDelete
                        // releases the block, and the outer catch disposes the base object and
                        // rethrows.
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
        /// Uses the same allocation and copy as the one-argument constructor, but stores isOwner as
        /// given.
        /// </summary>
        public unsafe OCTransfer_TransientMapper(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                Handle_Transfer_TransientMapper* allocated = (Handle_Transfer_TransientMapper*)Module1.OperatorNew(8uL);
                bool copied = false;
                try
                {
                    Handle_Transfer_TransientMapper* copy;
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

        public unsafe OCTransfer_TransientMapper(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // A placeholder has no block, so GetHandle returns null.
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_TransientMapper* GetHandle()
        {
            // For example, a constructor given address P holding V makes this return a different
            // address whose 8 bytes are also V.
            return (Handle_Transfer_TransientMapper*)base.NativeHandle;
        }
    }
}
