/*
 * Wraps a native math_CompareOfValueAndWeight pointer so managed code can hold it as an object.
 * The pointer is stored by a constructor, returned as a typed pointer by GetHandle, and released
 * through __OCCleanUp__ when Dispose runs, whichever overload is used.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_CompareOfValueAndWeight : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The single-argument form marks the wrapper as owner of the pointer.
        /// </summary>
        public OCmath_CompareOfValueAndWeight(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_CompareOfValueAndWeight(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCmath_CompareOfValueAndWeight(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_CompareOfValueAndWeight* GetHandle()
        {
            // Reinterprets the stored void pointer without checking it, so a dummy-built wrapper
            // yields null.
            math_CompareOfValueAndWeight* f = (math_CompareOfValueAndWeight*)NativeHandle;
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
            // Calls the protected overload with disposing true before suppressing finalization.
            this.Dispose(disposing: true);
            System.GC.SuppressFinalize(this);
        }
    }

}
