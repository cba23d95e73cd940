/*
 * Wraps a native StepShape_ConnectedFaceSubSet handle as a subclass of
 * OCStepShape_ConnectedFaceSet, storing the __CreateObject__ result for the given pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCStepShape_ConnectedFaceSubSet : OCStepShape_ConnectedFaceSet
    {

        public unsafe OCStepShape_ConnectedFaceSubSet(void* handle) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = true;
        }

        /// <summary>
        /// Construction first runs OCStepShape_ConnectedFaceSet(OCDummy), which sets NativeHandle
        /// to null, and the assignment here then overwrites it.
        /// </summary>
        public unsafe OCStepShape_ConnectedFaceSubSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = isOwner;
        }

        public unsafe OCStepShape_ConnectedFaceSubSet(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ConnectedFaceSubSet* GetHandle()
        {
            // Hides OCStepShape_ConnectedFaceSet.GetHandle: both read the same NativeHandle but
            // return different pointer types.
            Handle_StepShape_ConnectedFaceSubSet* __result__ = (Handle_StepShape_ConnectedFaceSubSet*)NativeHandle;
            return __result__;
        }
    }
}
