/*
 * Builds an offset of a shape through a native BRepOffsetAPI_MakeOffsetShape, taking NativeHandle,
 * _isOwner and disposal from OCBRepBuilderAPI_MakeShape. One constructor takes only the shape,
 * offset and tolerance; the other also supplies the mode, intersection flags and join type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepOffsetAPI_MakeOffsetShape : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepOffsetAPI_MakeOffsetShape(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepOffsetAPI_MakeOffsetShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepOffsetAPI_MakeOffsetShape(OCDummy dummy) : base(dummy)
        {
            // The handle stays null and the base gets the same dummy, so this wrapper owns
            // nothing.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepOffsetAPI_MakeOffsetShape* GetHandle()
        {
            return (BRepOffsetAPI_MakeOffsetShape*) NativeHandle;
        }

        public unsafe OCBRepOffsetAPI_MakeOffsetShape(OCTopoDS_Shape S, double Offset, double Tol) : base((OCDummy) null)
        {
            BRepOffsetAPI_MakeOffsetShape* obj = (BRepOffsetAPI_MakeOffsetShape*) Module1.bzye((ulong) sizeof(BRepOffsetAPI_MakeOffsetShape));
            // Offset and Tol pass unchanged, and a negative Offset is not screened here.
            Module1.BRepOffsetAPI_MakeOffsetShape__ctor(obj, S.GetHandle(), Offset, Tol);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepOffsetAPI_MakeOffsetShape(OCTopoDS_Shape S, double Offset, double Tol, OCBRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCGeomAbs_JoinType Join) : base((OCDummy) null)
        {
            BRepOffsetAPI_MakeOffsetShape* obj = (BRepOffsetAPI_MakeOffsetShape*) Module1.bzye((ulong) sizeof(BRepOffsetAPI_MakeOffsetShape));
            // Mode and Join cross as integers, so their managed values must match the native
            // enums, while the two bools pass directly.
            Module1.BRepOffsetAPI_MakeOffsetShape__ctor(obj, S.GetHandle(), Offset, Tol, (int) Mode, Intersection, SelfInter, (int) Join);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
