/*
 * Holds a raw pointer to a native Standard_AncestorIterator with an ownership flag; construction
 * just stores them. Dispose, the finalizer, DestroyNative and FinalizeNative all end in
 * __OCCleanUp__. GetHandle hands back the stored pointer typed as Standard_AncestorIterator*
 * without any check.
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
    /// Provides an iterator to access all ancestors of a type by its name.
    /// </summary>
    public partial class OCStandard_AncestorIterator : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the one-argument constructor and to the caller's value by the
        /// two-argument one. The OCDummy constructor does not touch it, so it keeps the bool
        /// default false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCStandard_AncestorIterator(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStandard_AncestorIterator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCStandard_AncestorIterator(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Gets the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Standard_AncestorIterator* GetHandle()
        {
            // Returns null when the object was built with the OCDummy constructor.
            return (Standard_AncestorIterator*) NativeHandle;
        }

        ~OCStandard_AncestorIterator() { __OCCleanUp__(); }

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
            // Suppressing finalization here means the garbage collector will not call
            // __OCCleanUp__ again through ~OCStandard_AncestorIterator.
            GC.SuppressFinalize(this);
        }
    }
}
