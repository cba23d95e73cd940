/*
 * Stores a pointer to a native math_BracketedRoot object so it can be passed between managed
 * wrappers. GetHandle returns the pointer under its native type, and disposal goes through
 * __OCCleanUp__ regardless of how Dispose is called.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_BracketedRoot : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The single-argument form treats the wrapper as owner of the pointer.
        /// </summary>
        public OCmath_BracketedRoot(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_BracketedRoot(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCmath_BracketedRoot(OCDummy dummy)
        {
            // NativeHandle is null and _isOwner stays false, so GetHandle returns null until a
            // pointer is stored.
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_BracketedRoot* GetHandle()
        {
            math_BracketedRoot* f = (math_BracketedRoot*)NativeHandle;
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
            // Removes this object from finalization, so the runtime will not finalize it after
            // explicit disposal.
            System.GC.SuppressFinalize(this);
        }
    }

}
