/*
 * Triangulates a shape through a native BRepMesh_IncrementalMesh. The constructor passes the shape
 * and the linear deflection to the native constructor, and Perform calls the native Perform on the
 * same object. Neither returns a mesh, so any results stay on the native side. Disposal releases
 * the native mesher only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepMesh_IncrementalMesh : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepMesh_IncrementalMesh(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepMesh_IncrementalMesh(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepMesh_IncrementalMesh(OCDummy dummy)
        {
            // No native object exists for a wrapper built this way, so calling Perform on it
            // passes a null handle.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepMesh_IncrementalMesh* GetHandle()
        {
            return (BRepMesh_IncrementalMesh*) NativeHandle;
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
            // Prevents a finalizer run after Dispose has already nulled the handle.
            GC.SuppressFinalize(this);
        }

        ~OCBRepMesh_IncrementalMesh()
        {
            Dispose(false);
        }

        public unsafe OCBRepMesh_IncrementalMesh(OCTopoDS_Shape theShape, double theLinDeflection)
        {
            BRepMesh_IncrementalMesh* obj = (BRepMesh_IncrementalMesh*) Module1.bzye((ulong) sizeof(BRepMesh_IncrementalMesh));
            // theLinDeflection crosses as a double with no check on its sign or size.
            Module1.BRepMesh_IncrementalMesh__ctor(obj, theShape.GetHandle(), theLinDeflection);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Perform()
        {
            // Forwards only the handle, so the deflection and shape are those given to the
            // constructor.
            Module1.BRepMesh_IncrementalMesh__Perform(NativeHandle);
        }
    }
}
