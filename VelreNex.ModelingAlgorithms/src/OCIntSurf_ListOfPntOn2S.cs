/*
 * Wraps a native IntSurf_ListOfPntOn2S pointer for managed code. One of three constructors sets
 * the pointer and ownership flag, and GetHandle returns the pointer typed. Dispose() routes to
 * Dispose(true), whose two branches both call __OCCleanUp__, and then suppresses finalization so
 * the runtime does not clean the object up a second time.
 */
#pragma warning disable 1591
namespace VelreNex
{
    using System;
    

    public partial class OCIntSurf_ListOfPntOn2S : global::System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;
        
        /// <summary>
        /// There is no validation, so any pointer, null included, is stored and later returned by
        /// GetHandle.
        /// </summary>
        public unsafe OCIntSurf_ListOfPntOn2S(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCIntSurf_ListOfPntOn2S(void* handle, bool isOwner)
        {
            NativeHandle = handle; 
            _isOwner = isOwner;
        }
        
        public unsafe OCIntSurf_ListOfPntOn2S(OCDummy dummy)
        {
            // The pointer is null, and _isOwner keeps its default of false.
            NativeHandle = (void*)0; 
        }

        /// Return original handle
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IntSurf_ListOfPntOn2S* GetHandle()
        {
            var __ret0 = (global::IntSurf_ListOfPntOn2S*) NativeHandle;
            return __ret0;
        }
        
        /// C++ dtor
        public void Dispose()
        {
            Dispose(true);
            // Not reached if Dispose(true) throws, which leaves finalization enabled.
            System.GC.SuppressFinalize((object)this);
        }
        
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
