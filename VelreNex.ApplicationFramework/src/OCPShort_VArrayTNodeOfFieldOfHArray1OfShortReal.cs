/*
 * Wraps a pointer to native storage and writes a float straight into it through SetValue, with no
 * Module1 call. GetHandle hands the same pointer back, typed. The IDisposable pair sends every
 * disposal to __OCCleanUp__, and the constructors only store the handle and ownership flag.
 */
namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    
    
    public partial class OCPShort_VArrayTNodeOfFieldOfHArray1OfShortReal : IDisposable {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Left false by the dummy constructor; the handle constructors set it.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Without a flag the handle is treated as owned.
        /// </summary>
        public unsafe OCPShort_VArrayTNodeOfFieldOfHArray1OfShortReal(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCPShort_VArrayTNodeOfFieldOfHArray1OfShortReal(void* handle, 
                    [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// NativeHandle is null here, so SetValue needs a handle assigned first.
        /// </summary>
        public unsafe OCPShort_VArrayTNodeOfFieldOfHArray1OfShortReal(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        /// <summary>
        /// Writes four bytes at the start of the block NativeHandle points to. That memory must be
        /// writable and hold a float at offset zero.
        /// </summary>
        public unsafe void SetValue(float aValue) {
            float _aValue_2 = aValue;
            *((float*)(this.NativeHandle)) = _aValue_2;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PShort_VArrayTNodeOfFieldOfHArray1OfShortReal* GetHandle() {
            PShort_VArrayTNodeOfFieldOfHArray1OfShortReal* _return = ((PShort_VArrayTNodeOfFieldOfHArray1OfShortReal*)(this.NativeHandle));
            return _return;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Each branch runs the same cleanup, so the disposing flag does not change behaviour.
            if ((disposing == true)) {
                this.__OCCleanUp__();
            }
            else {
                this.__OCCleanUp__();
            }
        }
        
        public void Dispose() {
            this.Dispose(true);
            // Called after Dispose(true) so any finalizer does not run for an already disposed
            // object.
            GC.SuppressFinalize(this);
        }
    }
}
