/*
 * Holds a native BRepCheck_ListOfStatus by pointer. It has no constructor that creates a list, so
 * every instance wraps a pointer handed in by other code. OCBRepCheck_ListIteratorOfListOfStatus
 * reads its entries through GetHandle, and disposal releases the native list only when _isOwner is
 * set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepCheck_ListOfStatus : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepCheck_ListOfStatus(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Pass false when another object owns the list, so that disposing this wrapper leaves the
        /// native list in place.
        /// </summary>
        public unsafe OCBRepCheck_ListOfStatus(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepCheck_ListOfStatus(OCDummy dummy)
        {
            // _isOwner keeps its default of false here, so this wrapper never releases anything.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepCheck_ListOfStatus* GetHandle()
        {
            return (BRepCheck_ListOfStatus*) NativeHandle;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.bzyd((Handle_Standard_Transient*) NativeHandle);
                Module1.bzyf(NativeHandle);
            }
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
            GC.SuppressFinalize(this);
        }

        ~OCBRepCheck_ListOfStatus()
        {
            // The finalizer and Dispose share one cleanup, and Dispose(bool) does the same work
            // whatever the value of disposing.
            Dispose(false);
        }
    }
}
