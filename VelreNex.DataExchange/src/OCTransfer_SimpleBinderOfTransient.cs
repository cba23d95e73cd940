/*
 * Wraps a native handle in an OCTransfer_Binder subclass and keeps a private copy of that handle.
 * Each pointer constructor allocates an 8-byte block with Module1.OperatorNew, copies the caller's
 * handle value into it, and passes the block to Module1.BeginScope. It stores the block in
 * NativeHandle and then sets the ownership flag. On failure the block is freed, the base object is
 * disposed, and the exception is rethrown. The placeholder constructor stores null. GetHandle
 * casts NativeHandle to the handle type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_SimpleBinderOfTransient : global::VelreNex.OCTransfer_Binder
    {
        public unsafe OCTransfer_SimpleBinderOfTransient(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The allocation is exactly 8 bytes. For example, a caller handle holding V
                // produces a new block that also holds V, and that new block's address is what
                // gets stored.
                Handle_Transfer_SimpleBinderOfTransient* allocated = (Handle_Transfer_SimpleBinderOfTransient*)Module1.OperatorNew(8uL);
                // This stays false until BeginScope has returned. The finally block relies on it
                // to free the block only after an interrupted copy.
                bool copied = false;
                try
                {
                    Handle_Transfer_SimpleBinderOfTransient* copy;
                    // When OperatorNew returns null, the copy is skipped and NativeHandle is null.
                    // handle itself must be readable for 8 bytes.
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
                        // This path runs only on an exception. It releases the block through
                        // OperatorDelete, and the outer catch then disposes the base object and
                        // rethrows.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), (void*)allocated);
                    }
                }
                // The ownership flag is set only once the copy has been stored.
                this._isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Follows the same copy sequence as the one-argument form, but the caller chooses the
        /// ownership flag.
        /// </summary>
        public unsafe OCTransfer_SimpleBinderOfTransient(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                Handle_Transfer_SimpleBinderOfTransient* allocated = (Handle_Transfer_SimpleBinderOfTransient*)Module1.OperatorNew(8uL);
                bool copied = false;
                try
                {
                    Handle_Transfer_SimpleBinderOfTransient* copy;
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

        public unsafe OCTransfer_SimpleBinderOfTransient(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Placeholder: nothing is allocated, so GetHandle returns null.
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_SimpleBinderOfTransient* GetHandle()
        {
            // This is the wrapper's copied block, not the address the constructor was given.
            return (Handle_Transfer_SimpleBinderOfTransient*)base.NativeHandle;
        }
    }
}
