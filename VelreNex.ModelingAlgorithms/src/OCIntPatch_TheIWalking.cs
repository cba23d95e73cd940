/*
 * Holds a raw pointer to an IntPatch_TheIWalking and an ownership flag, both set directly from the
 * constructor arguments. All disposal paths funnel into __OCCleanUp__: Dispose() calls
 * Dispose(true) and then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPatch_TheIWalking : IDisposable
    {
        /// <summary>
        /// Raw pointer that GetHandle returns cast to IntPatch_TheIWalking*; null after the OCDummy
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// True after the one-argument constructor and the caller's value after the two-argument
        /// one; the OCDummy constructor leaves it at its default of false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPatch_TheIWalking(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPatch_TheIWalking(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Stores a null pointer and leaves _isOwner false.
        /// </summary>
        public unsafe OCIntPatch_TheIWalking(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_TheIWalking* GetHandle()
        {
            IntPatch_TheIWalking* nativeHandle;
            IntPatch_TheIWalking* result;
            nativeHandle =  result = ((IntPatch_TheIWalking*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Forwards to __OCCleanUp__, like primDispose.
        /// </summary>
        private unsafe void primCleanUp()
        {
            this.__OCCleanUp__();
        }
        
        private unsafe void primDispose()
        {
            this.__OCCleanUp__();
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            
            if (disposing)
            {
                this.__OCCleanUp__();
                return;
            }
            this.__OCCleanUp__();
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
