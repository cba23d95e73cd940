/*
 * Gives managed code access to a native object by storing a copy of the caller's handle in its own
 * slot. Both pointer constructors ask Module1.cwns(8) for a slot, write the long found at handle
 * into it, and call Module1.cwnp on it. They then record the slot in NativeHandle along with an
 * ownership flag. A copied flag decides whether the finally block releases the slot through
 * ___CxxCallUnwindDelDtor and Module1.avnj. GetHandle returns whatever the constructor stored.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps instances of native type <c>StepShape_ShellBasedSurfaceModel</c>.
    /// Managed by smart pointer <c>Handle_StepShape_ShellBasedSurfaceModel</c>.
    /// </summary>
    public unsafe class OCStepShape_ShellBasedSurfaceModel : OCStepGeom_GeometricRepresentationItem
    {
        /// <summary>
        /// This version always marks the instance as owner.
        /// </summary>
        public OCStepShape_ShellBasedSurfaceModel(void* handle) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_ShellBasedSurfaceModel*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    // A null slot from cwns skips the copy but still flows on to NativeHandle. The
                    // wrapper then holds null, and no exception is raised.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_ShellBasedSurfaceModel* ___tmp = tmpHandle;
                    // After this point a later throw can no longer make the finally block release
                    // the slot.
                    copied = true;
                    NativeHandle = ___tmp;
                    _isOwner = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // This runs only on a throw before copied became true, so a half-built
                        // slot is released rather than leaked into NativeHandle.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, tmpHandle);
                    }
                }
            }
            catch
            {
                // If anything above throws, the base part is disposed first and the exception then
                // propagates unchanged.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// This overload differs from the first only in taking _isOwner from the isOwner argument,
        /// which is marshalled as one byte.
        /// </summary>
        public OCStepShape_ShellBasedSurfaceModel(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_ShellBasedSurfaceModel*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_ShellBasedSurfaceModel* ___tmp = tmpHandle;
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

        public OCStepShape_ShellBasedSurfaceModel(OCDummy dummy) : base(dummy)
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
        public Handle_StepShape_ShellBasedSurfaceModel* GetHandle()
        {
            var ___tmp = (Handle_StepShape_ShellBasedSurfaceModel*)NativeHandle;
            return ___tmp;
        }
    }
}
