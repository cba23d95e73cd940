/*
 * Wraps a native Handle_StepAP214_AppliedGroupAssignment as a subclass of
 * OCStepBasic_GroupAssignment. The handle constructors call the base OCDummy constructor, which
 * sets the pointer to null, so that only this class creates the native object. They store the
 * result of __CreateObject__ in NativeHandle and set _isOwner. GetHandle then reinterprets
 * NativeHandle as the handle type.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace VelreNex
{
    public partial class OCStepAP214_AppliedGroupAssignment : OCStepBasic_GroupAssignment
    {

        public unsafe OCStepAP214_AppliedGroupAssignment(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // __CreateObject__ turns the caller's pointer into the value kept as NativeHandle.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
            }
            catch
            {
                // A throw during creation disposes the partial object through the base, then
                // rethrows the same exception.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepAP214_AppliedGroupAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = __CreateObject__((void*)handle);
                // Ownership follows the caller's isOwner instead of defaulting to true.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepAP214_AppliedGroupAssignment(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Passes the dummy on and leaves NativeHandle null.
                NativeHandle = (void*)null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_StepAP214_AppliedGroupAssignment* GetHandle()
        {
            // Unchecked cast; a dummy-built wrapper returns a null pointer.
            Handle_StepAP214_AppliedGroupAssignment* ptr = ((Handle_StepAP214_AppliedGroupAssignment*)((void*)NativeHandle));
            return ptr;
        }
    }
}
