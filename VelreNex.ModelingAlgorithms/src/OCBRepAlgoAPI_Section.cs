/*
 * Wraps a native BRepAlgoAPI_Section so managed code can configure it and read its section edges.
 * The three-argument constructor builds an owned native object, and the flag setters forward to
 * that object. SectionEdges hands back a list wrapper, while Dispose and the Shape result come
 * from the OCBRepBuilderAPI_MakeShape base.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepAlgoAPI_Section : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepAlgoAPI_Section(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepAlgoAPI_Section(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepAlgoAPI_Section(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepAlgoAPI_Section* GetHandle()
        {
            return (BRepAlgoAPI_Section*) NativeHandle;
        }

        /// <summary>
        /// PerformNow goes to the native constructor unchanged, alongside both shape pointers, and
        /// no other work happens in the wrapper.
        /// </summary>
        public unsafe OCBRepAlgoAPI_Section(OCTopoDS_Shape S1, OCTopoDS_Shape S2, bool PerformNow) : base((OCDummy) null)
        {
            BRepAlgoAPI_Section* obj = (BRepAlgoAPI_Section*) Module1.bzye((ulong) sizeof(BRepAlgoAPI_Section));
            Module1.BRepAlgoAPI_Section__ctor(obj, S1.GetHandle(), S2.GetHandle(), PerformNow);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Approximation, ComputePCurveOn1 and ComputePCurveOn2 only forward B together with
        /// NativeHandle, and the wrapper keeps no copy of these flags.
        /// </summary>
        public unsafe void Approximation(bool B)
        {
            Module1.BRepAlgoAPI_Section__Approximation(NativeHandle, B);
        }

        public unsafe void ComputePCurveOn1(bool B)
        {
            Module1.BRepAlgoAPI_Section__ComputePCurveOn1(NativeHandle, B);
        }

        public unsafe void ComputePCurveOn2(bool B)
        {
            Module1.BRepAlgoAPI_Section__ComputePCurveOn2(NativeHandle, B);
        }

        /// <summary>
        /// Each call sizes a new block to TopoDS_ListOfShape, passes it to the native SectionEdges
        /// call and returns a wrapper built with true, so two calls give two separate list
        /// wrappers.
        /// </summary>
        public unsafe OCTopTools_ListOfShape SectionEdges()
        {
            void* result = Module1.bzye((ulong) sizeof(TopTools_ListOfShape));
            Module1.BRepAlgoAPI_Section__SectionEdges(NativeHandle, result);
            return new OCTopTools_ListOfShape(result, true);
        }
    }
}
