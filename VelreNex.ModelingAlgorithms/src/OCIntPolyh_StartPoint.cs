/*
 * Holds a raw IntPolyh_StartPoint pointer and an ownership flag, both assigned directly from the
 * constructor arguments with no copy. Dispose() calls Dispose(true) and then GC.SuppressFinalize.
 * Dispose(bool) ends in __OCCleanUp__ for either value of disposing.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPolyh_StartPoint : IDisposable
    {
        /// <summary>
        /// Native pointer that GetHandle returns as IntPolyh_StartPoint*; null when the OCDummy
        /// constructor built the wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// True from the one-argument constructor and isOwner from the two-argument one; with the
        /// OCDummy constructor it keeps its default of false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPolyh_StartPoint(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPolyh_StartPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle null and _isOwner false.
        /// </summary>
        public unsafe OCIntPolyh_StartPoint(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPolyh_StartPoint* GetHandle()
        {
            IntPolyh_StartPoint* nativeHandle;
            IntPolyh_StartPoint* result;
            nativeHandle =  result = ((IntPolyh_StartPoint*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Calls __OCCleanUp__, just as primDispose does.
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
