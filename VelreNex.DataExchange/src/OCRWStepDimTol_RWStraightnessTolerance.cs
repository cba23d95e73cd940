/*
 * Wraps an untyped native pointer with a flag that says whether this wrapper owns it. GetHandle
 * reinterprets the pointer as RWStepDimTol_RWStraightnessTolerance. Every release path (OnDestroy,
 * OnFinalize and each branch of Dispose(bool)) goes through one __OCCleanUp__ call.
 */
using System;

namespace VelreNex
{
    public partial class OCRWStepDimTol_RWStraightnessTolerance : System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag. It is true for the single-pointer constructor, caller-supplied for the
        /// two-argument constructor, and the default false for the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCRWStepDimTol_RWStraightnessTolerance(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCRWStepDimTol_RWStraightnessTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Produces a null-handle wrapper. Ownership is left at the field default of false.
        /// </summary>
        public unsafe OCRWStepDimTol_RWStraightnessTolerance(VelreNex.OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        
        /// <summary>
        /// This is a plain cast with no check. A wrapper built from OCDummy returns a null pointer
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepDimTol_RWStraightnessTolerance* GetHandle()
        {
            return (global::RWStepDimTol_RWStraightnessTolerance*)NativeHandle;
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
        /// Calls Dispose(true) and then suppresses finalization, so cleanup does not run again on
        /// the finalizer thread.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
