/*
 * Wraps a native BRepPrimAPI_MakeCylinder behind OCBRepPrimAPI_MakeOneAxis, whose constructor sets
 * NativeHandle to null before these bodies assign it. The handle constructors adopt an existing
 * pointer. The R-and-H constructors build the native object in memory from Module1.bzye and set
 * _isOwner, and GetHandle hides the base version to return the cylinder-typed pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepPrimAPI_MakeCylinder : OCBRepPrimAPI_MakeOneAxis
    {
        public unsafe OCBRepPrimAPI_MakeCylinder(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakeCylinder(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            // Only this form lets the caller leave _isOwner false for a pointer that is held
            // elsewhere.
            _isOwner = isOwner;
        }

        public unsafe OCBRepPrimAPI_MakeCylinder(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepPrimAPI_MakeCylinder* GetHandle()
        {
            return (BRepPrimAPI_MakeCylinder*) NativeHandle;
        }

        public unsafe OCBRepPrimAPI_MakeCylinder(double R, double H) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeCylinder* obj = (BRepPrimAPI_MakeCylinder*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeCylinder));
            // R and H pass through unchanged, so (2, 8) reaches the native constructor as 2 and 8
            // without any check.
            Module1.BRepPrimAPI_MakeCylinder__ctor(obj, R, H);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepPrimAPI_MakeCylinder(OCgp_Ax2 Axes, double R, double H) : base((OCDummy) null)
        {
            BRepPrimAPI_MakeCylinder* obj = (BRepPrimAPI_MakeCylinder*) Module1.bzye((ulong) sizeof(BRepPrimAPI_MakeCylinder));
            // Axes must not be null, because its GetHandle is called after Module1.bzye has
            // already returned.
            Module1.BRepPrimAPI_MakeCylinder__ctor(obj, Axes.GetHandle(), R, H);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
