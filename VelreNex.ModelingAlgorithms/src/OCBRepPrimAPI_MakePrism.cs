/*
 * Wraps a native BRepPrimAPI_MakePrism that is built from a shape and a vector. The handle
 * constructors adopt a pointer, and the OCDummy constructor leaves NativeHandle null. The main
 * constructor builds the native object in memory from Module1.bzye and sets _isOwner, and
 * GetHandle returns it typed.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepPrimAPI_MakePrism : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepPrimAPI_MakePrism(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakePrism(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepPrimAPI_MakePrism(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepPrimAPI_MakePrism* GetHandle()
        {
            return (BRepPrimAPI_MakePrism*) NativeHandle;
        }

        public unsafe OCBRepPrimAPI_MakePrism(OCTopoDS_Shape S, OCgp_Vec V, bool Copy) : base((OCDummy) null)
        {
            BRepPrimAPI_MakePrism* obj = (BRepPrimAPI_MakePrism*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakePrism));
            // S and V are passed as their native handles and Copy as given, so a null S or V
            // throws NullReferenceException before the native constructor runs.
            Module1.BRepPrimAPI_MakePrism__ctor(obj, S.GetHandle(), V.GetHandle(), Copy);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
