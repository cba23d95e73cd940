/*
 * Wraps a native Handle_StepElement_AnalysisItemWithinRepresentation pointer on top of
 * OCMMgt_TShared. The pointer constructors call the base constructor with a null OCDummy and then
 * store the pointer with CopyHandle, with or without the caller's ownership flag.
 */
namespace VelreNex
{
    public partial class OCStepElement_AnalysisItemWithinRepresentation : OCMMgt_TShared
    {
        public unsafe OCStepElement_AnalysisItemWithinRepresentation(void* handle) : base((OCDummy)null)
        {
            CopyHandle(handle);
        }
        
        public unsafe OCStepElement_AnalysisItemWithinRepresentation(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            CopyHandle(handle, isOwner);
        }
        
        /// <summary>
        /// Forwards the dummy to the base constructor, then nulls NativeHandle so that GetHandle
        /// returns null.
        /// </summary>
        public unsafe OCStepElement_AnalysisItemWithinRepresentation(VelreNex.OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepElement_AnalysisItemWithinRepresentation* GetHandle()
        {
            return (global::Handle_StepElement_AnalysisItemWithinRepresentation*)NativeHandle;
        }
    }
}
