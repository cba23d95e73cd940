/*
 * Wraps a native handle in an OCTransfer_ActorOfTransientProcess subclass. The wrapper keeps its
 * own copy of the handle in new memory rather than the caller's pointer. Each pointer constructor
 * allocates an 8-byte block with Module1.OperatorNew and copies the first 8 bytes of the caller's
 * handle into it. It then passes the block to Module1.BeginScope and stores it in NativeHandle.
 * The two pointer constructors differ only in the ownership flag they store. The placeholder
 * constructor stores null, and GetHandle returns whatever NativeHandle holds.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_ActorDispatch : global::VelreNex.OCTransfer_ActorOfTransientProcess
    {
        public unsafe OCTransfer_ActorDispatch(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The block is sized to exactly the 8 bytes copied below. For example, if the
                // caller's handle holds value V, this creates a second block at a new address that
                // also holds V, and NativeHandle keeps the new block, not the caller's.
                Handle_Transfer_ActorDispatch* allocated = (Handle_Transfer_ActorDispatch*)Module1.OperatorNew(8uL);
                // This flag becomes true only after the copy and BeginScope have both returned, so
                // the finally block frees the block only when one of them threw.
                bool copied = false;
                try
                {
                    Handle_Transfer_ActorDispatch* copy;
                    // handle must point to at least 8 readable bytes. If OperatorNew returned
                    // null, nothing is copied and NativeHandle ends up null.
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
                        // This runs only during an exception: the block is released through
                        // OperatorDelete, and the outer catch then disposes the base object and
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
        /// Uses the same allocation, copy and BeginScope steps as the one-argument constructor. The
        /// only difference is that the stored ownership flag comes from the caller.
        /// </summary>
        public unsafe OCTransfer_ActorDispatch(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                Handle_Transfer_ActorDispatch* allocated = (Handle_Transfer_ActorDispatch*)Module1.OperatorNew(8uL);
                bool copied = false;
                try
                {
                    Handle_Transfer_ActorDispatch* copy;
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

        public unsafe OCTransfer_ActorDispatch(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Placeholder: nothing is allocated, so there is no copied block.
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_ActorDispatch* GetHandle()
        {
            // For pointer-built wrappers this returns the copied 8-byte block, not the address
            // passed to the constructor.
            return (Handle_Transfer_ActorDispatch*)base.NativeHandle;
        }
    }
}
