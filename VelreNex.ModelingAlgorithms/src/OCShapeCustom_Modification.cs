/*
 * Wraps a native object typed as ShapeCustom_Modification under OCBRepTools_Modification, using a
 * private 8-byte copy of the caller's handle on which BeginScope is called. The dummy constructor
 * skips the copy and leaves NativeHandle null. GetHandle returns the slot pointer, not the object.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCShapeCustom_Modification : OCBRepTools_Modification
    {
        public unsafe OCShapeCustom_Modification(void* handle) : base((OCDummy)null)
        {
            // Only the first 8 bytes at handle are read, as one long, so handle must be non-null
            // and point to a full handle value.
            Handle_ShapeCustom_Modification* copy = (Handle_ShapeCustom_Modification*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        public unsafe OCShapeCustom_Modification(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            Handle_ShapeCustom_Modification* copy = (Handle_ShapeCustom_Modification*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }

        public unsafe OCShapeCustom_Modification(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        #region CustomCode

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeCustom_Modification* GetHandle()
        {
            return (Handle_ShapeCustom_Modification*)NativeHandle;
        }

        #endregion
    }
}
