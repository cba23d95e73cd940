/*
 * Wraps a native math_DirectPolynomialRoots pointer for managed use. The pointer goes in through a
 * constructor together with an ownership flag, comes back out typed through GetHandle, and is
 * released through __OCCleanUp__ from either Dispose overload.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_DirectPolynomialRoots : IDisposable
    {
        /// <summary>
        /// Untyped native address. It is null when built from OCDummy, and it is not validated when
        /// set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// With only a pointer given, the wrapper is marked as its owner.
        /// </summary>
        public OCmath_DirectPolynomialRoots(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_DirectPolynomialRoots(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCmath_DirectPolynomialRoots(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_DirectPolynomialRoots* GetHandle()
        {
            // Unchecked reinterpretation of the stored address as a math_DirectPolynomialRoots
            // pointer.
            math_DirectPolynomialRoots* f = (math_DirectPolynomialRoots*)NativeHandle;
            return f;
        }

        private void free__OCCleanUp__()
        {
            __OCCleanUp__();
        }
        private void CleanUpNative()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // call C to destruct
                __OCCleanUp__();
            }
            else
            {
                // call C to destruct
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            this.Dispose(disposing: true);
            System.GC.SuppressFinalize(this);
        }
    }

}
