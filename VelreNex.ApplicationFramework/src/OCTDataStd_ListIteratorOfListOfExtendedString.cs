/*
 * Holds a raw pointer to a native TDataStd_ListIteratorOfListOfExtendedString together with an
 * ownership flag. GetHandle returns that pointer typed. Dispose, DestroyInstance and
 * FinalizeInstance each call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public unsafe partial class OCTDataStd_ListIteratorOfListOfExtendedString : IDisposable
    {
        /// <summary>
        /// **Internal Member** provides access to the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Stores the given pointer directly, with no allocation or copy, and sets the wrapper as
        /// owner.
        /// </summary>
        public OCTDataStd_ListIteratorOfListOfExtendedString(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTDataStd_ListIteratorOfListOfExtendedString(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTDataStd_ListIteratorOfListOfExtendedString(OCDummy dummy)
        {
            // _isOwner is left at its default false here.
            NativeHandle = null;
        }

        /// <summary>
        /// **Internal Member** provides access to the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TDataStd_ListIteratorOfListOfExtendedString* GetHandle()
        {
            var ret = (TDataStd_ListIteratorOfListOfExtendedString*)NativeHandle;
            return ret;
        }

        private void DestroyInstance()
        {
            __OCCleanUp__();
        }

        private void FinalizeInstance()
        {
            __OCCleanUp__();
        }


        [HandleProcessCorruptedStateExceptions]
protected virtual void Dispose(bool disposing)
        {
            // __OCCleanUp__ runs whether disposing is true or false.
            if (disposing)
            {
__OCCleanUp__();
            }

            else
            {
__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Called after Dispose(true), so the runtime does not finalize an object that has
            // already been cleaned up.
            GC.SuppressFinalize(this);
        }
    }
}
