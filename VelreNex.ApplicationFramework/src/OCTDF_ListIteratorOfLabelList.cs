using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents an iterator on a list of labels.
    /// <br />See also (C++ type): TDF_ListIteratorOfLabelList
    /// </summary>
    public unsafe partial class OCTDF_ListIteratorOfLabelList : IDisposable
    {
        /// <summary>
        /// Public so generated interop code can reach the native iterator directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_ListIteratorOfLabelList(void* handle)
        {
            // Stores the pointer without copying, so ownership passes to this wrapper.
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        /// <summary>
        /// Internal constructor wrapping the given native handle and specifying the owner flag.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        /// <param name="isOwner">Indicates whether the instance is the owner of the native handle.</param>
        public unsafe OCTDF_ListIteratorOfLabelList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Constructor that initializes the native handle to zero.
        /// </summary>
        /// <param name="dummy">The dummy argument.</param>
        public unsafe OCTDF_ListIteratorOfLabelList(OCDummy dummy)
        {
            // _isOwner keeps its default of false here, so this wrapper starts out owning nothing.
            this.NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TDF_ListIteratorOfLabelList* GetHandle()
        {
            TDF_ListIteratorOfLabelList* result = (TDF_ListIteratorOfLabelList*) NativeHandle;
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run the same cleanup, so finalization and explicit disposal release
            // native state in the same way.
            if (disposing)
                this.__OCCleanUp__();
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is skipped once cleanup has run, so the native iterator is not released
            // a second time.
            GC.SuppressFinalize(this);
        }
    }
}
