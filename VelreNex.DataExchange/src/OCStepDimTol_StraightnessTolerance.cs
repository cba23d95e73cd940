/*
 * Typed wrapper for a native Handle_StepDimTol_StraightnessTolerance pointer, built on
 * OCStepDimTol_GeometricTolerance. Each pointer constructor first calls the base constructor with
 * a null OCDummy and then stores the pointer through CopyHandle, optionally passing isOwner.
 */
namespace VelreNex
{
    public partial class OCStepDimTol_StraightnessTolerance : OCStepDimTol_GeometricTolerance
    {
        public unsafe OCStepDimTol_StraightnessTolerance(void* handle) : base((OCDummy)null)
        {
            CopyHandle(handle);
        }
        
        public unsafe OCStepDimTol_StraightnessTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            CopyHandle(handle, isOwner);
        }
        
        /// <summary>
        /// Passes the dummy to the base constructor and then sets NativeHandle to null, which
        /// leaves the wrapper empty.
        /// </summary>
        public unsafe OCStepDimTol_StraightnessTolerance(VelreNex.OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepDimTol_StraightnessTolerance* GetHandle()
        {
            return (global::Handle_StepDimTol_StraightnessTolerance*)NativeHandle;
        }
    }
}
