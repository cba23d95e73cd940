/*
 * Wraps a raw pointer to an IntPolyh_Edge together with an ownership flag, both stored as passed
 * to the constructor. Dispose() calls Dispose(true) and then GC.SuppressFinalize. Dispose(bool)
 * calls __OCCleanUp__ whether or not disposing is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPolyh_Edge : IDisposable
    {
        /// <summary>
        /// Native pointer returned by GetHandle as IntPolyh_Edge*; null after the OCDummy
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// True from the one-argument constructor and isOwner from the two-argument one; the
        /// OCDummy constructor leaves it at false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPolyh_Edge(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPolyh_Edge(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves the wrapper with a null pointer and _isOwner false.
        /// </summary>
        public unsafe OCIntPolyh_Edge(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPolyh_Edge* GetHandle()
        {
            IntPolyh_Edge* nativeHandle;
            IntPolyh_Edge* result;
            nativeHandle =  result = ((IntPolyh_Edge*) (this.NativeHandle));
            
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
