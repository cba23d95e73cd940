/*
 * Typed access to a native Handle_StepDimTol_TotalRunoutTolerance pointer, derived from
 * OCStepDimTol_GeometricToleranceWithDatumReference. Each pointer constructor calls the base
 * constructor with a null OCDummy and then hands the pointer to CopyHandle, optionally together
 * with an ownership flag.
 */
namespace VelreNex
{
    public partial class OCStepDimTol_TotalRunoutTolerance : OCStepDimTol_GeometricToleranceWithDatumReference
    {
        public unsafe OCStepDimTol_TotalRunoutTolerance(void* handle) : base((OCDummy)null)
        {
            CopyHandle(handle);
        }
        
        public unsafe OCStepDimTol_TotalRunoutTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            CopyHandle(handle, isOwner);
        }
        
        /// <summary>
        /// The base constructor receives the dummy, and NativeHandle is then set to null, giving an
        /// empty wrapper.
        /// </summary>
        public unsafe OCStepDimTol_TotalRunoutTolerance(VelreNex.OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepDimTol_TotalRunoutTolerance* GetHandle()
        {
            return (global::Handle_StepDimTol_TotalRunoutTolerance*)NativeHandle;
        }
    }
}
