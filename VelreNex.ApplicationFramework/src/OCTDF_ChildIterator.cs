/*
 * Wraps a raw native TDF_ChildIterator pointer with an ownership flag. GetHandle returns it
 * retyped as the native struct, and disposal, DestroyNative and FinalizeNative all end in
 * __OCCleanUp__.
 */
using System;
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_ChildIterator



    public partial class OCTDF_ChildIterator  : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        /// <summary>
        /// Filled only by the two pointer constructors; the OCDummy constructor leaves it false by
        /// default.
        /// </summary>
        protected  bool _isOwner;
          /// <summary>
          /// The single-argument form stores the pointer unchanged and claims ownership.
          /// </summary>
          public unsafe OCTDF_ChildIterator( void* handle) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          public unsafe OCTDF_ChildIterator( void* handle, bool  isOwner) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_ChildIterator( OCDummy dummy ) {
            // Dummy constructor, no native object attached
            this.NativeHandle = null;
        }
        /// <summary>
        /// A plain cast of NativeHandle with no check, so a null NativeHandle comes back as a null
        /// pointer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_ChildIterator* GetHandle()
        {
            global::TDF_ChildIterator* _a1;
            _a1 = ((global::TDF_ChildIterator*)(this.NativeHandle));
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
        /// Either value of disposing leads to the same __OCCleanUp__ call.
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
          System.GC.SuppressFinalize(this);
        }
    }
}
