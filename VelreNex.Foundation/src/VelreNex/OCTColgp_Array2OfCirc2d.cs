/*
 * Keeps a native pointer inside a disposable managed wrapper. The constructors store the pointer
 * and an ownership flag, GetHandle reads the pointer back as the typed native pointer, and
 * disposing runs __OCCleanUp__.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;

    public unsafe partial class OCTColgp_Array2OfCirc2d : IDisposable {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void * NativeHandle;
        /// <summary>
        /// Set to true by the one-argument constructor and to the caller's value by the
        /// two-argument one. The OCDummy constructor leaves it at the default false.
        /// </summary>
        protected bool _isOwner;
        public OCTColgp_Array2OfCirc2d(void * handle) {
            this.NativeHandle = handle;
            _isOwner = true;
        }

        public OCTColgp_Array2OfCirc2d(void * handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTColgp_Array2OfCirc2d(OCDummy dummy) {
            NativeHandle = ((void *) 0);
        }

        /// <summary>
        /// Only reinterprets NativeHandle, so for a wrapper built from OCDummy it returns null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TColgp_Array2OfCirc2d * GetHandle() {
            TColgp_Array2OfCirc2d * handle = ((TColgp_Array2OfCirc2d *)NativeHandle );
            return handle;
        }
        private void DestroyManaged() {
            __OCCleanUp__();
        }
        private void DestroyNative() {
            __OCCleanUp__();
        }
        /// <summary>
        /// A_0 makes no difference here, because both values reach the same __OCCleanUp__ call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]  bool A_0) {
            if (A_0) {
                __OCCleanUp__();
            } else {
                __OCCleanUp__();
            }
        }

        public void Dispose() {
            Dispose( true );
            GC.SuppressFinalize( this );
        }
    }
}
