/*
 * Wraps a native BRepBuilderAPI_MakeVertex created from a single point and returns its vertex as a
 * new owned wrapper. Disposal follows the OCBRepBuilderAPI_MakeShape base.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_MakeVertex : OCBRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Takes ownership of the given pointer, so the base cleanup acts on it at disposal; the
        /// two-argument form with false suits a pointer that belongs elsewhere.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeVertex(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeVertex(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_MakeVertex(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepBuilderAPI_MakeVertex* GetHandle()
        {
            return (BRepBuilderAPI_MakeVertex*) NativeHandle;
        }

        public unsafe OCBRepBuilderAPI_MakeVertex(OCgp_Pnt P) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeVertex* obj = (BRepBuilderAPI_MakeVertex*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeVertex));
            Module1.BRepBuilderAPI_MakeVertex__ctor(obj, P.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Vertex returns a TopoDS_Vertex-typed wrapper, unlike the inherited Shape, and each call
        /// builds its own wrapper over a fresh block.
        /// </summary>
        public unsafe OCTopoDS_Vertex Vertex()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Vertex));
            Module1.BRepBuilderAPI_MakeVertex__Vertex(NativeHandle, result);
            return new OCTopoDS_Vertex(result, true);
        }
    }
}
