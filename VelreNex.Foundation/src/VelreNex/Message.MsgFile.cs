/*
 * Wraps a native message-file object in a standalone IDisposable class holding its own
 * NativeHandle and _isOwner fields. The pointer is stored as given, or null for the dummy
 * constructor, and GetHandle casts it to Message_MsgFile. Calling Dispose() runs Dispose(true),
 * which calls __OCCleanUp__, and then asks the runtime to skip finalization.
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
    /// To load and unload messages from a file.
    /// </summary>
    public partial class OCMessage_MsgFile : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCMessage_MsgFile(void* handle)
        {
            NativeHandle = handle;
            // The one-argument form marks the wrapper as owner; use the two-argument constructor
            // to record otherwise.
            _isOwner = true;
        }

        public unsafe OCMessage_MsgFile(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMessage_MsgFile(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Message_MsgFile* GetHandle()
        {
            // This returns null for an instance built with the dummy constructor.
            var ptr = (Message_MsgFile*)NativeHandle;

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
            // Both branches run __OCCleanUp__, so explicit disposal and the false path do the same
            // cleanup.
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
