/*
 * Keeps a raw IntPatch_TheSearchInside pointer and an ownership flag, both assigned directly from
 * the constructor arguments without copying. Disposing goes through Dispose(), which calls
 * Dispose(true) and then GC.SuppressFinalize. Dispose(bool) calls __OCCleanUp__ for both values of
 * its argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPatch_TheSearchInside : IDisposable
    {
        /// <summary>
        /// Raw native pointer handed back by GetHandle; it is null when the wrapper came from the
        /// OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// True from the one-argument constructor and isOwner from the two-argument one; with the
        /// OCDummy constructor it keeps its default of false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPatch_TheSearchInside(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPatch_TheSearchInside(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Produces a wrapper with a null pointer and _isOwner false.
        /// </summary>
        public unsafe OCIntPatch_TheSearchInside(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_TheSearchInside* GetHandle()
        {
            IntPatch_TheSearchInside* nativeHandle;
            IntPatch_TheSearchInside* result;
            nativeHandle =  result = ((IntPatch_TheSearchInside*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Calls __OCCleanUp__, the same call primDispose makes.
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
