/*
 * Wraps a native Handle_StepAP214_AppliedDateAssignment as a subclass of
 * OCStepBasic_DateAssignment. The handle-taking constructors call the base OCDummy constructor,
 * which leaves NativeHandle null. They then store the result of __CreateObject__ in NativeHandle
 * and set _isOwner. GetHandle casts that stored pointer back to the handle type.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace VelreNex
{
    public partial class OCStepAP214_AppliedDateAssignment : OCStepBasic_DateAssignment
    {

        public unsafe OCStepAP214_AppliedDateAssignment(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The caller's pointer is passed to __CreateObject__, and its result, not the raw
                // pointer, becomes NativeHandle.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
            }
            catch
            {
                // If creation throws, the half-built object is disposed through the base, and
                // throw; rethrows the same exception with its stack trace.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepAP214_AppliedDateAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = __CreateObject__((void*)handle);
                // Ownership comes from the caller here instead of defaulting to true.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepAP214_AppliedDateAssignment(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Passes the dummy up the chain and keeps the pointer null without setting
                // _isOwner.
                NativeHandle = (void*)null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_StepAP214_AppliedDateAssignment* GetHandle()
        {
            // No null check is made; a dummy-built instance returns null.
            Handle_StepAP214_AppliedDateAssignment* ptr = ((Handle_StepAP214_AppliedDateAssignment*)((void*)NativeHandle));
            return ptr;
        }
    }
}
