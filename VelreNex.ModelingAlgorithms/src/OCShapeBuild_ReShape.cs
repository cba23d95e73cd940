/*
 * Wraps a native reshape object behind its own 8-byte handle slot. Each pointer constructor
 * allocates that slot with OCNative.New, copies the caller's handle value into it and calls
 * BeginScope on it, while the dummy constructor leaves NativeHandle null. GetHandle returns the
 * slot, not the object, so callers must dereference it once more to reach the object.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCShapeBuild_ReShape : OCBRepTools_ReShape
    {
        public unsafe OCShapeBuild_ReShape(void* handle) : base((OCDummy)null)
        {
            {
                // When OCNative.New returns null, the copy and BeginScope are skipped and
                // NativeHandle becomes null. Otherwise handle must point to at least 8 readable
                // bytes, which are only read and never kept.
                Handle_ShapeBuild_ReShape* copy = (Handle_ShapeBuild_ReShape*)OCNative.New(8UL);
                if (copy != null)
                {
                    *(long*)copy = *(long*)handle;
                    ((Handle_Standard_Transient*)copy)->BeginScope();
                }
                NativeHandle = copy;
                _isOwner = true;
            }
        }

        public unsafe OCShapeBuild_ReShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            {
                Handle_ShapeBuild_ReShape* copy = (Handle_ShapeBuild_ReShape*)OCNative.New(8UL);
                if (copy != null)
                {
                    *(long*)copy = *(long*)handle;
                    ((Handle_Standard_Transient*)copy)->BeginScope();
                }
                NativeHandle = copy;
                _isOwner = isOwner;
            }
        }

        public unsafe OCShapeBuild_ReShape(OCDummy dummy) : base(dummy)
        {
            {
                NativeHandle = null;
            }
        }

        #region CustomCode

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeBuild_ReShape* GetHandle()
        {
            return (Handle_ShapeBuild_ReShape*)NativeHandle;
        }

        #endregion
    }
}
