/*
 * Wraps a native StepShape_ConnectedFaceSet handle. It is the base class of
 * OCStepShape_ClosedShell and OCStepShape_ConnectedFaceSubSet, whose constructors call its OCDummy
 * constructor.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCStepShape_ConnectedFaceSet : OCStepShape_TopologicalRepresentationItem
    {

        public unsafe OCStepShape_ConnectedFaceSet(void* handle) : base((OCDummy)null)
        {
            // The handle is converted by __CreateObject__ before it is stored.
            NativeHandle = __CreateObject__(handle);
            _isOwner = true;
        }

        public unsafe OCStepShape_ConnectedFaceSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Subclasses construct through this path: it forwards the dummy and sets NativeHandle to
        /// null, and the subclass then assigns its own handle.
        /// </summary>
        public unsafe OCStepShape_ConnectedFaceSet(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ConnectedFaceSet* GetHandle()
        {
            Handle_StepShape_ConnectedFaceSet* __result__ = (Handle_StepShape_ConnectedFaceSet*)NativeHandle;
            return __result__;
        }
    }
}
