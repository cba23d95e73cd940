/*
 * Carries a raw native pointer and an ownership flag, and hands the pointer out as a typed
 * RWStepDimTol_RWTotalRunoutTolerance pointer via GetHandle. Each release route (OnDestroy,
 * OnFinalize, and both branches of Dispose(bool)) ends in the same __OCCleanUp__ call.
 */
using System;

namespace VelreNex
{
    public partial class OCRWStepDimTol_RWTotalRunoutTolerance : System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True from the one-argument constructor and caller-chosen from the two-argument one. The
        /// OCDummy constructor never assigns it, so it stays false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCRWStepDimTol_RWTotalRunoutTolerance(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCRWStepDimTol_RWTotalRunoutTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Empty-wrapper constructor: the handle is null and ownership remains false.
        /// </summary>
        public unsafe OCRWStepDimTol_RWTotalRunoutTolerance(VelreNex.OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        
        /// <summary>
        /// Reinterprets the stored pointer and does not validate it. A null handle comes back as
        /// null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepDimTol_RWTotalRunoutTolerance* GetHandle()
        {
            return (global::RWStepDimTol_RWTotalRunoutTolerance*)NativeHandle;
        }
        
        void OnDestroy()
        {
            __OCCleanUp__();
        }
        
        void OnFinalize()
        {
            __OCCleanUp__();
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        
        /// <summary>
        /// Cleans up through Dispose(true), then suppresses finalization so the runtime does not
        /// clean up a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
