/*
 * Wraps a native BRepPrimAPI_MakeBox object in a class derived from OCBRepBuilderAPI_MakeShape.
 * There are three kinds of constructor. The handle constructors adopt an existing native pointer.
 * The OCDummy constructor leaves NativeHandle null so that derived wrappers can set it. The
 * dimension constructors build a new native object and set _isOwner. Each non-dummy constructor
 * first passes a null OCDummy to the base, then stores the pointer in NativeHandle, which
 * GetHandle returns with its native type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepPrimAPI_MakeBox : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepPrimAPI_MakeBox(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            // The one-argument form always sets _isOwner to true; use the two-argument form to
            // wrap a pointer that another object owns.
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakeBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepPrimAPI_MakeBox(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepPrimAPI_MakeBox* GetHandle()
        {
            // Nothing is checked here, so a wrapper made by the OCDummy constructor returns a null
            // pointer.
            return (BRepPrimAPI_MakeBox*) NativeHandle;
        }

        public unsafe OCBRepPrimAPI_MakeBox(double dx, double dy, double dz) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeBox* obj = (BRepPrimAPI_MakeBox*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeBox));
            // The native constructor runs on the memory that Module1.bzye returns for the struct's
            // size, and NativeHandle is assigned only after that constructor returns.
            Module1.BRepPrimAPI_MakeBox__ctor(obj, dx, dy, dz);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakeBox(OCgp_Pnt P, double dx, double dy, double dz) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeBox* obj = (BRepPrimAPI_MakeBox*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeBox));
            // P.GetHandle() is evaluated after Module1.bzye has been called, so a null P throws
            // NullReferenceException at this point.
            Module1.BRepPrimAPI_MakeBox__ctor(obj, P.GetHandle(), dx, dy, dz);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakeBox(OCgp_Ax2 Axes, double dx, double dy, double dz) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeBox* obj = (BRepPrimAPI_MakeBox*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeBox));
            Module1.BRepPrimAPI_MakeBox__ctor(obj, Axes.GetHandle(), dx, dy, dz);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
