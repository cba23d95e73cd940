/*
 * Ties a native BRep_Builder pointer to IDisposable and a finalizer; an owned pointer goes to
 * Module1.agci during cleanup and NativeHandle is then set to null. The default constructor in the
 * Members file marks its native builder as owned.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRep_Builder : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// The dummy constructor never sets this, so it stays false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCBRep_Builder(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRep_Builder(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves NativeHandle null; the forwarding methods need a handle set first.
        /// </summary>
        public unsafe OCBRep_Builder(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRep_Builder* GetHandle()
        {
            return (BRep_Builder*) NativeHandle;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.agci(NativeHandle);
            }
            // Clearing after the check makes a repeated cleanup skip agci.
            NativeHandle = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from repeating cleanup already done.
            GC.SuppressFinalize(this);
        }

        ~OCBRep_Builder()
        {
            Dispose(false);
        }
    }
}
