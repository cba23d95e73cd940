/*
 * Wraps a native BRepBuilderAPI_MakePolygon that is created from four points and a Close flag. The
 * result is then read back through Wire as a new owned wire wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_MakePolygon : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepBuilderAPI_MakePolygon(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakePolygon(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_MakePolygon(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepBuilderAPI_MakePolygon* GetHandle()
        {
            return (BRepBuilderAPI_MakePolygon*) NativeHandle;
        }

        /// <summary>
        /// The four point pointers go to the native constructor in the order P1 to P4, followed by
        /// Close. This class offers only the four-point form.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakePolygon(OCgp_Pnt P1, OCgp_Pnt P2, OCgp_Pnt P3, OCgp_Pnt P4, bool Close) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakePolygon* obj = (BRepBuilderAPI_MakePolygon*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakePolygon));
            Module1.BRepBuilderAPI_MakePolygon__ctor(obj, P1.GetHandle(), P2.GetHandle(), P3.GetHandle(), P4.GetHandle(), Close);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// The block is sized to TopoDS_Wire, passed to the native Wire call and returned in a
        /// wrapper built with true, so each call makes a new wrapper.
        /// </summary>
        public unsafe OCTopoDS_Wire Wire()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Wire));
            Module1.BRepBuilderAPI_MakePolygon__Wire(NativeHandle, result);
            return new OCTopoDS_Wire(result, true);
        }
    }
}
