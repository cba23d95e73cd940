/*
 * Pairs a raw native pointer with an ownership flag and releases it through __OCCleanUp__ on
 * Dispose or finalization.
 */
namespace VelreNex {
    using System;
    using System.Runtime.ExceptionServices;

    public unsafe partial class OCTColStd_Array1OfAsciiString : IDisposable // 0 0
    {
        /// <summary>
        /// Public field, so any code can read or reassign the pointer; GetHandle is only a typed
        /// view of it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCTColStd_Array1OfAsciiString(void* handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// The caller's isOwner is stored as given; the pointer is neither copied nor validated.
        /// </summary>
        public OCTColStd_Array1OfAsciiString(void* handle, bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCTColStd_Array1OfAsciiString(OCDummy dummy) {
            NativeHandle = (void*)(0);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TColStd_Array1OfAsciiString* GetHandle() {
            var __ret = (TColStd_Array1OfAsciiString*)NativeHandle;
            return __ret;
        }
        /// <summary>
        /// cleanup destructor
        /// </summary>
        ~OCTColStd_Array1OfAsciiString() => __OCCleanUp__();
        /// <summary>
        /// Both values of disposing call __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                __OCCleanUp__();
            } else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// SuppressFinalize is reached only if Dispose(true) did not throw.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
