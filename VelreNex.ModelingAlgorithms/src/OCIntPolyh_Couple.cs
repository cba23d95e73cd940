/*
 * Holds a raw IntPolyh_Couple pointer and an ownership flag, assigned straight from the
 * constructor arguments without copying. Dispose() calls Dispose(true) and then
 * GC.SuppressFinalize, and Dispose(bool) ends in __OCCleanUp__ whatever its argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPolyh_Couple : IDisposable
    {
        /// <summary>
        /// Raw native pointer; GetHandle returns it as IntPolyh_Couple*, and it is null after the
        /// OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// True or isOwner from the pointer constructors; never assigned by the OCDummy
        /// constructor, so false there.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPolyh_Couple(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPolyh_Couple(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Stores a null pointer; _isOwner stays false.
        /// </summary>
        public unsafe OCIntPolyh_Couple(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPolyh_Couple* GetHandle()
        {
            IntPolyh_Couple* nativeHandle;
            IntPolyh_Couple* result;
            nativeHandle =  result = ((IntPolyh_Couple*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Makes the same __OCCleanUp__ call as primDispose.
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
