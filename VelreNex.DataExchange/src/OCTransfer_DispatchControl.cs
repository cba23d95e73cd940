/*
 * Wraps a native handle as an OCInterface_CopyControl subclass by keeping a private copy of it.
 * The one-argument and two-argument pointer constructors follow the same sequence: allocate 8
 * bytes with Module1.OperatorNew, copy the handle's first 8 bytes, call Module1.BeginScope on the
 * copy, and store the copy in NativeHandle. They then record the ownership flag. The placeholder
 * constructor stores null. GetHandle casts NativeHandle to the handle type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_DispatchControl : global::VelreNex.OCInterface_CopyControl
    {
        public unsafe OCTransfer_DispatchControl(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // Only 8 bytes are allocated, matching the single long copied out of handle. The
                // caller's memory is read once and not kept.
                Handle_Transfer_DispatchControl* allocated = (Handle_Transfer_DispatchControl*)Module1.OperatorNew(8uL);
                // This flag is set only after the copy and BeginScope succeed, so it decides
                // whether the finally block must free the allocation.
                bool copied = false;
                try
                {
                    Handle_Transfer_DispatchControl* copy;
                    // A null result from OperatorNew skips the copy and leaves NativeHandle null.
                    // handle must point to 8 readable bytes.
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
                        // On an exception from the copy or BeginScope, the block is released
                        // through OperatorDelete. The outer catch then disposes the base object
                        // and rethrows.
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
        /// The allocation and copy are the same as in the one-argument form. Only the ownership
        /// flag differs, because it is taken from the caller.
        /// </summary>
        public unsafe OCTransfer_DispatchControl(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                Handle_Transfer_DispatchControl* allocated = (Handle_Transfer_DispatchControl*)Module1.OperatorNew(8uL);
                bool copied = false;
                try
                {
                    Handle_Transfer_DispatchControl* copy;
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

        public unsafe OCTransfer_DispatchControl(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // A placeholder allocates nothing and leaves _isOwner untouched in this body.
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_DispatchControl* GetHandle()
        {
            // Returns the wrapper's own copy. For example, a constructor given address P with
            // value V yields a new address whose contents are also V.
            return (Handle_Transfer_DispatchControl*)base.NativeHandle;
        }
    }
}
