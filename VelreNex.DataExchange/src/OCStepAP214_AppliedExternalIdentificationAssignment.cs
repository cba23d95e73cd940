/*
 * Wraps a native Handle_StepAP214_AppliedExternalIdentificationAssignment as a subclass of
 * OCStepBasic_ExternalIdentificationAssignment. The handle constructors send a null OCDummy to the
 * base, whose dummy constructor sets NativeHandle to null. They then assign the result of
 * __CreateObject__ to NativeHandle and set _isOwner. GetHandle casts the pointer back, and
 * disposal is handled in the base chain.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace VelreNex
{
    public partial class OCStepAP214_AppliedExternalIdentificationAssignment : OCStepBasic_ExternalIdentificationAssignment
    {

        public unsafe OCStepAP214_AppliedExternalIdentificationAssignment(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The incoming pointer goes through __CreateObject__, and the returned value
                // becomes NativeHandle.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
            }
            catch
            {
                // If __CreateObject__ throws, the object is disposed through the base so nothing
                // is left half set up, and throw; keeps the original stack.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepAP214_AppliedExternalIdentificationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = __CreateObject__((void*)handle);
                // Same steps as the one-argument constructor, but ownership is taken from isOwner.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepAP214_AppliedExternalIdentificationAssignment(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // The pointer stays null and _isOwner is left as set by the base chain.
                NativeHandle = (void*)null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_StepAP214_AppliedExternalIdentificationAssignment* GetHandle()
        {
            // No null check is made; an instance built from OCDummy yields null.
            Handle_StepAP214_AppliedExternalIdentificationAssignment* ptr = ((Handle_StepAP214_AppliedExternalIdentificationAssignment*)((void*)NativeHandle));
            return ptr;
        }
    }
}
