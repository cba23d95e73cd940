/*
 * Wraps a native SelectBasics_SortAlgo used as a query cursor. InitSelect starts a query, either
 * from a Bnd_Box2d region or from a single x, y point. More, Next and Value then step through the
 * results, and Value yields an int for each one. Every call works on the native object behind
 * NativeHandle, so the results are held natively rather than in this wrapper.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex {
    public partial class OCSelectBasics_SortAlgo: IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCSelectBasics_SortAlgo(void* handle) {
            NativeHandle=handle;
            _isOwner=true;
        }
        public unsafe OCSelectBasics_SortAlgo(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            NativeHandle=handle;
            _isOwner=isOwner;
        }
        public unsafe OCSelectBasics_SortAlgo(OCDummy dummy) {
            NativeHandle=null;
        }
        /// <summary>
        /// Starts a query from rect's native Bnd_Box2d pointer. rect must not be null because its
        /// NativeHandle is read directly.
        /// </summary>
        public unsafe void InitSelect(OCBnd_Box2d rect) {
            global::Bnd_Box2d* box;
            box = (global::Bnd_Box2d*)rect.NativeHandle;
            Module1.zcr(GetHandle(), box);
        }
        /// <summary>
        /// Overload of the same Module1.zcr entry point that takes two doubles instead of a box
        /// pointer. The doubles pass through unchanged, for example (1.5, -2.0) reaches zcr as 1.5
        /// and -2.0.
        /// </summary>
        public unsafe void InitSelect(double x, double y) {
            double pointX;
            double pointY;
            pointX = x;
            pointY = y;
            Module1.zcr(GetHandle(), pointX, pointY);
        }
        /// <summary>
        /// Reports through a converted uint whether another result remains after the last
        /// InitSelect or Next call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool More() {
            bool result;
            uint nativeResult;
            nativeResult=Module1.zcs(GetHandle());
            result=OCConverter.StandardBooleanToBoolean(nativeResult);
            return result;
        }
        public unsafe void Next() {
            Module1.zct(GetHandle());
        }
        /// <summary>
        /// Returns Module1.zcu's int for the current result unchanged. No range check is done here.
        /// </summary>
        public unsafe int Value() {
            int result;
            int index;
            index=Module1.zcu(GetHandle());
            result=index;
            return result;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectBasics_SortAlgo* GetHandle() {
            global::SelectBasics_SortAlgo* handle;
            handle = (global::SelectBasics_SortAlgo*)NativeHandle;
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
        /// Disposes and suppresses finalization in that order, so cleanup runs once when callers
        /// dispose explicitly.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
