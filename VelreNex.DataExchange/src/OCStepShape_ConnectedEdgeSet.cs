/*
 * Adapts a native StepShape_ConnectedEdgeSet handle to a subclass of
 * OCStepShape_TopologicalRepresentationItem, storing the value that __CreateObject__ produces from
 * the incoming pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCStepShape_ConnectedEdgeSet : OCStepShape_TopologicalRepresentationItem
    {

        public unsafe OCStepShape_ConnectedEdgeSet(void* handle) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = true;
        }

        public unsafe OCStepShape_ConnectedEdgeSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = isOwner;
        }

        /// <summary>
        /// Passes the dummy on to the base and leaves NativeHandle null, so GetHandle on this
        /// object returns null.
        /// </summary>
        public unsafe OCStepShape_ConnectedEdgeSet(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ConnectedEdgeSet* GetHandle()
        {
            // Casts the stored __CreateObject__ result, not the pointer that was passed to the
            // constructor.
            Handle_StepShape_ConnectedEdgeSet* __result__ = (Handle_StepShape_ConnectedEdgeSet*)NativeHandle;
            return __result__;
        }
    }
}
