/*
 * Wraps a native BRepAdaptor_Surface built from a face, reports its surface type, and exposes the
 * surface adaptor behind it. Ownership and cleanup match the other adaptor wrappers. Owned
 * pointers go through Module1.bzyd and Module1.bzyf in this class's cleanup, which the Dispose
 * override reaches.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepAdaptor_Surface : OCAdaptor3d_Surface
    {
        public unsafe OCBRepAdaptor_Surface(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepAdaptor_Surface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The pointer is nulled here, and ownership is left as the base constructor set it.
        /// </summary>
        public unsafe OCBRepAdaptor_Surface(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// Through a base-typed reference, the base GetHandle runs instead of this one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepAdaptor_Surface* GetHandle()
        {
            return (BRepAdaptor_Surface*) NativeHandle;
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

        ~OCBRepAdaptor_Surface()
        {
            Dispose(false);
        }

        public unsafe OCBRepAdaptor_Surface(OCTopoDS_Face F) : base((OCDummy) null)
        {
            BRepAdaptor_Surface* obj = (BRepAdaptor_Surface*) Module1.bzye((ulong) sizeof(BRepAdaptor_Surface));
            Module1.BRepAdaptor_Surface__ctor(obj, F.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// R goes straight to the native constructor as its third argument, and the wrapper does
        /// nothing else with it.
        /// </summary>
        public unsafe OCBRepAdaptor_Surface(OCTopoDS_Face F, bool R) : base((OCDummy) null)
        {
            BRepAdaptor_Surface* obj = (BRepAdaptor_Surface*) Module1.bzye((ulong) sizeof(BRepAdaptor_Surface));
            Module1.BRepAdaptor_Surface__ctor(obj, F.GetHandle(), R);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// The cast expects the managed enum to mirror the native numbering, and the method is only
        /// chosen over object.GetType when called on this type.
        /// </summary>
        public unsafe OCGeomAbs_SurfaceType GetType()
        {
            return (OCGeomAbs_SurfaceType) Module1.BRepAdaptor_Surface__GetType(NativeHandle);
        }

        /// <summary>
        /// The wrapper is built with ownership false, unlike the other result-returning methods in
        /// these files. It therefore does not claim the pointer that the native call hands back.
        /// </summary>
        public unsafe OCGeomAdaptor_Surface Surface()
        {
            return new OCGeomAdaptor_Surface(Module1.BRepAdaptor_Surface__Surface(NativeHandle), false);
        }
    }
}
