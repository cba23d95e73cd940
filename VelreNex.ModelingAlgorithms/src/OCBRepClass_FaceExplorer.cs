/*
 * Wraps a native BRepClass_FaceExplorer built around one face. Within these files it is consumed
 * as the first argument of OCBRepClass_FaceClassifier.Perform, which takes its pointer through
 * GetHandle, so the explorer must stay undisposed while that call runs. Ownership and release
 * follow the same rule as the other wrappers: __OCCleanUp__ releases only an owned pointer and
 * always nulls it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepClass_FaceExplorer : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepClass_FaceExplorer(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepClass_FaceExplorer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            // With isOwner false, disposing this wrapper drops the pointer without releasing it.
            _isOwner = isOwner;
        }

        public unsafe OCBRepClass_FaceExplorer(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepClass_FaceExplorer* GetHandle()
        {
            return (BRepClass_FaceExplorer*) NativeHandle;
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
            // Suppressing finalization avoids a second cleanup, which would do nothing anyway
            // because the pointer is already null.
            GC.SuppressFinalize(this);
        }

        ~OCBRepClass_FaceExplorer()
        {
            Dispose(false);
        }

        public unsafe OCBRepClass_FaceExplorer(OCTopoDS_Face F)
        {
            BRepClass_FaceExplorer* obj = (BRepClass_FaceExplorer*) Module1.bzye((ulong) sizeof(BRepClass_FaceExplorer));
            // F's pointer goes to the native constructor; if F has been disposed, that pointer is
            // null.
            Module1.BRepClass_FaceExplorer__ctor(obj, F.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
