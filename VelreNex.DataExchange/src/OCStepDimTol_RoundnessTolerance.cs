/*
 * Typed view of a native Handle_StepDimTol_RoundnessTolerance pointer whose storage comes from
 * OCStepDimTol_GeometricTolerance. The pointer constructors pass a null OCDummy to the base
 * constructor and then store the pointer with CopyHandle, with or without an ownership flag.
 */
namespace VelreNex
{
    public partial class OCStepDimTol_RoundnessTolerance : OCStepDimTol_GeometricTolerance
    {
        public unsafe OCStepDimTol_RoundnessTolerance(void* handle) : base((OCDummy)null)
        {
            CopyHandle(handle);
        }
        
        public unsafe OCStepDimTol_RoundnessTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            CopyHandle(handle, isOwner);
        }
        
        /// <summary>
        /// Forwards the dummy to the base constructor and then clears NativeHandle, so the result
        /// is an empty wrapper.
        /// </summary>
        public unsafe OCStepDimTol_RoundnessTolerance(VelreNex.OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepDimTol_RoundnessTolerance* GetHandle()
        {
            return (global::Handle_StepDimTol_RoundnessTolerance*)NativeHandle;
        }
    }
}
