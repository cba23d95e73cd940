/*
 * Gives managed code an OCTransfer_SimpleBinderOfTransient subclass that holds its own copy of a
 * native handle. Each pointer constructor allocates an 8-byte block with Module1.OperatorNew,
 * copies the caller's 8-byte handle value into it, passes the block to Module1.BeginScope, and
 * stores it in NativeHandle. If the copy or BeginScope throws, the block is released and the base
 * object is disposed before the exception is rethrown. The placeholder constructor stores null.
 * GetHandle returns the stored block as the handle type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_BinderOfTransientInteger : global::VelreNex.OCTransfer_SimpleBinderOfTransient
    {
        public unsafe OCTransfer_BinderOfTransientInteger(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The wrapper allocates its own 8 bytes, so the caller's handle memory can be
                // released afterwards without affecting what NativeHandle points to.
                Handle_Transfer_BinderOfTransientInteger* allocated = (Handle_Transfer_BinderOfTransientInteger*)Module1.OperatorNew(8uL);
                // This marker stays false until BeginScope returns. The finally block uses it to
                // tell an interrupted copy, whose block must be freed, from a finished one.
                bool copied = false;
                try
                {
                    Handle_Transfer_BinderOfTransientInteger* copy;
                    // When allocation returns null, the copy is skipped and a null NativeHandle is
                    // stored. The handle argument itself must be non-null and readable for 8
                    // bytes.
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
                        // This path is reached only on an exception. It hands the block to
                        // OperatorDelete so the freshly allocated memory is not left behind.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), (void*)allocated);
                    }
                }
                // Ownership is recorded only after the handle copy is in place.
                this._isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Follows the same copy sequence as the one-argument form, but stores isOwner as supplied.
        /// </summary>
        public unsafe OCTransfer_BinderOfTransientInteger(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                Handle_Transfer_BinderOfTransientInteger* allocated = (Handle_Transfer_BinderOfTransientInteger*)Module1.OperatorNew(8uL);
                bool copied = false;
                try
                {
                    Handle_Transfer_BinderOfTransientInteger* copy;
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

        public unsafe OCTransfer_BinderOfTransientInteger(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // No allocation happens for a placeholder, so GetHandle will return null.
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_BinderOfTransientInteger* GetHandle()
        {
            // Returns the address of this wrapper's copied block. For example, if the constructor
            // received address P, the result is a different address Q whose 8 bytes equal those at
            // P.
            return (Handle_Transfer_BinderOfTransientInteger*)base.NativeHandle;
        }
    }
}
