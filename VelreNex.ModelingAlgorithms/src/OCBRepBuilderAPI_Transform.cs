/*
 * Wraps a native BRepBuilderAPI_Transform built from a shape, a transformation and a Copy flag.
 * The result is read through the inherited Shape method, since this class adds no accessor of its
 * own.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_Transform : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepBuilderAPI_Transform(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_Transform(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_Transform(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepBuilderAPI_Transform* GetHandle()
        {
            return (BRepBuilderAPI_Transform*) NativeHandle;
        }

        /// <summary>
        /// S, T and Copy go straight to the native constructor, and neither wrapper argument is
        /// stored by this object.
        /// </summary>
        public unsafe OCBRepBuilderAPI_Transform(OCTopoDS_Shape S, OCgp_Trsf T, bool Copy) : base((OCDummy) null)
        {
            BRepBuilderAPI_Transform* obj = (BRepBuilderAPI_Transform*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_Transform));
            Module1.BRepBuilderAPI_Transform__ctor(obj, S.GetHandle(), T.GetHandle(), Copy);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
