/*
 * Wraps a native iterator over a message list in a standalone IDisposable class that holds its own
 * NativeHandle and _isOwner fields rather than deriving from a shared base. The constructors store
 * the given pointer directly, or null for the dummy form, and GetHandle casts it back. Dispose()
 * and Dispose(bool) route to __OCCleanUp__, and Dispose() then suppresses finalization.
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
    /// This class provides iterators for template references to bidirectional lists.
    /// </summary>
    public partial class OCMessage_ListIteratorOfListOfMsg : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Only the two pointer constructors set this; the dummy constructor leaves it at the
        /// default false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCMessage_ListIteratorOfListOfMsg(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCMessage_ListIteratorOfListOfMsg(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMessage_ListIteratorOfListOfMsg(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Message_ListIteratorOfListOfMsg* GetHandle()
        {
            var ptr = (Message_ListIteratorOfListOfMsg*)NativeHandle;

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
            // Called after cleanup so the runtime will not call a finalizer for this instance
            // afterward.
            GC.SuppressFinalize(this);
        }
    }
}
