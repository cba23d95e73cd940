/*
 * Typed wrapper for a native Handle_StepElement_ElementDescriptor pointer, derived from
 * OCMMgt_TShared. Each pointer constructor builds the base with a null OCDummy and then stores the
 * pointer via CopyHandle, with the two-argument form also passing isOwner.
 */
namespace VelreNex
{
    public partial class OCStepElement_ElementDescriptor : OCMMgt_TShared
    {
        public unsafe OCStepElement_ElementDescriptor(void* handle) : base((OCDummy)null)
        {
            CopyHandle(handle);
        }
        
        public unsafe OCStepElement_ElementDescriptor(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            CopyHandle(handle, isOwner);
        }
        
        /// <summary>
        /// Passes the dummy to the base constructor and then clears NativeHandle, leaving an empty
        /// wrapper.
        /// </summary>
        public unsafe OCStepElement_ElementDescriptor(VelreNex.OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepElement_ElementDescriptor* GetHandle()
        {
            return (global::Handle_StepElement_ElementDescriptor*)NativeHandle;
        }
    }
}
