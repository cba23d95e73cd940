/*
 * Wraps a native Handle_StepBasic_IdentificationAssignment as a subclass of OCMMgt_TShared. Each
 * handle constructor calls the base OCDummy constructor, then sets NativeHandle to the result of
 * __CreateObject__ and records _isOwner. The OCDummy overload passes the dummy on and sets
 * NativeHandle to null, which lets the external-identification subclass chain create its own
 * native object. GetHandle reads back the pointer as the handle type.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace VelreNex
{
    public partial class OCStepBasic_IdentificationAssignment : OCMMgt_TShared
    {

        public unsafe OCStepBasic_IdentificationAssignment(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // __CreateObject__ is given the caller's pointer, and its result is kept as
                // NativeHandle.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
            }
            catch
            {
                // Disposes the partly constructed object through the base when creation throws,
                // then rethrows the same exception.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepBasic_IdentificationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = __CreateObject__((void*)handle);
                // Ownership comes from isOwner rather than defaulting to true.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepBasic_IdentificationAssignment(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Reached from subclasses: it keeps the pointer null so they can assign their own.
                NativeHandle = (void*)null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_IdentificationAssignment* GetHandle()
        {
            // The cast is unchecked; a null NativeHandle is returned as a null pointer.
            Handle_StepBasic_IdentificationAssignment* ptr = ((Handle_StepBasic_IdentificationAssignment*)((void*)NativeHandle));
            return ptr;
        }
    }
}
