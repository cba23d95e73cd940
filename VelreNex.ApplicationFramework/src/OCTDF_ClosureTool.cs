/*
 * Wraps a native TDF_ClosureTool pointer for managed use. Construction stores the pointer and an
 * ownership flag, GetHandle casts it back to the native type, and Dispose, DestroyNative and
 * FinalizeNative each call __OCCleanUp__.
 */
using System;
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_ClosureTool



    public partial class OCTDF_ClosureTool  : System.IDisposable {
        /// <summary>
        /// Raw address of the native object, stored exactly as passed in; null after the OCDummy
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        protected  bool _isOwner;
          /// <summary>
          /// Assumes ownership of the given pointer.
          /// </summary>
          public unsafe OCTDF_ClosureTool( void* handle) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          public unsafe OCTDF_ClosureTool( void* handle, bool  isOwner) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_ClosureTool( OCDummy dummy ) {
            // Dummy constructor, no native object attached
            this.NativeHandle = null;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_ClosureTool* GetHandle()
        {
            global::TDF_ClosureTool* _a1;
            _a1 = ((global::TDF_ClosureTool*)(this.NativeHandle));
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
        /// __OCCleanUp__ runs whether disposing is true or false.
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
        /// SuppressFinalize follows Dispose(true), so an explicitly disposed object is not
        /// finalized afterwards.
        /// </summary>
        public void Dispose() {
          this.Dispose(true);
          System.GC.SuppressFinalize(this);
        }
    }
}
