/*
 * Holds a raw pointer to a native sequence explorer, without the shared base class used by the
 * handle wrappers. Constructors store the given pointer directly, with no copy or registration,
 * together with an ownership flag. `GetHandle` returns the pointer typed, and both `Dispose` paths
 * go to `__OCCleanUp__`.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    //
    //Binding class for ObjMgt_SeqExplorerOfPSeqOfExtRef
    //
    public partial class OCObjMgt_SeqExplorerOfPSeqOfExtRef : IDisposable
    {
        #region Members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Records whether this wrapper is responsible for the native object; the one-argument
        /// constructor sets it to true.
        /// </summary>
        protected bool _isOwner;

        #endregion
        /// <summary>Initialize this instance from a native handle</summary>
        public unsafe OCObjMgt_SeqExplorerOfPSeqOfExtRef(void* handle)
        {
            unsafe
            {
                // The pointer is kept as given, so the caller and this wrapper refer to the same
                // native object.
                NativeHandle = handle;
                _isOwner = true;
            }
        }
        /// <summary>Initialize this instance from a native handle</summary>
        public unsafe OCObjMgt_SeqExplorerOfPSeqOfExtRef(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            unsafe
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
        }
        /// <summary>Used by derived class constructor that does not allocate underlying unmanaged object.</summary>
        public OCObjMgt_SeqExplorerOfPSeqOfExtRef(OCDummy dummy)
        {
            // `_isOwner` keeps its default of false on this path.
            unsafe
            {
                NativeHandle = null;
            }
        }
        /// <summary>Get pointer to ObjMgt_SeqExplorerOfPSeqOfExtRef</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ObjMgt_SeqExplorerOfPSeqOfExtRef* GetHandle()
        {
            ObjMgt_SeqExplorerOfPSeqOfExtRef* result = default(ObjMgt_SeqExplorerOfPSeqOfExtRef*);
            unsafe
            {
                result = (ObjMgt_SeqExplorerOfPSeqOfExtRef*)NativeHandle;
            }
            return result;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call `__OCCleanUp__`, so cleanup is the same whether `disposing` is
            // true or false.
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run through `Dispose(true)`, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
