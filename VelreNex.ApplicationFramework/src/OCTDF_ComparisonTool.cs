/*
 * Gives managed code an IDisposable handle on a native TDF_ComparisonTool. The pointer and an
 * ownership flag are stored at construction, GetHandle reinterprets the pointer, and all cleanup
 * routes go to __OCCleanUp__.
 */
using System;
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_ComparisonTool



    public partial class OCTDF_ComparisonTool  : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        /// <summary>
        /// True after the one-argument constructor, the caller's choice after the two-argument one,
        /// and false after the OCDummy one.
        /// </summary>
        protected  bool _isOwner;
          public unsafe OCTDF_ComparisonTool( void* handle) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          public unsafe OCTDF_ComparisonTool( void* handle, bool  isOwner) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_ComparisonTool( OCDummy dummy ) {
            // Dummy constructor, no native object attached
            this.NativeHandle = null;
        }
        /// <summary>
        /// Returns NativeHandle cast to the native type, with no null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_ComparisonTool* GetHandle()
        {
            global::TDF_ComparisonTool* _a1;
            _a1 = ((global::TDF_ComparisonTool*)(this.NativeHandle));
            return _a1;
        }
        private void DestroyNative()
        {
            this.__OCCleanUp__();
        }
        /// <summary>
        /// Same call as DestroyNative; the two differ only in name.
        /// </summary>
        private void FinalizeNative()
        {
            this.__OCCleanUp__();
        }
        protected virtual void Dispose(bool disposing) {
          if (disposing) {
              __OCCleanUp__();
          }
          else {
              __OCCleanUp__();
          }
        } // end Dispose
        /// <summary>
        /// Public entry point: Dispose(true), then GC.SuppressFinalize.
        /// </summary>
        public void Dispose() {
          this.Dispose(true);
          System.GC.SuppressFinalize(this);
        }
    }
}
