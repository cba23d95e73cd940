/*
 * Wraps a raw pointer to an IntPatch_TheSOnBounds together with an ownership flag, both copied
 * straight from the constructor arguments. Disposal goes through Dispose(), which calls
 * Dispose(true) and then GC.SuppressFinalize. Dispose(bool) calls __OCCleanUp__ for either
 * argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPatch_TheSOnBounds : IDisposable
    {
        /// <summary>
        /// The raw native pointer; GetHandle casts it to IntPatch_TheSOnBounds*, and it is null
        /// after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// Set to true or to the caller's isOwner by the pointer constructors; the OCDummy
        /// constructor does not touch it, so it stays false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPatch_TheSOnBounds(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPatch_TheSOnBounds(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner false.
        /// </summary>
        public unsafe OCIntPatch_TheSOnBounds(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_TheSOnBounds* GetHandle()
        {
            IntPatch_TheSOnBounds* nativeHandle;
            IntPatch_TheSOnBounds* result;
            nativeHandle =  result = ((IntPatch_TheSOnBounds*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Calls __OCCleanUp__, as primDispose does.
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
