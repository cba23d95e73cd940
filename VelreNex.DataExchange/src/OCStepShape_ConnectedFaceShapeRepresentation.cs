/*
 * Wraps a native StepShape_ConnectedFaceShapeRepresentation handle as a subclass of
 * OCStepRepr_Representation. The incoming pointer is converted by __CreateObject__ and read back
 * through GetHandle.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCStepShape_ConnectedFaceShapeRepresentation : OCStepRepr_Representation
    {

        /// <summary>
        /// Selecting the base's OCDummy constructor means the pointer is never passed to the base.
        /// This constructor then sets NativeHandle and marks the object as owner.
        /// </summary>
        public unsafe OCStepShape_ConnectedFaceShapeRepresentation(void* handle) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = true;
        }

        public unsafe OCStepShape_ConnectedFaceShapeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = isOwner;
        }

        public unsafe OCStepShape_ConnectedFaceShapeRepresentation(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ConnectedFaceShapeRepresentation* GetHandle()
        {
            // Returns null for an object built from OCDummy.
            Handle_StepShape_ConnectedFaceShapeRepresentation* __result__ = (Handle_StepShape_ConnectedFaceShapeRepresentation*)NativeHandle;
            return __result__;
        }
    }
}
