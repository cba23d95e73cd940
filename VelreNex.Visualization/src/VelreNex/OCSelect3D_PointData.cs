/*
 * Wraps a native object held as a raw pointer in NativeHandle. SetPnt and SetPnt2d pass an index
 * and the native pointer of an OCgp_Pnt or OCgp_Pnt2d to a Module1 function, so the point is
 * handed over by pointer. Size returns the native int unchanged. Managed code does no index check,
 * so theIndex reaches Module1 exactly as given.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public partial class OCSelect3D_PointData: IDisposable
    {
        [EditorBrowsable (EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// _isOwner is true from the one-argument constructor and the caller's value from the
        /// two-argument one. The OCDummy constructor leaves it at the default false.
        /// </summary>
        protected Boolean _isOwner;
        
        public unsafe OCSelect3D_PointData (void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCSelect3D_PointData (void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        public unsafe OCSelect3D_PointData (OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }
        
        /// <summary>
        /// A null theValue throws NullReferenceException when its NativeHandle is read, before
        /// Module1.ssv runs.
        /// </summary>
        public unsafe void SetPnt (Int32 theIndex, OCgp_Pnt theValue)
        {
            global::gp_Pnt* __theValue;
            int __theIndex = theIndex;
            __theValue = (global::gp_Pnt*) theValue.NativeHandle;
            global::Module1.ssv (GetHandle(), __theIndex, __theValue);
        }
        
        public unsafe void SetPnt2d (Int32 theIndex, OCgp_Pnt2d theValue)
        {
            global::gp_Pnt2d* __theValue;
            int __theIndex = theIndex;
            __theValue = (global::gp_Pnt2d*) theValue.NativeHandle;
            global::Module1.ssw (GetHandle(), __theIndex, __theValue);
        }
        
        public unsafe int Size ()
        {
            int result, __result0;
            int __ret = global::Module1.sob (GetHandle());
            __result0 = __ret;
            result = __result0;
            return result;
        }
        
        [EditorBrowsable (EditorBrowsableState.Never)]
        public unsafe global::Select3D_PointData* GetHandle ()
        {
            global::Select3D_PointData* __result = (global::Select3D_PointData*) NativeHandle;
            return __result;
        }
        
        private void ReleaseOnFinalize ()
        {
            __OCCleanUp__();
        }
        
        private void ReleaseOnDispose ()
        {
            __OCCleanUp__();
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Dispose(bool) picks ReleaseOnDispose or ReleaseOnFinalize by the flag. Both call
            // __OCCleanUp__, so the result is the same either way.
            if (disposing) { ReleaseOnDispose(); } else { ReleaseOnFinalize(); }
        }
        
        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }
    }
}
