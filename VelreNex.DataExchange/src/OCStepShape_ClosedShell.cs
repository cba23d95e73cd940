/*
 * Wraps a native StepShape_ClosedShell handle as a subclass of OCStepShape_ConnectedFaceSet. The
 * incoming pointer is converted with __CreateObject__ and the result is exposed through GetHandle.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCStepShape_ClosedShell : OCStepShape_ConnectedFaceSet
    {

        /// <summary>
        /// Casting null to OCDummy selects OCStepShape_ConnectedFaceSet's dummy constructor, which
        /// sets NativeHandle to null. This constructor then stores __CreateObject__(handle) and
        /// takes ownership.
        /// </summary>
        public unsafe OCStepShape_ClosedShell(void* handle) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = true;
        }

        public unsafe OCStepShape_ClosedShell(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = isOwner;
        }

        public unsafe OCStepShape_ClosedShell(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ClosedShell* GetHandle()
        {
            // Hides the base GetHandle, so the pointer type returned depends on the static type of
            // the reference used for the call.
            Handle_StepShape_ClosedShell* __result__ = (Handle_StepShape_ClosedShell*)NativeHandle;
            return __result__;
        }
    }
}
