/*
 * Holds a raw pointer to a native math_BFGS object, hands it back as a typed pointer through
 * GetHandle and releases it through Dispose. The constructors only store the pointer and an
 * ownership flag. Every disposal path ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_BFGS : IDisposable
    {
        /// <summary>
        /// Untyped address of the native object. It is public, so any code may read or replace it,
        /// and it is null for a wrapper built from OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCmath_BFGS(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_BFGS(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// _isOwner keeps its default false here.
        /// </summary>
        public OCmath_BFGS(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_BFGS* GetHandle()
        {
            // Plain cast with no null or type check, so a null handle comes back as null.
            math_BFGS* f = (math_BFGS*)NativeHandle;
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
