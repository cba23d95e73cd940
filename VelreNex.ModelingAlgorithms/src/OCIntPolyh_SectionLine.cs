/*
 * Wraps a raw pointer to an IntPolyh_SectionLine with an ownership flag, both stored exactly as
 * passed in. Dispose() calls Dispose(true) and then GC.SuppressFinalize. Dispose(bool) calls
 * __OCCleanUp__ on both branches, so every disposal path reaches __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPolyh_SectionLine : IDisposable
    {
        /// <summary>
        /// Raw pointer cast by GetHandle to IntPolyh_SectionLine*; null after the OCDummy
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// True or isOwner from the pointer constructors; the OCDummy constructor never assigns it,
        /// so it stays false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPolyh_SectionLine(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPolyh_SectionLine(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Makes a wrapper with a null pointer and _isOwner false.
        /// </summary>
        public unsafe OCIntPolyh_SectionLine(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPolyh_SectionLine* GetHandle()
        {
            IntPolyh_SectionLine* nativeHandle;
            IntPolyh_SectionLine* result;
            nativeHandle =  result = ((IntPolyh_SectionLine*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Forwards to __OCCleanUp__, the same as primDispose.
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
