/*
 * Wraps an unmanaged SelectBasics_BasicTool pointer and exposes two static predicates,
 * MatchSegments and AutoInter. Both predicates take wrappers around native geometry, pass only
 * their raw NativeHandle pointers to Module1, and turn the returned uint into a bool through
 * OCConverter. Instances also follow the shared pattern: several constructors record a handle and
 * an ownership flag, GetHandle casts the handle to its typed pointer, and both dispose paths call
 * __OCCleanUp__.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex {
    public partial class OCSelectBasics_BasicTool: IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        /// <summary>
        /// Stores a new handle taken from Module1.pbb(1ul) and marks it as owned. The source
        /// pointer is read from toCopy, so toCopy must not be null or a NullReferenceException is
        /// thrown. That pointer is never passed on to anything else.
        /// </summary>
        public unsafe OCSelectBasics_BasicTool(OCSelectBasics_BasicTool toCopy) {
            global::SelectBasics_BasicTool* sourceHandle;
            global::SelectBasics_BasicTool* created;
            sourceHandle = (global::SelectBasics_BasicTool*)toCopy.NativeHandle;
            created = (global::SelectBasics_BasicTool*)Module1.pbb(1ul);
            NativeHandle=((void*)created);
            _isOwner=true;
        }
        public unsafe OCSelectBasics_BasicTool(void* handle) {
            NativeHandle=handle;
            _isOwner=true;
        }
        public unsafe OCSelectBasics_BasicTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            NativeHandle=handle;
            _isOwner=isOwner;
        }
        public unsafe OCSelectBasics_BasicTool(OCDummy dummy) {
            NativeHandle=null;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool MatchSegments(OCgp_Pnt2d P1, OCgp_Pnt2d P2, OCgp_Pnt2d P3, OCgp_Pnt2d P4) {
            bool result;
            uint nativeResult;
            global::gp_Pnt2d* point1;
            global::gp_Pnt2d* point2;
            global::gp_Pnt2d* point3;
            global::gp_Pnt2d* point4;
            point1 = (global::gp_Pnt2d*)P1.NativeHandle;
            point2 = (global::gp_Pnt2d*)P2.NativeHandle;
            point3 = (global::gp_Pnt2d*)P3.NativeHandle;
            point4 = (global::gp_Pnt2d*)P4.NativeHandle;
            nativeResult=Module1.zay(point1, point2, point3, point4);
            // The native side returns its boolean as a uint, which is converted here so callers
            // receive a managed bool.
            result=OCConverter.StandardBooleanToBoolean(nativeResult);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool AutoInter(OCTColgp_Array1OfPnt2d aPolyg2d) {
            bool result;
            uint nativeResult;
            global::TColgp_Array1OfPnt2d* polygon;
            polygon = (global::TColgp_Array1OfPnt2d*)aPolyg2d.NativeHandle;
            nativeResult=Module1.zba(polygon);
            result=OCConverter.StandardBooleanToBoolean(nativeResult);
            return result;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::SelectBasics_BasicTool* GetHandle() {
            global::SelectBasics_BasicTool* handle;
            handle = (global::SelectBasics_BasicTool*)NativeHandle;
            return handle;
        }
        private void OnFinalize() {
            __OCCleanUp__();
        }
        private void OnDispose() {
            __OCCleanUp__();
        }
        /// <summary>
        /// Calls OnDispose when disposing is true and OnFinalize otherwise. Both end in the same
        /// __OCCleanUp__ call, so the flag selects only the entry point, not different cleanup.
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
