/*
 * Wraps a native BRepPrimAPI_MakeRevol that is built from a shape, an OCgp_Ax1 axis and the value
 * D. The handle constructors adopt a pointer, and the OCDummy constructor leaves NativeHandle
 * null. The main constructor builds the native object and sets _isOwner, and GetHandle returns the
 * typed pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepPrimAPI_MakeRevol : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepPrimAPI_MakeRevol(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakeRevol(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepPrimAPI_MakeRevol(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepPrimAPI_MakeRevol* GetHandle()
        {
            return (BRepPrimAPI_MakeRevol*) NativeHandle;
        }

        public unsafe OCBRepPrimAPI_MakeRevol(OCTopoDS_Shape S, OCgp_Ax1 A, double D, bool Copy) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeRevol* obj = (BRepPrimAPI_MakeRevol*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeRevol));
            // D and Copy pass through unchanged; S and A give their native handles, so either one
            // being null throws NullReferenceException here.
            Module1.BRepPrimAPI_MakeRevol__ctor(obj, S.GetHandle(), A.GetHandle(), D, Copy);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
