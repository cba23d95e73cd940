/*
 * Holds a raw native pointer with no base class and exposes one read. Value passes the pointer and
 * an index to Module1.azqd and returns its float directly, without the dereference the array
 * wrappers use. Disposal follows the IDisposable pair, and both paths end in __OCCleanUp__.
 */
namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    
    
    public partial class OCPShort_SeqExplorerOfHSequenceOfShortReal : IDisposable {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Defaults to false. The dummy constructor leaves it at that; only the handle constructors
        /// change it.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// A handle given without a flag is treated as owned.
        /// </summary>
        public unsafe OCPShort_SeqExplorerOfHSequenceOfShortReal(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCPShort_SeqExplorerOfHSequenceOfShortReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Stores a null handle, so Value must not be called until NativeHandle is set.
        /// </summary>
        public unsafe OCPShort_SeqExplorerOfHSequenceOfShortReal(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        public unsafe float Value(int Index) {
            int _Index_2 = Index;
            float _return;
            _return = Module1.azqd(((PShort_SeqExplorerOfHSequenceOfShortReal*)(this.NativeHandle)), _Index_2);
            return _return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PShort_SeqExplorerOfHSequenceOfShortReal* GetHandle() {
            PShort_SeqExplorerOfHSequenceOfShortReal* _return = ((PShort_SeqExplorerOfHSequenceOfShortReal*)(this.NativeHandle));
            return _return;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Both branches call __OCCleanUp__, so cleanup is the same whether disposing is true
            // or false.
            if ((disposing == true)) {
                this.__OCCleanUp__();
            }
            else {
                this.__OCCleanUp__();
            }
        }
        
        public void Dispose() {
            this.Dispose(true);
            // After explicit disposal this stops the runtime from running any finalizer for the
            // object.
            GC.SuppressFinalize(this);
        }
    }
}
