/*
 * Wraps a native Handle_StepDimTol_SymmetryTolerance pointer and inherits from
 * OCStepDimTol_GeometricToleranceWithDatumReference. The pointer constructors pass a null OCDummy
 * to the base constructor, then store the pointer via CopyHandle, with the two-argument form also
 * carrying isOwner.
 */
namespace VelreNex
{
    public partial class OCStepDimTol_SymmetryTolerance : OCStepDimTol_GeometricToleranceWithDatumReference
    {
        public unsafe OCStepDimTol_SymmetryTolerance(void* handle) : base((OCDummy)null)
        {
            CopyHandle(handle);
        }
        
        public unsafe OCStepDimTol_SymmetryTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            CopyHandle(handle, isOwner);
        }
        
        /// <summary>
        /// Forwards the dummy to the base constructor and then clears NativeHandle, so the wrapper
        /// refers to no native object.
        /// </summary>
        public unsafe OCStepDimTol_SymmetryTolerance(VelreNex.OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepDimTol_SymmetryTolerance* GetHandle()
        {
            return (global::Handle_StepDimTol_SymmetryTolerance*)NativeHandle;
        }
    }
}
