/*
 * Stores a pointer to a native math_FunctionSample object so managed code can hold and release it.
 * GetHandle returns the pointer under its native type, and Dispose calls __OCCleanUp__ for either
 * value of the disposing flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_FunctionSample : IDisposable
    {
        /// <summary>
        /// Untyped native address that is hidden from IntelliSense but public; it is not validated
        /// when set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCmath_FunctionSample(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_FunctionSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCmath_FunctionSample(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_FunctionSample* GetHandle()
        {
            // Reinterprets the stored address without checking it, so the caller must know what it
            // points at.
            math_FunctionSample* f = (math_FunctionSample*)NativeHandle;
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
            // Keeps the runtime from finalizing this object once explicit disposal has run.
            System.GC.SuppressFinalize(this);
        }
    }

}
