/*
 * Keeps a raw native pointer and an ownership flag, and returns the pointer as a typed
 * RWStepDimTol_RWRoundnessTolerance pointer through GetHandle. OnDestroy, OnFinalize and both
 * branches of Dispose(bool) all end in the same __OCCleanUp__ call, so teardown lives in one
 * place.
 */
using System;

namespace VelreNex
{
    public partial class OCRWStepDimTol_RWRoundnessTolerance : System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// The one-argument constructor sets this to true, the two-argument one sets it to the
        /// caller's choice, and the OCDummy constructor leaves it at its default of false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCRWStepDimTol_RWRoundnessTolerance(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCRWStepDimTol_RWRoundnessTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Builds an empty wrapper whose handle is null; _isOwner is not assigned here, so it stays
        /// false.
        /// </summary>
        public unsafe OCRWStepDimTol_RWRoundnessTolerance(VelreNex.OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepDimTol_RWRoundnessTolerance* GetHandle()
        {
            return (global::RWStepDimTol_RWRoundnessTolerance*)NativeHandle;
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
        /// Dispose(true) runs first. SuppressFinalize then tells the runtime not to finalize this
        /// object after the explicit cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
