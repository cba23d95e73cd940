/*
 * Holds a native IntPatch_RstInt pointer for managed code and releases it through IDisposable.
 * NativeHandle is set by whichever constructor runs and is read back by GetHandle. Dispose() calls
 * Dispose(true), which calls __OCCleanUp__ whether disposing is true or false, and then calls
 * GC.SuppressFinalize.
 */
#pragma warning disable 1591
namespace VelreNex
{
    using System;
    

    public partial class OCIntPatch_RstInt : global::System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;
        
        public unsafe OCIntPatch_RstInt(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        /// <summary>
        /// Stores both arguments as given, with no check on either.
        /// </summary>
        public unsafe OCIntPatch_RstInt(void* handle, bool isOwner)
        {
            NativeHandle = handle; 
            _isOwner = isOwner;
        }
        
        public unsafe OCIntPatch_RstInt(OCDummy dummy)
        {
            // Leaves the pointer null and _isOwner at false.
            NativeHandle = (void*)0; 
        }

        /// Return original handle
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IntPatch_RstInt* GetHandle()
        {
            var __ret0 = (global::IntPatch_RstInt*) NativeHandle;
            return __ret0;
        }
        
        /// C++ dtor
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
        
        /// <summary>
        /// DestroyNative and FinalizeNative both call __OCCleanUp__, the same as Dispose(bool)
        /// does.
        /// </summary>
        private void DestroyNative()
        {
            __OCCleanUp__();
        }
        
        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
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
    }
    
}
#pragma warning restore 1591
