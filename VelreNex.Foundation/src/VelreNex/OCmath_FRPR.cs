/*
 * Keeps a pointer to a native math_FRPR object for managed callers. A constructor sets the pointer
 * and ownership flag, GetHandle casts the pointer back to math_FRPR, and Dispose releases it
 * through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_FRPR : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Only the constructors assign this flag.
        /// </summary>
        protected bool _isOwner;

        public OCmath_FRPR(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_FRPR(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Produces a wrapper with a null handle and _isOwner false.
        /// </summary>
        public OCmath_FRPR(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_FRPR* GetHandle()
        {
            // The cast is not checked, so a null handle comes back as null.
            math_FRPR* f = (math_FRPR*)NativeHandle;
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
