/*
 * Wraps a native BRepAlgoAPI_Fuse for managed code. The two-shape constructor builds a new native
 * object, while the pointer constructors adopt one made elsewhere. The OCBRepBuilderAPI_MakeShape
 * base supplies Dispose, Build, Shape and IsDone, and each of them acts on the NativeHandle set
 * here.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepAlgoAPI_Fuse : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepAlgoAPI_Fuse(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepAlgoAPI_Fuse(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves NativeHandle null and _isOwner false, so disposing the wrapper releases nothing.
        /// </summary>
        public unsafe OCBRepAlgoAPI_Fuse(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepAlgoAPI_Fuse* GetHandle()
        {
            return (BRepAlgoAPI_Fuse*) NativeHandle;
        }

        public unsafe OCBRepAlgoAPI_Fuse(OCTopoDS_Shape S1, OCTopoDS_Shape S2) : base((OCDummy) null)
        {
            // The bzye block is sized to BRepAlgoAPI_Fuse and handed to the native constructor
            // together with both shapes' pointers.
            BRepAlgoAPI_Fuse* obj = (BRepAlgoAPI_Fuse*) Module1.bzye((ulong) sizeof(BRepAlgoAPI_Fuse));
            Module1.BRepAlgoAPI_Fuse__ctor(obj, S1.GetHandle(), S2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
