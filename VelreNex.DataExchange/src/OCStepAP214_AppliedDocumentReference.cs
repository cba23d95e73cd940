/*
 * Wraps a native Handle_StepAP214_AppliedDocumentReference as a subclass of
 * OCStepBasic_DocumentReference. The handle constructors first call the base with a null OCDummy
 * so the base does not wrap the handle itself. Each then stores what __CreateObject__ returns in
 * NativeHandle and sets _isOwner, and GetHandle reads that pointer back as the handle type.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System.Security;

namespace VelreNex
{
    public partial class OCStepAP214_AppliedDocumentReference : OCStepBasic_DocumentReference
    {

        public unsafe OCStepAP214_AppliedDocumentReference(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // NativeHandle holds the value __CreateObject__ builds from the incoming pointer,
                // not the incoming pointer itself.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
            }
            catch
            {
                // A failure during creation disposes the partial object through the base before
                // the original exception is rethrown unchanged.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepAP214_AppliedDocumentReference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = __CreateObject__((void*)handle);
                // The caller decides ownership instead of it being forced to true.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepAP214_AppliedDocumentReference(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Only the dummy chain runs, and the pointer stays null.
                NativeHandle = (void*)null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_StepAP214_AppliedDocumentReference* GetHandle()
        {
            // The cast is unchecked, so a null NativeHandle is returned as null.
            Handle_StepAP214_AppliedDocumentReference* ptr = ((Handle_StepAP214_AppliedDocumentReference*)((void*)NativeHandle));
            return ptr;
        }
    }
}
