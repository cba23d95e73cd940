/*
 * Holds a raw pointer to a native Standard_MMgrRoot together with an ownership flag; the
 * constructors only store these values. Dispose, the finalizer, DestroyNative and FinalizeNative
 * each route to __OCCleanUp__. GetHandle reinterprets the stored pointer as Standard_MMgrRoot*
 * without checking it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Base class of root memory managers.
    /// </summary>
    public partial class OCStandard_MMgrRoot : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// true from the one-argument constructor and the caller's value from the two-argument one.
        /// It stays at the bool default false when the OCDummy constructor is used.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCStandard_MMgrRoot(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStandard_MMgrRoot(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCStandard_MMgrRoot(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Gets the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Standard_MMgrRoot* GetHandle()
        {
            // Returns null for an object built with the OCDummy constructor.
            return (Standard_MMgrRoot*) NativeHandle;
        }

        ~OCStandard_MMgrRoot() { __OCCleanUp__(); }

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
            // Suppressing finalization after Dispose keeps ~OCStandard_MMgrRoot from invoking
            // __OCCleanUp__ a second time.
            GC.SuppressFinalize(this);
        }
    }
}
