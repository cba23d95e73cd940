/*
 * Stores a native pointer and an ownership flag, and gives the pointer back as a typed
 * RWStepDimTol_RWSurfaceProfileTolerance pointer from GetHandle. Teardown from OnDestroy,
 * OnFinalize or either branch of Dispose(bool) always reaches the same __OCCleanUp__ call.
 */
using System;

namespace VelreNex
{
    public partial class OCRWStepDimTol_RWSurfaceProfileTolerance : System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// It is true when built from a pointer alone and follows the argument when built with
        /// isOwner. It is never set by the OCDummy constructor, so it stays false there.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCRWStepDimTol_RWSurfaceProfileTolerance(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCRWStepDimTol_RWSurfaceProfileTolerance(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Creates an empty wrapper: the handle is null and the object is not marked as owner.
        /// </summary>
        public unsafe OCRWStepDimTol_RWSurfaceProfileTolerance(VelreNex.OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        
        /// <summary>
        /// Casts the stored pointer without checking it, so an empty wrapper yields null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::RWStepDimTol_RWSurfaceProfileTolerance* GetHandle()
        {
            return (global::RWStepDimTol_RWSurfaceProfileTolerance*)NativeHandle;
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
        /// The order matters: Dispose(true) performs the cleanup, and SuppressFinalize keeps the
        /// finalizer from repeating it later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
