/*
 * Builds a managed wrapper around a native handle. The wrapper allocates its own slot with
 * Module1.cwns(8), copies one long from the given handle into that slot, and registers the slot
 * with Module1.cwnp. NativeHandle then holds the slot. If a step throws before the copied flag is
 * set, the finally block gives the slot to ___CxxCallUnwindDelDtor with Module1.avnj, and the
 * outer catch disposes the base. GetHandle casts NativeHandle back to the typed pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps instances of native type <c>StepShape_SolidReplica</c>.
    /// Managed by smart pointer <c>Handle_StepShape_SolidReplica</c>.
    /// </summary>
    public unsafe class OCStepShape_SolidReplica : OCStepShape_SolidModel
    {
        public OCStepShape_SolidReplica(void* handle) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_SolidReplica*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    // When the slot is null, nothing is copied or registered, and NativeHandle
                    // ends up null.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_SolidReplica* ___tmp = tmpHandle;
                    // Setting this marks that the slot has been filled, and it stops the finally
                    // block from releasing the slot.
                    copied = true;
                    NativeHandle = ___tmp;
                    _isOwner = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // The slot is released this way only when the copy or cwnp failed.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, tmpHandle);
                    }
                }
            }
            catch
            {
                // The base was constructed through its OCDummy overload, so it is disposed here
                // before the exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Apart from _isOwner, this overload copies the handle exactly as the one above does.
        /// </summary>
        public OCStepShape_SolidReplica(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_SolidReplica*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_SolidReplica* ___tmp = tmpHandle;
                    copied = true;
                    NativeHandle = ___tmp;
                    _isOwner = isOwner;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, tmpHandle);
                    }
                }
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// No slot is created here, and NativeHandle is set to null.
        /// </summary>
        public OCStepShape_SolidReplica(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StepShape_SolidReplica* GetHandle()
        {
            var ___tmp = (Handle_StepShape_SolidReplica*)NativeHandle;
            return ___tmp;
        }
    }
}
