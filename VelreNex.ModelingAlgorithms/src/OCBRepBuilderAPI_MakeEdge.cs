/*
 * Wraps a native BRepBuilderAPI_MakeEdge, with one constructor per kind of input. The inputs can
 * be two points or two vertices, a curve alone or bounded by parameters or points, a circle alone
 * or bounded by points, or a line. Every one of these constructors follows the same allocate,
 * construct and own steps. Edge reads the result back as a separately owned TopoDS_Edge wrapper,
 * while Dispose and the generic Shape come from the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_MakeEdge : OCBRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Adopts a pointer made elsewhere and takes ownership of it, so the base cleanup acts on
        /// that pointer at disposal; the two-argument form with false leaves the pointer to its
        /// maker.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeEdge(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeEdge(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_MakeEdge(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepBuilderAPI_MakeEdge* GetHandle()
        {
            return (BRepBuilderAPI_MakeEdge*) NativeHandle;
        }

        /// <summary>
        /// The constructor steps are: size a bzye block to BRepBuilderAPI_MakeEdge, construct the
        /// native object in that block from the inputs, then store it as an owned NativeHandle.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeEdge(OCgp_Pnt P1, OCgp_Pnt P2) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeEdge* obj = (BRepBuilderAPI_MakeEdge*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeEdge));
            Module1.BRepBuilderAPI_MakeEdge__ctor(obj, P1.GetHandle(), P2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// This uses the same native constructor name as the point overload; the argument pointer
        /// types select the native overload, which here takes vertices.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeEdge(OCTopoDS_Vertex V1, OCTopoDS_Vertex V2) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeEdge* obj = (BRepBuilderAPI_MakeEdge*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeEdge));
            Module1.BRepBuilderAPI_MakeEdge__ctor(obj, V1.GetHandle(), V2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeEdge(OCGeom_Curve L) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeEdge* obj = (BRepBuilderAPI_MakeEdge*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeEdge));
            Module1.BRepBuilderAPI_MakeEdge__ctor(obj, L.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// p1 and p2 reach the native constructor unchanged; for example, 0.0 and 6.28 are passed
        /// exactly as given, and this wrapper does no range or order handling of its own.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeEdge(OCGeom_Curve L, double p1, double p2) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeEdge* obj = (BRepBuilderAPI_MakeEdge*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeEdge));
            Module1.BRepBuilderAPI_MakeEdge__ctor(obj, L.GetHandle(), p1, p2);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// The curve is bounded by two points instead of two parameters, and both point pointers go
        /// to the native constructor with the curve.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeEdge(OCGeom_Curve L, OCgp_Pnt P1, OCgp_Pnt P2) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeEdge* obj = (BRepBuilderAPI_MakeEdge*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeEdge));
            Module1.BRepBuilderAPI_MakeEdge__ctor(obj, L.GetHandle(), P1.GetHandle(), P2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeEdge(OCgp_Circ L) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeEdge* obj = (BRepBuilderAPI_MakeEdge*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeEdge));
            Module1.BRepBuilderAPI_MakeEdge__ctor(obj, L.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Works like the circle-only overload but also passes the two bounding points.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeEdge(OCgp_Circ L, OCgp_Pnt P1, OCgp_Pnt P2) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeEdge* obj = (BRepBuilderAPI_MakeEdge*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeEdge));
            Module1.BRepBuilderAPI_MakeEdge__ctor(obj, L.GetHandle(), P1.GetHandle(), P2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeEdge(OCgp_Lin L) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeEdge* obj = (BRepBuilderAPI_MakeEdge*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeEdge));
            Module1.BRepBuilderAPI_MakeEdge__ctor(obj, L.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Each call fills a fresh block sized to TopoDS_Edge and returns a new wrapper built with
        /// true, so repeated calls give separate wrappers rather than one shared wrapper.
        /// </summary>
        public unsafe OCTopoDS_Edge Edge()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Edge));
            Module1.BRepBuilderAPI_MakeEdge__Edge(NativeHandle, result);
            return new OCTopoDS_Edge(result, true);
        }
    }
}
