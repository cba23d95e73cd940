/*
 * Wraps a native BRepPrimAPI_MakeCone behind OCBRepPrimAPI_MakeOneAxis, whose constructor nulls
 * NativeHandle before any constructor body here runs. The handle constructors adopt a given
 * pointer. The radius-and-height constructors fill the memory from Module1.bzye with the native
 * constructor and set _isOwner, and GetHandle returns the typed pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepPrimAPI_MakeCone : OCBRepPrimAPI_MakeOneAxis
    {
        public unsafe OCBRepPrimAPI_MakeCone(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakeCone(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            // Passing false leaves _isOwner false, unlike the one-argument form, which always sets
            // it.
            _isOwner = isOwner;
        }

        public unsafe OCBRepPrimAPI_MakeCone(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepPrimAPI_MakeCone* GetHandle()
        {
            return (BRepPrimAPI_MakeCone*) NativeHandle;
        }

        public unsafe OCBRepPrimAPI_MakeCone(double R1, double R2, double H) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeCone* obj = (BRepPrimAPI_MakeCone*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeCone));
            // R1, R2 and H reach the native constructor unchanged, so (5, 0, 10) is passed as 5,
            // 0, 10; no range check is made here.
            Module1.BRepPrimAPI_MakeCone__ctor(obj, R1, R2, H);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakeCone(OCgp_Ax2 Axes, double R1, double R2, double H) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeCone* obj = (BRepPrimAPI_MakeCone*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeCone));
            // Axes.GetHandle() is called after Module1.bzye, so a null Axes throws
            // NullReferenceException here.
            Module1.BRepPrimAPI_MakeCone__ctor(obj, Axes.GetHandle(), R1, R2, H);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
