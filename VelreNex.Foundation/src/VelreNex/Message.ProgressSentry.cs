/*
 * Wraps a native progress sentry in a standalone IDisposable class holding its own NativeHandle
 * and _isOwner. The pointer constructors store the pointer as given and the dummy constructor
 * stores null. GetHandle casts the stored value to Message_ProgressSentry. Both Dispose overloads
 * lead to __OCCleanUp__, and Dispose() also calls GC.SuppressFinalize.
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
    ///Provides methods to indicate the state of progress of the function which
    ///uses it, and to abort this function.
    /// </summary>
    public partial class OCMessage_ProgressSentry : IDisposable
    {
        /// <summary>
        /// EditorBrowsable(Never) hides this raw pointer from IntelliSense, but code can still read
        /// and write it, and GetHandle returns whatever is stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCMessage_ProgressSentry(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCMessage_ProgressSentry(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMessage_ProgressSentry(OCDummy dummy)
        {
            // For example, new OCMessage_ProgressSentry(dummy) leaves NativeHandle null and
            // _isOwner false, so GetHandle returns null.
            NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Message_ProgressSentry* GetHandle()
        {
            var ptr = (Message_ProgressSentry*)NativeHandle;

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
