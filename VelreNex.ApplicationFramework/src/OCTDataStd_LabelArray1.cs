/*
 * Holds a raw pointer to a native TDataStd_LabelArray1 with an ownership flag and no handle copy.
 * GetHandle returns the pointer typed. Dispose, DestroyInstance and FinalizeInstance all end in
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public unsafe partial class OCTDataStd_LabelArray1 : IDisposable
    {
        /// <summary>
        /// **Internal Member** provides access to the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Keeps the caller's pointer as is, with no allocation or copy, and marks the wrapper as
        /// owner.
        /// </summary>
        public OCTDataStd_LabelArray1(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTDataStd_LabelArray1(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTDataStd_LabelArray1(OCDummy dummy)
        {
            // _isOwner is not assigned, so it keeps its default false.
            NativeHandle = null;
        }

        /// <summary>
        /// **Internal Member** provides access to the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TDataStd_LabelArray1* GetHandle()
        {
            var ret = (TDataStd_LabelArray1*)NativeHandle;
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
            // Both branches call __OCCleanUp__, so cleanup runs the same way whatever the value of
            // disposing.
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
            // Follows Dispose(true), so the runtime does not also run a finalizer for an object
            // already cleaned up.
            GC.SuppressFinalize(this);
        }
    }
}
