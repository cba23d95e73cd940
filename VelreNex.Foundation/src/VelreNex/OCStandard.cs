/*
 * Holds a raw pointer to a native Standard object together with an ownership flag, and hands
 * cleanup to __OCCleanUp__. That cleanup is reached from Dispose, from the finalizer and from two
 * private helpers. Constructors only store values and GetHandle only reinterprets the stored
 * pointer, so nothing native runs before disposal.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCStandard : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag: true from the one-argument constructor, the caller's value from the
        /// two-argument one, and the bool default false from the OCDummy constructor, which assigns
        /// only the pointer.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCStandard(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStandard(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCStandard(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Gets the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Standard* GetHandle()
        {
            return (Standard*) NativeHandle;
        }

        ~OCStandard() { __OCCleanUp__(); }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Implements the Dispose function
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // After an explicit dispose the finalizer is suppressed, so ~OCStandard does not run
            // __OCCleanUp__ a second time.
            GC.SuppressFinalize(this);
        }
    }
}
