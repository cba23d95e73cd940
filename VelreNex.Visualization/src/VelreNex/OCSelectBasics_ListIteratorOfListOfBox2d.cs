/*
 * Lets managed code walk a native SelectBasics_ListOfBox2d through a native iterator held behind
 * NativeHandle. The expected order is Initialize on a list, then a loop that checks More, reads
 * Value and calls Next. Every step passes this object's typed handle to a Module1 entry point, so
 * the iterator's position lives entirely on the native side. Value hands back a non-owning
 * Bnd_Box2d wrapper instead of a copy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex {
    public partial class OCSelectBasics_ListIteratorOfListOfBox2d: IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCSelectBasics_ListIteratorOfListOfBox2d(void* handle) {
            NativeHandle=handle;
            _isOwner=true;
        }
        public unsafe OCSelectBasics_ListIteratorOfListOfBox2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            NativeHandle=handle;
            _isOwner=isOwner;
        }
        public unsafe OCSelectBasics_ListIteratorOfListOfBox2d(OCDummy dummy) {
            NativeHandle=null;
        }
        /// <summary>
        /// Binds this iterator to L's native list. It must be called before More, Value or Next,
        /// and L must not be null, because its NativeHandle is read directly.
        /// </summary>
        public unsafe void Initialize(OCSelectBasics_ListOfBox2d L) {
            global::SelectBasics_ListOfBox2d* list;
            list = (global::SelectBasics_ListOfBox2d*)L.NativeHandle;
            Module1.zbd(GetHandle(), list);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool More() {
            bool result;
            uint nativeResult;
            nativeResult=Module1.pbp(GetHandle());
            result=OCConverter.StandardBooleanToBoolean(nativeResult);
            return result;
        }
        public unsafe void Next() {
            Module1.zbe(GetHandle());
        }
        /// <summary>
        /// Returns a wrapper around the Bnd_Box2d pointer produced for the current position. Each
        /// call allocates a new managed wrapper around that pointer.
        /// </summary>
        public unsafe OCBnd_Box2d Value() {
            OCBnd_Box2d wrapper;
            OCBnd_Box2d result;
            global::Bnd_Box2d* box;
            box=Module1.zbf(GetHandle());
            // Passes false as isOwner, unlike the single-pointer constructor, which marks the
            // handle as owned.
            wrapper=new OCBnd_Box2d((void*)box, false);
            result=wrapper;
            return result;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectBasics_ListIteratorOfListOfBox2d* GetHandle() {
            global::SelectBasics_ListIteratorOfListOfBox2d* handle;
            handle = (global::SelectBasics_ListIteratorOfListOfBox2d*)NativeHandle;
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
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
