/*
 * Holds a native object for managed code through a handle slot of its own. The constructors fetch
 * the slot from Module1.cwns(8), copy into it the long stored at the given handle, and then call
 * Module1.cwnp with it. Only after these steps succeed is the slot saved in NativeHandle. A throw
 * before that point sends the slot to ___CxxCallUnwindDelDtor with Module1.avnj, and the catch
 * then disposes the base and rethrows.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps instances of native type <c>StepShape_Sphere</c>.
    /// Managed by smart pointer <c>Handle_StepShape_Sphere</c>.
    /// </summary>
    public unsafe class OCStepShape_Sphere : OCStepGeom_GeometricRepresentationItem
    {
        /// <summary>
        /// Ownership is fixed at true in this overload.
        /// </summary>
        public OCStepShape_Sphere(void* handle) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_Sphere*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    // The copy and cwnp run only for a non-null slot; for a null slot the wrapper
                    // simply stores null.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_Sphere* ___tmp = tmpHandle;
                    // Once this is true, the finally block skips its release call.
                    copied = true;
                    NativeHandle = ___tmp;
                    _isOwner = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // This is the failure path. The unfilled slot is passed with Module1.avnj
                        // to ___CxxCallUnwindDelDtor.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, tmpHandle);
                    }
                }
            }
            catch
            {
                // The base part is disposed before rethrowing, because the base was set up through
                // its OCDummy overload.
                base.Dispose(true);
                throw;
            }
        }

        public OCStepShape_Sphere(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var tmpHandle = (Handle_StepShape_Sphere*)global::Module1.cwns(8);
                bool copied = false;

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        global::Module1.cwnp((Handle_Standard_Transient*)tmpHandle);
                    }
                    Handle_StepShape_Sphere* ___tmp = tmpHandle;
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

        public OCStepShape_Sphere(OCDummy dummy) : base(dummy)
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
        /// GetHandle returns the slot address a constructor stored, which is null after the OCDummy
        /// overload or when cwns gave null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StepShape_Sphere* GetHandle()
        {
            var ___tmp = (Handle_StepShape_Sphere*)NativeHandle;
            return ___tmp;
        }
    }
}
