/*
 * Classifies 3D points against one shape through a native BRepClass3d_SolidClassifier. The
 * constructor binds the classifier to the shape. Each Perform call then tests one point within a
 * tolerance, and State converts the native answer from the latest Perform into an OCTopAbs_State,
 * so State is read after Perform. Disposal releases the native classifier once, and only when this
 * wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepClass3d_SolidClassifier : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepClass3d_SolidClassifier(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepClass3d_SolidClassifier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepClass3d_SolidClassifier(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepClass3d_SolidClassifier* GetHandle()
        {
            return (BRepClass3d_SolidClassifier*) NativeHandle;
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
            // Clearing the pointer makes later Dispose calls and the finalizer skip the release.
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

        ~OCBRepClass3d_SolidClassifier()
        {
            Dispose(false);
        }

        public unsafe OCBRepClass3d_SolidClassifier(OCTopoDS_Shape S)
        {
            // Module1.bzye is called with the native object's size, and its result is what the
            // native constructor fills in and this wrapper then owns.
            BRepClass3d_SolidClassifier* obj = (BRepClass3d_SolidClassifier*) Module1.bzye((ulong) sizeof(BRepClass3d_SolidClassifier));
            Module1.BRepClass3d_SolidClassifier__ctor(obj, S.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Perform(OCgp_Pnt P, double Tol)
        {
            // P is passed by pointer and Tol by value; the outcome stays inside the native object
            // until State reads it.
            Module1.BRepClass3d_SolidClassifier__Perform(NativeHandle, P.GetHandle(), Tol);
        }

        public unsafe OCTopAbs_State State()
        {
            // The native integer is cast straight to OCTopAbs_State, so the managed enum's values
            // must match the native ones.
            return (OCTopAbs_State) Module1.BRepClass3d_SolidClassifier__State(NativeHandle);
        }
    }
}
