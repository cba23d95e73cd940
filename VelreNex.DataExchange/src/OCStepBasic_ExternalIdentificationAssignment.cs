/*
 * Wraps a native Handle_StepBasic_ExternalIdentificationAssignment as a subclass of
 * OCStepBasic_IdentificationAssignment. The handle constructors call the base's OCDummy
 * constructor, which leaves the pointer null. They then store the result of __CreateObject__ in
 * NativeHandle and set _isOwner. The OCDummy overload lets the AP214 external-identification
 * wrapper skip native creation here and do its own. GetHandle returns NativeHandle cast to the
 * handle type.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace VelreNex
{
    public partial class OCStepBasic_ExternalIdentificationAssignment : OCStepBasic_IdentificationAssignment
    {

        public unsafe OCStepBasic_ExternalIdentificationAssignment(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The value built by __CreateObject__ from the incoming pointer is what
                // NativeHandle keeps.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
            }
            catch
            {
                // A failure in creation disposes the partial instance through the base and then
                // rethrows the original exception.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepBasic_ExternalIdentificationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = __CreateObject__((void*)handle);
                // Ownership is taken from isOwner instead of being fixed at true.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepBasic_ExternalIdentificationAssignment(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Used by subclasses: it passes the dummy up and leaves NativeHandle null.
                NativeHandle = (void*)null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_ExternalIdentificationAssignment* GetHandle()
        {
            // The cast is unchecked, so a dummy-built instance gives a null pointer.
            Handle_StepBasic_ExternalIdentificationAssignment* ptr = ((Handle_StepBasic_ExternalIdentificationAssignment*)((void*)NativeHandle));
            return ptr;
        }
    }
}
