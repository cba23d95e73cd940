/*
 * Wraps a native BRepBuilderAPI_MakeFace. It can be built from an existing face, from a wire with
 * or without the OnlyPlane flag, from a surface or plane bounded by a wire, or from a sphere. Add
 * passes further wires to the same native object, and Face returns the result as a new wrapper.
 * Lifetime handling and the generic Shape result come from the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_MakeFace : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepBuilderAPI_MakeFace(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeFace(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_MakeFace(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepBuilderAPI_MakeFace* GetHandle()
        {
            return (BRepBuilderAPI_MakeFace*) NativeHandle;
        }

        /// <summary>
        /// Starts from an existing face; every constructor here follows the same sequence of sizing
        /// a bzye block, constructing the native object and taking ownership.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeFace(OCTopoDS_Face F) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeFace* obj = (BRepBuilderAPI_MakeFace*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeFace));
            Module1.BRepBuilderAPI_MakeFace__ctor(obj, F.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeFace(OCTopoDS_Wire W) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeFace* obj = (BRepBuilderAPI_MakeFace*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeFace));
            Module1.BRepBuilderAPI_MakeFace__ctor(obj, W.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// OnlyPlane is forwarded unchanged, while the one-argument wire overload calls a different
        /// native overload that takes no flag.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeFace(OCTopoDS_Wire W, bool OnlyPlane) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeFace* obj = (BRepBuilderAPI_MakeFace*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeFace));
            Module1.BRepBuilderAPI_MakeFace__ctor(obj, W.GetHandle(), OnlyPlane);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Inside is forwarded with the surface and wire pointers, and the plane overload below
        /// takes the same flag in the same position.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeFace(OCGeom_Surface S, OCTopoDS_Wire W, bool Inside) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeFace* obj = (BRepBuilderAPI_MakeFace*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeFace));
            Module1.BRepBuilderAPI_MakeFace__ctor(obj, S.GetHandle(), W.GetHandle(), Inside);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeFace(OCgp_Pln P, OCTopoDS_Wire W, bool Inside) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeFace* obj = (BRepBuilderAPI_MakeFace*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeFace));
            Module1.BRepBuilderAPI_MakeFace__ctor(obj, P.GetHandle(), W.GetHandle(), Inside);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeFace(OCgp_Sphere S) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeFace* obj = (BRepBuilderAPI_MakeFace*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeFace));
            Module1.BRepBuilderAPI_MakeFace__ctor(obj, S.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Sends W to the same native object the constructor made, and the wrapper itself keeps no
        /// list of the added wires.
        /// </summary>
        public unsafe void Add(OCTopoDS_Wire W)
        {
            Module1.BRepBuilderAPI_MakeFace__Add(NativeHandle, W.GetHandle());
        }

        /// <summary>
        /// Each call returns a new TopoDS_Face wrapper built with true over its own block, so every
        /// call yields a distinct wrapper.
        /// </summary>
        public unsafe OCTopoDS_Face Face()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Face));
            Module1.BRepBuilderAPI_MakeFace__Face(NativeHandle, result);
            return new OCTopoDS_Face(result, true);
        }
    }
}
