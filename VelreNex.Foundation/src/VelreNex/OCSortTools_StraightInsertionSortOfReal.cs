using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Sorting algorithm.
    /// This package provides a large number of routines for sorting arrays of integers or reals in increasing order.
    /// You can choose to apply the sort to the entire array or to a significant part of it, specified by the lower and upper bounds.
    /// </summary>
    public partial class OCSortTools_StraightInsertionSortOfReal : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native object. It is public so that other wrappers can pass it back
        /// to native calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Decides whether this wrapper is responsible for the native object. The dummy constructor
        /// leaves it false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Takes ownership of the given native object by default.
        /// </summary>
        public unsafe OCSortTools_StraightInsertionSortOfReal(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Pass isOwner false when the native object belongs to someone else, such as a borrowed
        /// reference.
        /// </summary>
        public unsafe OCSortTools_StraightInsertionSortOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Builds an empty wrapper with no native object, so that a derived class can set
        /// NativeHandle itself.
        /// </summary>
        public unsafe OCSortTools_StraightInsertionSortOfReal(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Gets the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SortTools_StraightInsertionSortOfReal* GetHandle()
        {
            // Reinterprets the stored pointer without checking it. The result is null for a
            // dummy-built or released wrapper.
            return (SortTools_StraightInsertionSortOfReal*) NativeHandle;
        }

        /// <summary>
        /// The finalizer is the fallback release path when Dispose was never called.
        /// </summary>
        ~OCSortTools_StraightInsertionSortOfReal() { __OCCleanUp__(); }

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
            // Both branches run the same cleanup, whether the call comes from Dispose or from the
            // finalizer.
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
            // Cleanup has already run, so the finalizer is suppressed to avoid releasing twice.
            GC.SuppressFinalize(this);
        }
    }
}
