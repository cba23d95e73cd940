/*
 * Places a native object typed as ShapeConstruct_MakeTriangulation under the
 * OCBRepBuilderAPI_MakeShape wrapper chain, storing the caller's pointer directly rather than
 * copying a handle. Each constructor passes a null dummy to the base, so NativeHandle and _isOwner
 * are set only here. GetHandle simply recasts NativeHandle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCShapeConstruct_MakeTriangulation : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCShapeConstruct_MakeTriangulation(void* handle) : base((OCDummy)null)
        {
            {
                NativeHandle = handle;
                _isOwner = true;
            }
        }

        public unsafe OCShapeConstruct_MakeTriangulation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
        }

        public unsafe OCShapeConstruct_MakeTriangulation(OCDummy dummy) : base(dummy)
        {
            {
                NativeHandle = null;
            }
        }

        #region CustomCode

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeConstruct_MakeTriangulation* GetHandle()
        {
            return (ShapeConstruct_MakeTriangulation*)NativeHandle;
        }

        #endregion
    }
}
