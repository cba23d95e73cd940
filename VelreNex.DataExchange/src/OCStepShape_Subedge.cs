/*
 * Wraps a native object by copying the caller's handle value into a slot owned by the wrapper.
 * Each pointer constructor requests the slot from Module1.cwns(8), writes the long read from
 * handle into it, and calls Module1.cwnp on the slot. It then assigns the slot to NativeHandle.
 * The copied flag guards cleanup: if a step throws before the flag is set, the slot goes to
 * ___CxxCallUnwindDelDtor with Module1.avnj.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps instances of native type <c>StepShape_Subedge</c>.
    /// Managed by smart pointer <c>Handle_StepShape_Subedge</c>.
    /// </summary>
    public unsafe class OCStepShape_Subedge : OCStepShape_Edge
    {
        /// <summary>
        /// This overload always records the instance as owner.
        /// </summary>
        public OCStepShape_Subedge(void* handle) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_Subedge*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    // A null slot leaves the value uncopied, and NativeHandle is set to null.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_Subedge* ___tmp = tmpHandle;
                    // This is reached only after the copy and cwnp completed, so the finally block
                    // must now leave the slot in place.
                    copied = true;
                    NativeHandle = ___tmp;
                    _isOwner = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // This is called only when the copy or cwnp threw, so the slot is released
                        // instead of being kept in NativeHandle.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, tmpHandle);
                    }
                }
            }
            catch
            {
                // The base part, built through its OCDummy overload, is disposed before the
                // exception continues upward.
                base.Dispose(true);
                throw;
            }
        }

        public OCStepShape_Subedge(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_Subedge*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_Subedge* ___tmp = tmpHandle;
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

        public OCStepShape_Subedge(OCDummy dummy) : base(dummy)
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
        /// GetHandle returns the slot pointer set by a constructor. It is null after the OCDummy
        /// constructor or if cwns returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StepShape_Subedge* GetHandle()
        {
            var ___tmp = (Handle_StepShape_Subedge*)NativeHandle;
            return ___tmp;
        }
    }
}
