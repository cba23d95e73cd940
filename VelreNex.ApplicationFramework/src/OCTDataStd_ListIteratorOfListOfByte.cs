/*
 * Holds a raw pointer to a native TDataStd_ListIteratorOfListOfByte and exposes the byte it
 * currently yields through Value. Value reads and writes that byte through the pointer
 * Module1.ListIteratorOfListOfByteValue returns. GetHandle returns the pointer typed. The
 * constructors store the caller's pointer directly, and every cleanup path ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public unsafe partial class OCTDataStd_ListIteratorOfListOfByte : IDisposable
    {
        /// <summary>
        /// **Internal Member** provides access to the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Keeps the caller's pointer unchanged, without copying it, and marks the wrapper as
        /// owner.
        /// </summary>
        public OCTDataStd_ListIteratorOfListOfByte(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTDataStd_ListIteratorOfListOfByte(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTDataStd_ListIteratorOfListOfByte(OCDummy dummy)
        {
            // _isOwner keeps its default false because this constructor does not set it.
            NativeHandle = null;
        }

        public byte Value
        {
            get
            {
                // Each get calls ListIteratorOfListOfByteValue afresh and reads through the
                // returned pointer, so nothing is cached. A null NativeHandle is passed straight
                // through.
                var ret = *Module1.ListIteratorOfListOfByteValue((TDataStd_ListIteratorOfListOfByte*)NativeHandle);
                return ret;
            }

            // Writes through the same returned pointer, so the byte is changed in the native
            // storage itself rather than in a managed copy.
            set
            {
                *Module1.ListIteratorOfListOfByteValue((TDataStd_ListIteratorOfListOfByte*)NativeHandle) = value;
            }
        }

        /// <summary>
        /// **Internal Member** provides access to the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TDataStd_ListIteratorOfListOfByte* GetHandle()
        {
            var ret = (TDataStd_ListIteratorOfListOfByte*)NativeHandle;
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
            // Both the true and false paths call __OCCleanUp__ alike.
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
            // Follows Dispose(true), so the runtime skips finalizing this object.
            GC.SuppressFinalize(this);
        }
    }
}
