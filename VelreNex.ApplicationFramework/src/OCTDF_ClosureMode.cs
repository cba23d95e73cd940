/*
 * Keeps a native TDF_ClosureMode pointer plus an ownership flag behind IDisposable. The
 * constructors store the pointer unchanged, GetHandle retypes it, and every disposal path calls
 * __OCCleanUp__.
 */
using System;
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_ClosureMode



    public partial class OCTDF_ClosureMode  : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        protected  bool _isOwner;
          public unsafe OCTDF_ClosureMode( void* handle) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          /// <summary>
          /// Lets the caller say whether this wrapper owns the pointer; nothing here copies or
          /// validates it.
          /// </summary>
          public unsafe OCTDF_ClosureMode( void* handle, bool  isOwner) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        /// <summary>
        /// No pointer is attached, and _isOwner keeps its default false.
        /// </summary>
        public unsafe OCTDF_ClosureMode( OCDummy dummy ) {
            // Dummy constructor, no native object attached
            this.NativeHandle = null;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_ClosureMode* GetHandle()
        {
            global::TDF_ClosureMode* _a1;
            _a1 = ((global::TDF_ClosureMode*)(this.NativeHandle));
            return _a1;
        }
        private void DestroyNative()
        {
            this.__OCCleanUp__();
        }
        private void FinalizeNative()
        {
            this.__OCCleanUp__();
        }
        /// <summary>
        /// The disposing argument selects between two identical __OCCleanUp__ calls.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
          if (disposing) {
              __OCCleanUp__();
          }
          else {
              __OCCleanUp__();
          }
        } // end Dispose
        /// <summary>
        /// Runs Dispose(true) first, then suppresses finalization for this object.
        /// </summary>
        public void Dispose() {
          this.Dispose(true);
          System.GC.SuppressFinalize(this);
        }
    }
}
