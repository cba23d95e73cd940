/*
 * Holds a raw pointer to an IntPatch_TheSegmentOfTheSOnBounds plus an ownership flag, taken as
 * given from the constructor arguments. Cleanup runs through __OCCleanUp__, which Dispose(bool)
 * calls for either argument. Dispose() calls Dispose(true) and then stops finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCIntPatch_TheSegmentOfTheSOnBounds : IDisposable
    {
        /// <summary>
        /// Native pointer, cast by GetHandle to IntPatch_TheSegmentOfTheSOnBounds*; null after the
        /// OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;
        /// <summary>
        /// True from the one-argument constructor and the caller's value from the two-argument one;
        /// the OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPatch_TheSegmentOfTheSOnBounds(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public unsafe OCIntPatch_TheSegmentOfTheSOnBounds(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// NativeHandle becomes null and _isOwner keeps its default of false.
        /// </summary>
        public unsafe OCIntPatch_TheSegmentOfTheSOnBounds(OCDummy dummy)
        {
            this.NativeHandle = ((void *) (0L));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_TheSegmentOfTheSOnBounds* GetHandle()
        {
            IntPatch_TheSegmentOfTheSOnBounds* nativeHandle;
            IntPatch_TheSegmentOfTheSOnBounds* result;
            nativeHandle =  result = ((IntPatch_TheSegmentOfTheSOnBounds*) (this.NativeHandle));
            
            return result;
        }
        
        /// <summary>
        /// Forwards to __OCCleanUp__ just as primDispose does.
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
