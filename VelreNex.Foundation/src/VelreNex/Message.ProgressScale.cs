/*
 * Wraps a native progress scale in a standalone IDisposable class with its own NativeHandle and
 * _isOwner fields. Constructors store the pointer unchanged, or null in the dummy form, and
 * GetHandle casts it to Message_ProgressScale. Dispose() calls Dispose(true), which calls
 * __OCCleanUp__, and then suppresses finalization.
 */
namespace VelreNex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
	using static System.Console;
    

    /// <summary>
    /// A link between a progress indicator and an element of an operation
    /// represented by the progress indicator. 
    /// </summary>
    public partial class OCMessage_ProgressScale : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Set to true by the one-argument constructor and to the caller's value by the
        /// two-argument one; the dummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCMessage_ProgressScale(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCMessage_ProgressScale(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMessage_ProgressScale(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Message_ProgressScale* GetHandle()
        {
            // The cast reinterprets the same address without copying the native object, so the
            // returned pointer is only usable while that object exists.
            var ptr = (Message_ProgressScale*)NativeHandle;

            return ptr;
        }

        private void __DisposeResourcesHandler_()
        {
            __OCCleanUp__();
        }

        private void __finalHandler_()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // __OCCleanUp__ runs on both paths.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Disposes the object. 
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
