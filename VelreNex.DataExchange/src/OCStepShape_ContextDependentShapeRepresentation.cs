/*
 * Wraps a native StepShape_ContextDependentShapeRepresentation handle in a subclass of
 * OCMMgt_TShared. The incoming pointer is turned into the stored value by __CreateObject__ and
 * returned, cast, through GetHandle.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCStepShape_ContextDependentShapeRepresentation : OCMMgt_TShared
    {

        public unsafe OCStepShape_ContextDependentShapeRepresentation(void* handle) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = true;
        }

        /// <summary>
        /// Works like the one-argument constructor, except that _isOwner comes from the caller
        /// instead of being set to true.
        /// </summary>
        public unsafe OCStepShape_ContextDependentShapeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = isOwner;
        }

        public unsafe OCStepShape_ContextDependentShapeRepresentation(OCDummy dummy) : base(dummy)
        {
            // This path makes no __CreateObject__ call.
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ContextDependentShapeRepresentation* GetHandle()
        {
            Handle_StepShape_ContextDependentShapeRepresentation* __result__ = (Handle_StepShape_ContextDependentShapeRepresentation*)NativeHandle;
            return __result__;
        }
    }
}
