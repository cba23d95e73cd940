/*
 * Wraps a native IntPatch_LineConstructor pointer as an IDisposable managed object. Construction
 * only records the pointer and ownership flag, and GetHandle returns the pointer cast to the
 * native type. Teardown calls __OCCleanUp__ whether it goes through Dispose(), Dispose(bool),
 * DestroyNative or FinalizeNative.
 */
#pragma warning disable 1591
namespace VelreNex
{
    using System;
    

    public partial class OCIntPatch_LineConstructor : global::System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;
        
        /// <summary>
        /// There is no null check, so a null handle makes GetHandle return null.
        /// </summary>
        public unsafe OCIntPatch_LineConstructor(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCIntPatch_LineConstructor(void* handle, bool isOwner)
        {
            NativeHandle = handle; 
            _isOwner = isOwner;
        }
        
        public unsafe OCIntPatch_LineConstructor(OCDummy dummy)
        {
            // _isOwner is not assigned here and keeps its default of false.
            NativeHandle = (void*)0; 
        }

        /// Return original handle
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IntPatch_LineConstructor* GetHandle()
        {
            var __ret0 = (global::IntPatch_LineConstructor*) NativeHandle;
            return __ret0;
        }
        
        /// C++ dtor
        public void Dispose()
        {
            Dispose(true);
            // This comes after Dispose(true), so if that call throws, the object stays eligible
            // for finalization.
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
            // Both branches call the same cleanup, so the value of disposing changes which branch
            // runs but not the result.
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
