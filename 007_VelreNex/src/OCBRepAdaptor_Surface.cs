using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepAdaptor_Surface : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepAdaptor_Surface(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepAdaptor_Surface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepAdaptor_Surface(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepAdaptor_Surface* GetHandle()
        {
            return (BRepAdaptor_Surface*) NativeHandle;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.bzyd((Handle_Standard_Transient*) NativeHandle);
                Module1.bzyf(NativeHandle);
            }
            NativeHandle = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OCBRepAdaptor_Surface()
        {
            Dispose(false);
        }

        public unsafe OCBRepAdaptor_Surface(OCTopoDS_Face F)
        {
            BRepAdaptor_Surface* obj = (BRepAdaptor_Surface*) Module1.bzye((ulong) sizeof(BRepAdaptor_Surface));
            Module1.BRepAdaptor_Surface__ctor(obj, F.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepAdaptor_Surface(OCTopoDS_Face F, bool R)
        {
            BRepAdaptor_Surface* obj = (BRepAdaptor_Surface*) Module1.bzye((ulong) sizeof(BRepAdaptor_Surface));
            Module1.BRepAdaptor_Surface__ctor(obj, F.GetHandle(), R);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCGeomAbs_SurfaceType GetType()
        {
            return (OCGeomAbs_SurfaceType) Module1.BRepAdaptor_Surface__GetType(NativeHandle);
        }
    }
}
