/*
 * Wraps a native IntPatch_PrmPrmIntersection_T3Bits pointer as a disposable managed object whose
 * only base is object. The three constructors differ only in how they set NativeHandle and
 * _isOwner, and GetHandle returns the pointer typed for native calls. Dispose() runs Dispose(true)
 * before suppressing finalization, and each private and protected cleanup method calls
 * __OCCleanUp__.
 */
#pragma warning disable 1591
namespace VelreNex
{
    using System;
    

    public partial class OCIntPatch_PrmPrmIntersection_T3Bits : global::System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Set to true or to isOwner, or left at false, depending on which constructor ran.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPatch_PrmPrmIntersection_T3Bits(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCIntPatch_PrmPrmIntersection_T3Bits(void* handle, bool isOwner)
        {
            NativeHandle = handle; 
            _isOwner = isOwner;
        }
        
        public unsafe OCIntPatch_PrmPrmIntersection_T3Bits(OCDummy dummy)
        {
            NativeHandle = (void*)0; 
        }

        /// Return original handle
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IntPatch_PrmPrmIntersection_T3Bits* GetHandle()
        {
            // A plain cast of the stored pointer; the wrapper keeps its copy after returning.
            var __ret0 = (global::IntPatch_PrmPrmIntersection_T3Bits*) NativeHandle;
            return __ret0;
        }
        
        /// C++ dtor
        public void Dispose()
        {
            Dispose(true);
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
