/*
 * Gives a raw TObj_HSequenceOfObject pointer a disposable managed wrapper. The constructors record
 * the pointer and whether this wrapper owns it, GetHandle returns it typed, and Dispose calls
 * __OCCleanUp__ through the virtual Dispose(bool).
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Diagnostics.Contracts;

namespace VelreNex
{
    public partial class OCTObj_HSequenceOfObject : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCTObj_HSequenceOfObject(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCTObj_HSequenceOfObject(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCTObj_HSequenceOfObject(OCDummy dummy)
        {
            // Only NativeHandle is set here; _isOwner keeps its default of false.
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TObj_HSequenceOfObject* GetHandle()
        {
            var _ = (TObj_HSequenceOfObject*)NativeHandle;
            return (_);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            // Passing true marks a call from user code rather than from a finalizer, though
            // Dispose(bool) here does the same cleanup either way.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
