/*
 * Wraps a native pointer together with an ownership flag and returns it as a typed
 * RWStepElement_RWAnalysisItemWithinRepresentation pointer from GetHandle. OnDestroy, OnFinalize
 * and both branches of Dispose(bool) all route into the same __OCCleanUp__ call.
 */
using System;

namespace VelreNex
{
    public partial class OCRWStepElement_RWAnalysisItemWithinRepresentation : System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Records whether this wrapper owns NativeHandle. It is true for the pointer-only
        /// constructor, comes from the argument for the two-argument constructor, and is false for
        /// the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCRWStepElement_RWAnalysisItemWithinRepresentation(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCRWStepElement_RWAnalysisItemWithinRepresentation(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Builds a wrapper with a null handle. Because _isOwner is not set here, it keeps its
        /// default of false.
        /// </summary>
        public unsafe OCRWStepElement_RWAnalysisItemWithinRepresentation(VelreNex.OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        
        /// <summary>
        /// A plain cast with no checks: whatever NativeHandle holds, including null, is returned as
        /// the typed pointer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepElement_RWAnalysisItemWithinRepresentation* GetHandle()
        {
            return (global::RWStepElement_RWAnalysisItemWithinRepresentation*)NativeHandle;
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
        /// Dispose(true) runs the cleanup, and SuppressFinalize then stops the finalizer from
        /// running it again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
