/*
 * Wraps a native BRepBuilderAPI_Copy. The object can be built empty and later given a shape
 * through Perform, or it can be given the shape and copyGeom at construction. The result is read
 * through the inherited Shape method.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_Copy : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepBuilderAPI_Copy(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_Copy(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_Copy(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepBuilderAPI_Copy* GetHandle()
        {
            return (BRepBuilderAPI_Copy*) NativeHandle;
        }

        /// <summary>
        /// No shape is passed here, and Perform is the only member of this class that gives the
        /// native object one afterwards.
        /// </summary>
        public unsafe OCBRepBuilderAPI_Copy() : base((OCDummy) null)
        {
            BRepBuilderAPI_Copy* obj = (BRepBuilderAPI_Copy*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_Copy));
            Module1.BRepBuilderAPI_Copy__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// S and copyGeom go straight to the native constructor, and the wrapper keeps no reference
        /// to S.
        /// </summary>
        public unsafe OCBRepBuilderAPI_Copy(OCTopoDS_Shape S, bool copyGeom) : base((OCDummy) null)
        {
            BRepBuilderAPI_Copy* obj = (BRepBuilderAPI_Copy*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_Copy));
            Module1.BRepBuilderAPI_Copy__ctor(obj, S.GetHandle(), copyGeom);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Forwards to the existing native object rather than creating a new one, so the same
        /// wrapper can be reused for another shape.
        /// </summary>
        public unsafe void Perform(OCTopoDS_Shape S, bool copyGeom)
        {
            Module1.BRepBuilderAPI_Copy__Perform(NativeHandle, S.GetHandle(), copyGeom);
        }
    }
}
