/*
 * Wraps a native SelectBasics_ListOfSensitive and forwards list operations to Module1. Every
 * method reads this object's handle, and where it takes another list or an iterator, that object's
 * handle too. Only raw pointers cross the boundary, so both arguments must wrap live native
 * objects. Iterator arguments come from OCSelectBasics_ListIteratorOfListOfSensitive, which links
 * positional edits to iteration.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex {
    public partial class OCSelectBasics_ListOfSensitive: IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCSelectBasics_ListOfSensitive(void* handle) {
            NativeHandle=handle;
            _isOwner=true;
        }
        public unsafe OCSelectBasics_ListOfSensitive(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            NativeHandle=handle;
            _isOwner=isOwner;
        }
        public unsafe OCSelectBasics_ListOfSensitive(OCDummy dummy) {
            NativeHandle=null;
        }
        /// <summary>
        /// Passes both native list pointers to Module1.zbx, with this list first and Other second.
        /// Other must not be null.
        /// </summary>
        public unsafe void Assign(OCSelectBasics_ListOfSensitive Other) {
            global::SelectBasics_ListOfSensitive* otherList;
            otherList = (global::SelectBasics_ListOfSensitive*)Other.NativeHandle;
            Module1.zbx(GetHandle(), otherList);
        }
        /// <summary>
        /// Returns the count reported by Module1.zby unchanged, as a 32-bit int.
        /// </summary>
        public unsafe int Extent() {
            int result;
            int count;
            count=Module1.zby(GetHandle());
            result=count;
            return result;
        }
        public unsafe void Clear() {
            Module1.zbk(GetHandle());
        }
        /// <summary>
        /// Converts the native uint emptiness result into a managed bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEmpty() {
            bool result;
            uint nativeResult;
            nativeResult=Module1.pej(GetHandle());
            result=OCConverter.StandardBooleanToBoolean(nativeResult);
            return result;
        }
        /// <summary>
        /// Takes its argument as a whole list, not a single element, and hands both list pointers
        /// to Module1.zbz. Append does the same through zca.
        /// </summary>
        public unsafe void Prepend(OCSelectBasics_ListOfSensitive Other) {
            global::SelectBasics_ListOfSensitive* otherList;
            otherList = (global::SelectBasics_ListOfSensitive*)Other.NativeHandle;
            Module1.zbz(GetHandle(), otherList);
        }
        public unsafe void Append(OCSelectBasics_ListOfSensitive Other) {
            global::SelectBasics_ListOfSensitive* otherList;
            otherList = (global::SelectBasics_ListOfSensitive*)Other.NativeHandle;
            Module1.zca(GetHandle(), otherList);
        }
        public unsafe void RemoveFirst() {
            Module1.zcd(GetHandle());
        }
        /// <summary>
        /// Forwards the iterator's pointer so the native side acts at the iterator's current
        /// position. It should be an iterator initialized on this list.
        /// </summary>
        public unsafe void Remove(OCSelectBasics_ListIteratorOfListOfSensitive It) {
            global::SelectBasics_ListIteratorOfListOfSensitive* iterator;
            iterator = (global::SelectBasics_ListIteratorOfListOfSensitive*)It.NativeHandle;
            Module1.zce(GetHandle(), iterator);
        }
        /// <summary>
        /// Passes this list, Other and the iterator position to Module1.zcf in that order. Both
        /// Other and It are dereferenced for their handles, so both must be non-null.
        /// </summary>
        public unsafe void InsertBefore(OCSelectBasics_ListOfSensitive Other, OCSelectBasics_ListIteratorOfListOfSensitive It) {
            global::SelectBasics_ListIteratorOfListOfSensitive* iterator;
            global::SelectBasics_ListOfSensitive* otherList;
            otherList = (global::SelectBasics_ListOfSensitive*)Other.NativeHandle;
            iterator = (global::SelectBasics_ListIteratorOfListOfSensitive*)It.NativeHandle;
            Module1.zcf(GetHandle(), otherList, iterator);
        }
        /// <summary>
        /// Mirrors InsertBefore but calls Module1.zcg. The arguments are in the same order: this
        /// list, Other, then the iterator.
        /// </summary>
        public unsafe void InsertAfter(OCSelectBasics_ListOfSensitive Other, OCSelectBasics_ListIteratorOfListOfSensitive It) {
            global::SelectBasics_ListIteratorOfListOfSensitive* iterator;
            global::SelectBasics_ListOfSensitive* otherList;
            otherList = (global::SelectBasics_ListOfSensitive*)Other.NativeHandle;
            iterator = (global::SelectBasics_ListIteratorOfListOfSensitive*)It.NativeHandle;
            Module1.zcg(GetHandle(), otherList, iterator);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectBasics_ListOfSensitive* GetHandle() {
            global::SelectBasics_ListOfSensitive* handle;
            handle = (global::SelectBasics_ListOfSensitive*)NativeHandle;
            return handle;
        }
        private void OnFinalize() {
            __OCCleanUp__();
        }
        private void OnDispose() {
            __OCCleanUp__();
        }
        /// <summary>
        /// Both branches reach __OCCleanUp__. The disposing flag only selects OnDispose or
        /// OnFinalize.
        /// </summary>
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
