/*
 * Holds a native object typed as ShapeCustom_ConvertToBSpline through its own 8-byte handle slot,
 * within the OCShapeCustom_Modification wrapper chain. Each pointer constructor allocates the
 * slot, copies the caller's handle value into it and calls BeginScope on it. GetHandle hands back
 * the slot itself rather than the object.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCShapeCustom_ConvertToBSpline : OCShapeCustom_Modification
    {
        public unsafe OCShapeCustom_ConvertToBSpline(void* handle) : base((OCDummy)null)
        {
            Handle_ShapeCustom_ConvertToBSpline* copy = (Handle_ShapeCustom_ConvertToBSpline*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        public unsafe OCShapeCustom_ConvertToBSpline(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            // If allocation returns null, nothing is copied and NativeHandle is null; isOwner is
            // stored as given either way.
            Handle_ShapeCustom_ConvertToBSpline* copy = (Handle_ShapeCustom_ConvertToBSpline*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }

        public unsafe OCShapeCustom_ConvertToBSpline(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        #region CustomCode

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeCustom_ConvertToBSpline* GetHandle()
        {
            return (Handle_ShapeCustom_ConvertToBSpline*)NativeHandle;
        }

        #endregion
    }
}
