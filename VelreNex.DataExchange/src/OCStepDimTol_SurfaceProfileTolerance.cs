/*
 * Exposes a native Handle_StepDimTol_SurfaceProfileTolerance pointer on top of
 * OCStepDimTol_GeometricTolerance. Both pointer constructors call the base constructor with a null
 * OCDummy and then record the pointer through CopyHandle, one of them also passing an ownership
 * flag.
 */
namespace VelreNex
{
    public partial class OCStepDimTol_SurfaceProfileTolerance : OCStepDimTol_GeometricTolerance
    {
        public unsafe OCStepDimTol_SurfaceProfileTolerance(void* handle) : base((OCDummy)null)
        {
            CopyHandle(handle);
        }
        
        public unsafe OCStepDimTol_SurfaceProfileTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            CopyHandle(handle, isOwner);
        }
        
        /// <summary>
        /// Sends the dummy to the base constructor, then nulls NativeHandle so no native object is
        /// referenced.
        /// </summary>
        public unsafe OCStepDimTol_SurfaceProfileTolerance(VelreNex.OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepDimTol_SurfaceProfileTolerance* GetHandle()
        {
            return (global::Handle_StepDimTol_SurfaceProfileTolerance*)NativeHandle;
        }
    }
}
