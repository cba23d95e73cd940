/*
 * Holds a native IntPatch_ThePathPointOfTheSOnBounds pointer plus an ownership flag as an
 * IDisposable object. Constructors only store values, and GetHandle casts the pointer to its
 * native type. Disposal runs Dispose(true) and then GC.SuppressFinalize, and Dispose(bool),
 * DestroyNative and FinalizeNative all call __OCCleanUp__.
 */
#pragma warning disable 1591
namespace VelreNex
{
    using System;
    

    public partial class OCIntPatch_ThePathPointOfTheSOnBounds : global::System.IDisposable
    {
        /// <summary>
        /// This is a public field, so the pointer GetHandle returns is whatever was last written
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Protected, so derived types can read or set it; its value comes from whichever
        /// constructor was used.
        /// </summary>
        protected bool _isOwner;
        
        public unsafe OCIntPatch_ThePathPointOfTheSOnBounds(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCIntPatch_ThePathPointOfTheSOnBounds(void* handle, bool isOwner)
        {
            NativeHandle = handle; 
            _isOwner = isOwner;
        }
        
        public unsafe OCIntPatch_ThePathPointOfTheSOnBounds(OCDummy dummy)
        {
            NativeHandle = (void*)0; 
        }

        /// Return original handle
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IntPatch_ThePathPointOfTheSOnBounds* GetHandle()
        {
            var __ret0 = (global::IntPatch_ThePathPointOfTheSOnBounds*) NativeHandle;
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

        /// <summary>
        /// The attribute makes this method take part in corrupted-state exception handling around
        /// the native cleanup.
        /// </summary>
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
