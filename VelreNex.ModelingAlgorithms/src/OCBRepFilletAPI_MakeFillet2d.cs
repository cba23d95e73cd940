/*
 * Adds fillets at the vertices of a face through a native BRepFilletAPI_MakeFillet2d, which takes
 * its ownership and disposal from OCBRepBuilderAPI_MakeShape. The face is bound at construction.
 * Each AddFillet call names one vertex and a radius and returns a new owning OCTopoDS_Edge.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepFilletAPI_MakeFillet2d : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepFilletAPI_MakeFillet2d(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepFilletAPI_MakeFillet2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepFilletAPI_MakeFillet2d(OCDummy dummy) : base(dummy)
        {
            // On the OCDummy path the base also receives the dummy, and the handle stays null.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepFilletAPI_MakeFillet2d* GetHandle()
        {
            return (BRepFilletAPI_MakeFillet2d*) NativeHandle;
        }

        public unsafe OCBRepFilletAPI_MakeFillet2d(OCTopoDS_Face F) : base((OCDummy) null)
        {
            BRepFilletAPI_MakeFillet2d* obj = (BRepFilletAPI_MakeFillet2d*) Module1.bzye((ulong) sizeof(BRepFilletAPI_MakeFillet2d));
            Module1.BRepFilletAPI_MakeFillet2d__ctor(obj, F.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Edge AddFillet(OCTopoDS_Vertex V, double Radius)
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Edge));
            // V and Radius go to the native call, which writes the edge into the fresh block; the
            // returned wrapper owns that block and must be disposed.
            Module1.BRepFilletAPI_MakeFillet2d__AddFillet(NativeHandle, V.GetHandle(), Radius, result);
            return new OCTopoDS_Edge(result, true);
        }
    }
}
