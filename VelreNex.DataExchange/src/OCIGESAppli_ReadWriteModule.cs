/*
 * Creates the managed wrapper for a native read/write module handle. Both pointer constructors
 * copy the long stored at handle into a new 8-byte slot, register it through Module1.cwnp and keep
 * that slot as NativeHandle. If any step throws, the inner finally hands an incomplete slot to the
 * unwind helper and the outer finally disposes the base. The OCDummy form sets only a null
 * NativeHandle.
 */
namespace VelreNex
{
    public partial class OCIGESAppli_ReadWriteModule : OCIGESData_ReadWriteModule
    {
        /// <summary>
        /// Ownership is fixed to true here. handle is dereferenced unconditionally, so it must be
        /// non-null.
        /// </summary>
        public unsafe OCIGESAppli_ReadWriteModule(void* handle) : base((OCDummy) null)
        {
            bool succeeded = false;
            try
            {
                // Requests 8 bytes, exactly the width of the long written into the slot.
                Handle_IGESAppli_ReadWriteModule* newHandle = (Handle_IGESAppli_ReadWriteModule*)Module1.cwns((ulong) 8L);
                bool copied = false;
                Handle_IGESAppli_ReadWriteModule* storedHandle;
                try
                {
                    Handle_IGESAppli_ReadWriteModule* copiedHandle;
                    // When cwns yields null, storedHandle is null and the wrapper holds no native
                    // object.
                    if (newHandle != null)
                    {
                        *((long*) newHandle) = *((long*) handle);
                        Module1.cwnp((Handle_Standard_Transient*) newHandle);
                        copiedHandle = newHandle;
                    }
                    else
                    {
                        copiedHandle = (Handle_IGESAppli_ReadWriteModule*) 0L;
                    }
                    storedHandle = copiedHandle;
                    copied = true;
                }
                finally
                {
                    // Runs its body only when the try block threw before copied was set. newHandle
                    // is then passed with avnj to ___CxxCallUnwindDelDtor.
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) &Module1.avnj, newHandle);
                    }
                }
                // Assigned only after the slot is complete, so NativeHandle never refers to a
                // half-filled slot.
                this.NativeHandle = (void*) storedHandle;
                this._isOwner = true;
                succeeded = true;
            }
            finally
            {
                // On failure, base.Dispose(true) runs and then the original exception continues.
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same sequence as above, with _isOwner set from the isOwner argument.
        /// </summary>
        public unsafe OCIGESAppli_ReadWriteModule(void* handle, bool isOwner) : base((OCDummy) null)
        {
            bool succeeded = false;
            try
            {
                Handle_IGESAppli_ReadWriteModule* newHandle = (Handle_IGESAppli_ReadWriteModule*)Module1.cwns((ulong) 8L);
                bool copied = false;
                Handle_IGESAppli_ReadWriteModule* storedHandle;
                try
                {
                    Handle_IGESAppli_ReadWriteModule* copiedHandle;
                    if (newHandle != null)
                    {
                        *((long*) newHandle) = *((long*) handle);
                        Module1.cwnp((Handle_Standard_Transient*) newHandle);
                        copiedHandle = newHandle;
                    }
                    else
                    {
                        copiedHandle = (Handle_IGESAppli_ReadWriteModule*) 0L;
                    }
                    storedHandle = copiedHandle;
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) &Module1.avnj, newHandle);
                    }
                }
                this.NativeHandle = (void*) storedHandle;
                this._isOwner = isOwner;
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The dummy goes to the base constructor; _isOwner is not assigned in this body.
        /// </summary>
        public unsafe OCIGESAppli_ReadWriteModule(OCDummy dummy) : base(dummy)
        {
            bool succeeded = false;
            try
            {
                this.NativeHandle = (void*) 0L;
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }
    }
}
