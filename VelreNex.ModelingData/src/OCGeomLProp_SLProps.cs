/*
 * Holds a raw pointer to a native GeomLProp_SLProps together with an ownership flag, and releases
 * that pointer at most once. Dispose() and the finalizer both reach __OCCleanUp__. That method
 * calls Module1.agci only for an owned, non-null pointer and then nulls NativeHandle, so a
 * repeated Dispose finds nothing to release.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeomLProp_SLProps : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// When false, the pointer belongs elsewhere and this class never passes it to
        /// Module1.agci.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Takes ownership by default, so disposing this wrapper releases the caller's pointer.
        /// </summary>
        public unsafe OCGeomLProp_SLProps(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomLProp_SLProps(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Yields an empty wrapper: NativeHandle is null and _isOwner keeps its default false, so
        /// cleanup has nothing to release.
        /// </summary>
        public unsafe OCGeomLProp_SLProps(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomLProp_SLProps* GetHandle()
        {
            return (GeomLProp_SLProps*) NativeHandle;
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
            // Cleared even when not owned, so later GetHandle calls see null rather than an old
            // address.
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
            // Cleanup has already run, so the finalizer is taken off the queue.
            GC.SuppressFinalize(this);
        }

        ~OCGeomLProp_SLProps()
        {
            // Reached only when Dispose() was never called; the disposing argument is ignored, so
            // release happens exactly as in Dispose().
            Dispose(false);
        }
    }
}
