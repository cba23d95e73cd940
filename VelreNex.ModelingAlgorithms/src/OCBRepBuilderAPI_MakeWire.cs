/*
 * Wraps a native BRepBuilderAPI_MakeWire that can start empty or from one edge, with more edges
 * passed in through Add. Wire returns the result as a new owned wrapper. Error reports the native
 * wire error code as an OCBRepBuilderAPI_WireError.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_MakeWire : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepBuilderAPI_MakeWire(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeWire(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_MakeWire(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepBuilderAPI_MakeWire* GetHandle()
        {
            return (BRepBuilderAPI_MakeWire*) NativeHandle;
        }

        /// <summary>
        /// Starts with no edges, and Add supplies them afterwards.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeWire() : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeWire* obj = (BRepBuilderAPI_MakeWire*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeWire));
            Module1.BRepBuilderAPI_MakeWire__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeWire(OCTopoDS_Edge E) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeWire* obj = (BRepBuilderAPI_MakeWire*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeWire));
            Module1.BRepBuilderAPI_MakeWire__ctor(obj, E.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Each call forwards one edge to the same native object, so calling Add(a) then Add(b)
        /// delivers a before b.
        /// </summary>
        public unsafe void Add(OCTopoDS_Edge E)
        {
            Module1.BRepBuilderAPI_MakeWire__Add(NativeHandle, E.GetHandle());
        }

        /// <summary>
        /// Each call uses a new block sized to TopoDS_Wire and wraps it with true.
        /// </summary>
        public unsafe OCTopoDS_Wire Wire()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Wire));
            Module1.BRepBuilderAPI_MakeWire__Wire(NativeHandle, result);
            return new OCTopoDS_Wire(result, true);
        }

        /// <summary>
        /// The native result is cast straight to the enum, so a value with no named member stays as
        /// its raw number.
        /// </summary>
        public unsafe OCBRepBuilderAPI_WireError Error()
        {
            return (OCBRepBuilderAPI_WireError) Module1.BRepBuilderAPI_MakeWire__Error(NativeHandle);
        }
    }
}
