/*
 * Wraps a native message list in a standalone IDisposable class with its own NativeHandle and
 * _isOwner fields. The pointer constructors store the pointer unchanged and the dummy constructor
 * stores null. GetHandle reinterprets the stored pointer as Message_ListOfMsg. Both dispose entry
 * points end in __OCCleanUp__.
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
    

    public partial class OCMessage_ListOfMsg : IDisposable
    {
        /// <summary>
        /// This public raw pointer is read by GetHandle and is not checked or converted there, so
        /// writing to it directly changes what GetHandle returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCMessage_ListOfMsg(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCMessage_ListOfMsg(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMessage_ListOfMsg(OCDummy dummy)
        {
            // _isOwner is not assigned here, so it stays false, the default for a bool field.
            NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Message_ListOfMsg* GetHandle()
        {
            var ptr = (Message_ListOfMsg*)NativeHandle;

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
            // Follows the cleanup so the runtime does not call a finalizer for this instance
            // afterward.
            GC.SuppressFinalize(this);
        }
    }
}
