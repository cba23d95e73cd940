/*
 * Holds an untyped native pointer with an ownership flag and exposes it as
 * RWStepDimTol_RWSymmetryTolerance through GetHandle. OnDestroy, OnFinalize and both Dispose(bool)
 * branches converge on a single __OCCleanUp__ call, which keeps the teardown behaviour in one
 * place.
 */
using System;

namespace VelreNex
{
    public partial class OCRWStepDimTol_RWSymmetryTolerance : System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// The single-pointer constructor sets this to true and the two-argument constructor sets
        /// it from isOwner. The OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCRWStepDimTol_RWSymmetryTolerance(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCRWStepDimTol_RWSymmetryTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves the wrapper empty: the handle is null and ownership stays at false.
        /// </summary>
        public unsafe OCRWStepDimTol_RWSymmetryTolerance(VelreNex.OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepDimTol_RWSymmetryTolerance* GetHandle()
        {
            return (global::RWStepDimTol_RWSymmetryTolerance*)NativeHandle;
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
        /// Runs Dispose(true) and then SuppressFinalize, so this object is not finalized after an
        /// explicit dispose.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
