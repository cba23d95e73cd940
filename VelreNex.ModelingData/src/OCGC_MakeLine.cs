/*
 * Keeps the native pointer of the line builder wrapper and frees it when this wrapper owns it.
 * Adopting constructors default to ownership, the two-argument form lets isOwner override that,
 * and the OCDummy form leaves both pointer and ownership empty. Dispose() runs cleanup and
 * suppresses the finalizer; otherwise the finalizer runs the same cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGC_MakeLine : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Takes ownership of handle, so disposing this wrapper frees it.
        /// </summary>
        public unsafe OCGC_MakeLine(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGC_MakeLine(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCGC_MakeLine(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GC_MakeLine* GetHandle()
        {
            return (GC_MakeLine*) NativeHandle;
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
            // Nulling the field makes any later cleanup skip agci.
            NativeHandle = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag has no effect on what is freed.
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OCGC_MakeLine()
        {
            Dispose(false);
        }
    }
}
