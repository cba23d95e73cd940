/*
 * Walks a native SelectBasics_ListOfSensitive through a native iterator stored in NativeHandle.
 * Callers call Initialize with a list, then loop on More and Next. No Value accessor is exposed
 * here. The same iterator wrapper is passed to OCSelectBasics_ListOfSensitive.Remove, InsertBefore
 * and InsertAfter to mark a position inside that list.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex {
    public partial class OCSelectBasics_ListIteratorOfListOfSensitive: IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCSelectBasics_ListIteratorOfListOfSensitive(void* handle) {
            NativeHandle=handle;
            _isOwner=true;
        }
        public unsafe OCSelectBasics_ListIteratorOfListOfSensitive(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            NativeHandle=handle;
            _isOwner=isOwner;
        }
        public unsafe OCSelectBasics_ListIteratorOfListOfSensitive(OCDummy dummy) {
            NativeHandle=null;
        }
        /// <summary>
        /// Attaches the iterator to L's native list through Module1.zbh. L must be non-null because
        /// its NativeHandle is dereferenced before the call.
        /// </summary>
        public unsafe void Initialize(OCSelectBasics_ListOfSensitive L) {
            global::SelectBasics_ListOfSensitive* list;
            list = (global::SelectBasics_ListOfSensitive*)L.NativeHandle;
            Module1.zbh(GetHandle(), list);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool More() {
            bool result;
            uint nativeResult;
            nativeResult=Module1.pcc(GetHandle());
            result=OCConverter.StandardBooleanToBoolean(nativeResult);
            return result;
        }
        /// <summary>
        /// Moves the native position forward. This managed object keeps no state of its own.
        /// </summary>
        public unsafe void Next() {
            Module1.zbi(GetHandle());
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectBasics_ListIteratorOfListOfSensitive* GetHandle() {
            global::SelectBasics_ListIteratorOfListOfSensitive* handle;
            handle = (global::SelectBasics_ListIteratorOfListOfSensitive*)NativeHandle;
            return handle;
        }
        private void OnFinalize() {
            __OCCleanUp__();
        }
        private void OnDispose() {
            __OCCleanUp__();
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                OnDispose();
            } else {
                OnFinalize();
            }
        }
        /// <summary>
        /// Runs the disposing cleanup path and then calls GC.SuppressFinalize on this object.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
