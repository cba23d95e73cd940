/*
 * Holds a raw IntPolyh_Point pointer and an ownership flag, both taken directly from the
 * constructor arguments. Dispose() calls Dispose(true) and then suppresses finalization, and
 * Dispose(bool) calls __OCCleanUp__ whether disposing is true or false.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPolyh_Point : IDisposable
    {
        /// <summary>
        /// The native pointer, returned by GetHandle as IntPolyh_Point*; it is null after the
        /// OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// True from the one-argument constructor and the caller's value from the two-argument one;
        /// the OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPolyh_Point(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPolyh_Point(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Stores null and leaves _isOwner false.
        /// </summary>
        public unsafe OCIntPolyh_Point(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPolyh_Point* GetHandle()
        {
            IntPolyh_Point* nativeHandle;
            IntPolyh_Point* result;
            nativeHandle =  result = ((IntPolyh_Point*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Calls __OCCleanUp__, like primDispose.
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
