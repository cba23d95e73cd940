/*
 * Wraps a native TDF_CopyTool pointer. Constructors keep the pointer as given along with an
 * ownership flag, GetHandle retypes it for native calls, and Dispose, DestroyNative and
 * FinalizeNative all delegate to __OCCleanUp__.
 */
using System;
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_CopyTool



    public partial class OCTDF_CopyTool  : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        /// <summary>
        /// Ownership as chosen at construction; it stays false for the OCDummy constructor, which
        /// does not set it.
        /// </summary>
        protected  bool _isOwner;
          public unsafe OCTDF_CopyTool( void* handle) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          public unsafe OCTDF_CopyTool( void* handle, bool  isOwner) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_CopyTool( OCDummy dummy ) {
            // Dummy constructor, no native object attached
            this.NativeHandle = null;
        }
        /// <summary>
        /// Plain cast of NativeHandle; a null handle comes back as a null pointer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_CopyTool* GetHandle()
        {
            global::TDF_CopyTool* _a1;
            _a1 = ((global::TDF_CopyTool*)(this.NativeHandle));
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
        /// The disposing flag is tested, but both outcomes call __OCCleanUp__.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
          if (disposing) {
              __OCCleanUp__();
          }
          else {
              __OCCleanUp__();
          }
        } // end Dispose
        public void Dispose() {
          this.Dispose(true);
          // Applied after Dispose(true) so the object is not finalized later.
          System.GC.SuppressFinalize(this);
        }
    }
}
