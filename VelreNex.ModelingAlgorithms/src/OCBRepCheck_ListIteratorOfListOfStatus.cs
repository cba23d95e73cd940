/*
 * Walks the status entries of an OCBRepCheck_ListOfStatus through a native
 * BRepCheck_ListIteratorOfListOfStatus, which it holds as an untyped pointer. A caller builds it
 * from a list and then loops: test More, read Value, and advance with Next, each call forwarding
 * NativeHandle to a Module1 function. _isOwner decides whether disposal releases the native
 * iterator. Dispose and the finalizer both reach __OCCleanUp__, which nulls the pointer so that
 * any second pass does nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepCheck_ListIteratorOfListOfStatus : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set by every constructor except the OCDummy one, where it keeps its default of false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCBRepCheck_ListIteratorOfListOfStatus(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepCheck_ListIteratorOfListOfStatus(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepCheck_ListIteratorOfListOfStatus(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepCheck_ListIteratorOfListOfStatus* GetHandle()
        {
            return (BRepCheck_ListIteratorOfListOfStatus*) NativeHandle;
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
            // Nulled even for a non-owner, so any method called after disposal passes null to the
            // native side.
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
            // Cleanup is already done, so the finalizer is taken off the queue.
            GC.SuppressFinalize(this);
        }

        ~OCBRepCheck_ListIteratorOfListOfStatus()
        {
            Dispose(false);
        }

        public unsafe OCBRepCheck_ListIteratorOfListOfStatus(OCBRepCheck_ListOfStatus L)
        {
            BRepCheck_ListIteratorOfListOfStatus* obj = (BRepCheck_ListIteratorOfListOfStatus*) Module1.bzye((ulong) sizeof(BRepCheck_ListIteratorOfListOfStatus));
            // The native iterator is built from L's pointer; if L has been disposed, GetHandle
            // gives null here.
            Module1.BRepCheck_ListIteratorOfListOfStatus__ctor(obj, L.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool More()
        {
            return Module1.BRepCheck_ListIteratorOfListOfStatus__More(NativeHandle);
        }

        public unsafe void Next()
        {
            Module1.BRepCheck_ListIteratorOfListOfStatus__Next(NativeHandle);
        }

        public unsafe OCBRepCheck_Status Value()
        {
            return (OCBRepCheck_Status) Module1.BRepCheck_ListIteratorOfListOfStatus__Value(NativeHandle);
        }
    }
}
