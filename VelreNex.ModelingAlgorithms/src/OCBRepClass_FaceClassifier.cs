/*
 * Classifies a point against a face through a native BRepClass_FaceClassifier. The wrapper starts
 * as an empty classifier, and each Perform overload hands in the face and the point together. The
 * three forms are an OCBRepClass_FaceExplorer with a 2D point, a face with a 2D point, and a face
 * with a 3D point. State then reports the outcome of the latest Perform as an OCTopAbs_State.
 * Disposal releases the native object only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepClass_FaceClassifier : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepClass_FaceClassifier(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepClass_FaceClassifier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepClass_FaceClassifier(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepClass_FaceClassifier* GetHandle()
        {
            return (BRepClass_FaceClassifier*) NativeHandle;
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

        ~OCBRepClass_FaceClassifier()
        {
            Dispose(false);
        }

        public unsafe OCBRepClass_FaceClassifier()
        {
            // Unlike the solid classifier, no shape is bound here; the face arrives with each
            // Perform.
            BRepClass_FaceClassifier* obj = (BRepClass_FaceClassifier*) Module1.bzye((ulong) sizeof(BRepClass_FaceClassifier));
            Module1.BRepClass_FaceClassifier__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Perform(OCBRepClass_FaceExplorer F, OCgp_Pnt2d P, double Tol)
        {
            // F and P are passed by native pointer, so a disposed F would hand null to the native
            // call.
            Module1.BRepClass_FaceClassifier__Perform(NativeHandle, F.GetHandle(), P.GetHandle(), Tol);
        }

        public unsafe void Perform(OCTopoDS_Face F, OCgp_Pnt2d P, double Tol)
        {
            // The three overloads share one Module1 name and differ only in the pointer types
            // passed, which selects the native overload.
            Module1.BRepClass_FaceClassifier__Perform(NativeHandle, F.GetHandle(), P.GetHandle(), Tol);
        }

        public unsafe void Perform(OCTopoDS_Face F, OCgp_Pnt P, double Tol)
        {
            Module1.BRepClass_FaceClassifier__Perform(NativeHandle, F.GetHandle(), P.GetHandle(), Tol);
        }

        public unsafe OCTopAbs_State State()
        {
            // The result is cast from the native integer, so OCTopAbs_State must mirror the native
            // values.
            return (OCTopAbs_State) Module1.BRepClass_FaceClassifier__State(NativeHandle);
        }
    }
}
