/*
 * Gives managed code a wrapper around a native object. Rather than keep the caller's pointer, the
 * wrapper gets its own slot from Module1.cwns(8), copies the long stored at handle into it, and
 * passes the slot to Module1.cwnp before saving it in NativeHandle. Until the copied flag is set,
 * a throw makes the finally block release the slot through ___CxxCallUnwindDelDtor with
 * Module1.avnj. The outer catch then disposes the base and rethrows.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps instances of native type <c>StepShape_Subface</c>.
    /// Managed by smart pointer <c>Handle_StepShape_Subface</c>.
    /// </summary>
    public unsafe class OCStepShape_Subface : OCStepShape_Face
    {
        /// <summary>
        /// In this overload, _isOwner is always true.
        /// </summary>
        public OCStepShape_Subface(void* handle) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_Subface*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    // If cwns yields null, the constructor skips the copy and registration and
                    // finishes with NativeHandle set to null.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_Subface* ___tmp = tmpHandle;
                    // From here on the slot is kept, and the finally block does nothing.
                    copied = true;
                    NativeHandle = ___tmp;
                    _isOwner = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // This cleanup runs only when the copy or cwnp did not finish.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, tmpHandle);
                    }
                }
            }
            catch
            {
                // The exception is rethrown after the base part is disposed, since the base was
                // built through its OCDummy overload.
                base.Dispose(true);
                throw;
            }
        }

        public OCStepShape_Subface(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_Subface*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_Subface* ___tmp = tmpHandle;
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

        public OCStepShape_Subface(OCDummy dummy) : base(dummy)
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

        /// <summary>
        /// GetHandle returns the stored slot pointer, or null when no slot was set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StepShape_Subface* GetHandle()
        {
            var ___tmp = (Handle_StepShape_Subface*)NativeHandle;
            return ___tmp;
        }
    }
}
