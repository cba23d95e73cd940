/*
 * Keeps a raw IntPolyh_Intersection pointer and an ownership flag, both set as given by the
 * constructors. Every disposal path reaches __OCCleanUp__. Dispose() calls Dispose(true) and then
 * GC.SuppressFinalize, and Dispose(bool) does the same for either argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPolyh_Intersection : IDisposable
    {
        /// <summary>
        /// Raw pointer that GetHandle casts to IntPolyh_Intersection*; null when the OCDummy
        /// constructor was used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// Set to true or to isOwner by the pointer constructors; left at false by the OCDummy
        /// constructor.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPolyh_Intersection(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPolyh_Intersection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// NativeHandle becomes null and _isOwner is not assigned, so it stays false.
        /// </summary>
        public unsafe OCIntPolyh_Intersection(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPolyh_Intersection* GetHandle()
        {
            IntPolyh_Intersection* nativeHandle;
            IntPolyh_Intersection* result;
            nativeHandle =  result = ((IntPolyh_Intersection*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Forwards to __OCCleanUp__, the same call primDispose makes.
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
