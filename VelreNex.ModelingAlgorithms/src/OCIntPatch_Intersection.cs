/*
 * Holds a raw native IntPatch_Intersection pointer and an ownership flag, and hands the pointer
 * back as a typed pointer through GetHandle. Disposal goes through IDisposable: Dispose() calls
 * Dispose(true) and then suppresses finalization. Each cleanup path in the file, both branches of
 * Dispose(bool) included, ends in __OCCleanUp__.
 */
#pragma warning disable 1591
namespace VelreNex
{
    using System;
    

    public partial class OCIntPatch_Intersection : global::System.IDisposable
    {
        /// <summary>
        /// This field is public but hidden from IntelliSense, so any holder of the object can read
        /// or overwrite the pointer directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// It is true after the one-argument constructor and isOwner after the two-argument one. It
        /// keeps its default of false after the OCDummy one.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPatch_Intersection(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCIntPatch_Intersection(void* handle, bool isOwner)
        {
            NativeHandle = handle; 
            _isOwner = isOwner;
        }
        
        public unsafe OCIntPatch_Intersection(OCDummy dummy)
        {
            NativeHandle = (void*)0; 
        }

        /// Return original handle
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IntPatch_Intersection* GetHandle()
        {
            var __ret0 = (global::IntPatch_Intersection*) NativeHandle;
            return __ret0;
        }
        
        /// C++ dtor
        public void Dispose()
        {
            Dispose(true);
            // This runs after Dispose(true), so finalization is suppressed only once cleanup has
            // returned without throwing.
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
