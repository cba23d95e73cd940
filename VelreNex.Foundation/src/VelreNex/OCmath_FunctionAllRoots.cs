/*
 * Holds the address of a native math_FunctionAllRoots object behind a disposable class. The
 * pointer is stored at construction, returned as a typed pointer by GetHandle, and released
 * through __OCCleanUp__ whichever Dispose overload runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_FunctionAllRoots : IDisposable
    {
        /// <summary>
        /// Public untyped address; it is null when built from OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCmath_FunctionAllRoots(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_FunctionAllRoots(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCmath_FunctionAllRoots(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_FunctionAllRoots* GetHandle()
        {
            math_FunctionAllRoots* f = (math_FunctionAllRoots*)NativeHandle;
            return f;
        }

        /// <summary>
        /// This helper and CleanUpNative both forward to __OCCleanUp__ and do nothing else.
        /// </summary>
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
            // Runs the protected overload with disposing true before suppressing finalization.
            this.Dispose(disposing: true);
            System.GC.SuppressFinalize(this);
        }
    }

}
