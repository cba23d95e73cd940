/*
 * Wraps a native Handle_StepBasic_GroupAssignment as a subclass of OCMMgt_TShared. The handle
 * constructors call the base OCDummy constructor, then store the result of __CreateObject__ in
 * NativeHandle and set _isOwner. The OCDummy overload only passes the dummy on and nulls the
 * pointer, which lets the AP214 group-assignment subclass build its own native object.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace VelreNex
{
    public partial class OCStepBasic_GroupAssignment : OCMMgt_TShared
    {

        public unsafe OCStepBasic_GroupAssignment(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // NativeHandle takes the return of __CreateObject__, not the raw argument.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
            }
            catch
            {
                // If __CreateObject__ throws, the object is disposed through the base, and throw;
                // rethrows the exception with its stack preserved.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepBasic_GroupAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = __CreateObject__((void*)handle);
                // Ownership is the caller's choice here.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepBasic_GroupAssignment(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Leaves the pointer null for a subclass to fill.
                NativeHandle = (void*)null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_GroupAssignment* GetHandle()
        {
            // No null check; an instance built from OCDummy returns null.
            Handle_StepBasic_GroupAssignment* ptr = ((Handle_StepBasic_GroupAssignment*)((void*)NativeHandle));
            return ptr;
        }
    }
}
