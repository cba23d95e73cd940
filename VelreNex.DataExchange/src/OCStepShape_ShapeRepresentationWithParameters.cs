/*
 * Wraps a native object through a separate handle slot. Each pointer-taking constructor gets a new
 * slot from Module1.cwns(8), copies the long value stored at the caller's handle into it, and
 * passes the slot to Module1.cwnp. It then keeps that slot in NativeHandle; the caller's pointer
 * itself is not kept. The local copied flag lets the finally block pass the slot to
 * ___CxxCallUnwindDelDtor with Module1.avnj if any step throws first. GetHandle reads NativeHandle
 * back as the typed slot pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps instances of native type <c>StepShape_ShapeRepresentationWithParameters</c>.
    /// Managed by smart pointer <c>Handle_StepShape_ShapeRepresentationWithParameters</c>.
    /// </summary>
    public unsafe class OCStepShape_ShapeRepresentationWithParameters : OCStepShape_ShapeRepresentation
    {
        /// <summary>
        /// This overload always sets ownership to true, while the next one takes it from the
        /// caller.
        /// </summary>
        public OCStepShape_ShapeRepresentationWithParameters(void* handle) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_ShapeRepresentationWithParameters*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    // If cwns returns null, the copy and the cwnp call are skipped. The
                    // constructor still marks the copy as done and stores null, so GetHandle
                    // returns null.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_ShapeRepresentationWithParameters* ___tmp = tmpHandle;
                    // This is set only after the copy and the cwnp call have finished, so from
                    // here on the finally block leaves the slot alone.
                    copied = true;
                    NativeHandle = ___tmp;
                    _isOwner = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // This runs only when the copy or cwnp threw. The slot is then handed with
                        // Module1.avnj to ___CxxCallUnwindDelDtor instead of being stored in
                        // NativeHandle.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, tmpHandle);
                    }
                }
            }
            catch
            {
                // The base was built through its OCDummy overload, so it is disposed before the
                // same exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        public OCStepShape_ShapeRepresentationWithParameters(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_ShapeRepresentationWithParameters*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_ShapeRepresentationWithParameters* ___tmp = tmpHandle;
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
        /// NativeHandle stays null here, so GetHandle returns null until something else assigns it.
        /// </summary>
        public OCStepShape_ShapeRepresentationWithParameters(OCDummy dummy) : base(dummy)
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
        public Handle_StepShape_ShapeRepresentationWithParameters* GetHandle()
        {
            var ___tmp = (Handle_StepShape_ShapeRepresentationWithParameters*)NativeHandle;
            return ___tmp;
        }
    }
}
