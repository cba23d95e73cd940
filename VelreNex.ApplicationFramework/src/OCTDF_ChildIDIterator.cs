/*
 * Holds a raw pointer to a native TDF_ChildIDIterator together with an ownership flag. GetHandle
 * hands the same pointer back, typed as the native struct. Dispose, DestroyNative and
 * FinalizeNative all route to __OCCleanUp__.
 */
using System;
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_ChildIDIterator



    public partial class OCTDF_ChildIDIterator  : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        /// <summary>
        /// Set from the constructor arguments; the OCDummy constructor never assigns it, so there
        /// it keeps the default false.
        /// </summary>
        protected  bool _isOwner;
          public unsafe OCTDF_ChildIDIterator( void* handle) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          public unsafe OCTDF_ChildIDIterator( void* handle, bool  isOwner) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        /// <summary>
        /// Leaves NativeHandle null, so GetHandle on this instance yields a null pointer.
        /// </summary>
        public unsafe OCTDF_ChildIDIterator( OCDummy dummy ) {
            // Dummy constructor, no native object attached
            this.NativeHandle = null;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_ChildIDIterator* GetHandle()
        {
            global::TDF_ChildIDIterator* _a1;
            _a1 = ((global::TDF_ChildIDIterator*)(this.NativeHandle));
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
        /// Both branches call __OCCleanUp__, so the disposing flag does not change the outcome.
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
          // Keeps the runtime from finalizing an object that was already disposed.
          System.GC.SuppressFinalize(this);
        }
    }
}
