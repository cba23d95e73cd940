/*
 * Wraps a native StepShape_CompoundShapeRepresentation handle in a subclass of
 * OCStepShape_ShapeRepresentation. Constructors store the value that __CreateObject__ returns, and
 * GetHandle casts it back.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCStepShape_CompoundShapeRepresentation : OCStepShape_ShapeRepresentation
    {

        public unsafe OCStepShape_CompoundShapeRepresentation(void* handle) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = true;
        }

        /// <summary>
        /// The null OCDummy routes the base to its dummy constructor, so NativeHandle is set only
        /// here, from __CreateObject__(handle), with ownership chosen by the caller.
        /// </summary>
        public unsafe OCStepShape_CompoundShapeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            NativeHandle = __CreateObject__(handle);
            _isOwner = isOwner;
        }

        public unsafe OCStepShape_CompoundShapeRepresentation(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_CompoundShapeRepresentation* GetHandle()
        {
            Handle_StepShape_CompoundShapeRepresentation* __result__ = (Handle_StepShape_CompoundShapeRepresentation*)NativeHandle;
            return __result__;
        }
    }
}
