/*
 * Wraps a native Handle_StepBasic_DateAssignment as a subclass of OCMMgt_TShared. The handle
 * constructors call the base's OCDummy constructor instead of a handle constructor. They then set
 * NativeHandle from __CreateObject__ and set _isOwner. The OCDummy constructor here is what
 * derived date-assignment wrappers call so that they can create their own native object.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace VelreNex
{
    public partial class OCStepBasic_DateAssignment : OCMMgt_TShared
    {

        public unsafe OCStepBasic_DateAssignment(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // NativeHandle receives what __CreateObject__ returns for the caller's pointer.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
            }
            catch
            {
                // If creation throws, the object is disposed through the base before the exception
                // is rethrown with its stack intact.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepBasic_DateAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = __CreateObject__((void*)handle);
                // The caller supplies ownership here.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepBasic_DateAssignment(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Subclasses reach this overload and get a null pointer, which they then replace.
                NativeHandle = (void*)null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_DateAssignment* GetHandle()
        {
            // No check is made; a null NativeHandle comes back as null.
            Handle_StepBasic_DateAssignment* ptr = ((Handle_StepBasic_DateAssignment*)((void*)NativeHandle));
            return ptr;
        }
    }
}
