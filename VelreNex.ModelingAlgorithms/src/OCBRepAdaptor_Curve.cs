/*
 * Wraps a native BRepAdaptor_Curve made from an edge and reports its curve type. It shares the
 * handle, ownership and disposal shape of the other adaptor wrappers. An owned pointer is released
 * through Module1.bzyd and then Module1.bzyf in this class's cleanup, which is reached through the
 * Dispose override.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepAdaptor_Curve : OCAdaptor3d_Curve
    {
        public unsafe OCBRepAdaptor_Curve(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Pass false when the native object belongs to someone else, so that cleanup skips the
        /// release.
        /// </summary>
        public unsafe OCBRepAdaptor_Curve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepAdaptor_Curve(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// Hidden with new, so the typed pointer is returned only when the call is made on this
        /// type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepAdaptor_Curve* GetHandle()
        {
            return (BRepAdaptor_Curve*) NativeHandle;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected new unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.bzyd((Handle_Standard_Transient*) NativeHandle);
                Module1.bzyf(NativeHandle);
            }
            NativeHandle = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        ~OCBRepAdaptor_Curve()
        {
            Dispose(false);
        }

        /// <summary>
        /// The edge is passed by handle, and its wrapper keeps its own ownership.
        /// </summary>
        public unsafe OCBRepAdaptor_Curve(OCTopoDS_Edge E) : base((OCDummy) null)
        {
            BRepAdaptor_Curve* obj = (BRepAdaptor_Curve*) Module1.bzye((ulong) sizeof(BRepAdaptor_Curve));
            Module1.BRepAdaptor_Curve__ctor(obj, E.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// The native int is cast straight to OCGeomAbs_CurveType, so the enum values must follow
        /// the native numbering. Calling GetType through an object-typed reference returns the
        /// runtime type instead.
        /// </summary>
        public unsafe OCGeomAbs_CurveType GetType()
        {
            return (OCGeomAbs_CurveType) Module1.BRepAdaptor_Curve__GetType(NativeHandle);
        }
    }
}
