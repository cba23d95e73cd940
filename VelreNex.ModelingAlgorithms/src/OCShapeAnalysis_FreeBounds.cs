using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCShapeAnalysis_FreeBounds : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native free-bounds analyser; zero when made through the placeholder
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeAnalysis_FreeBounds(void* handle)
        {
            // Stores the pointer without copying it, so ownership defaults to this wrapper.
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCShapeAnalysis_FreeBounds(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Do not call this - internal constructor to block public ctor. Calling this may cause memory leaks and if this function is not called it is guaranteed to cause a memory leak.
        /// </summary>
        public unsafe OCShapeAnalysis_FreeBounds(OCDummy dummy)
        {
            // _isOwner stays false, so cleanup releases nothing for the zero pointer.
            NativeHandle = (void*) 0;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Used to get a pointer to the underlying native C++ class that is wrapped by this .NET wrapper class.
        /// Do not call this unless you understand what you are doing because if you modify the
        /// underlying object pointed to inside the Handle then the .NET wrapper functionality will break.
        /// </summary>
        /// <returns>A pointer to the underlying native C++ instance of this object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeAnalysis_FreeBounds* GetHandle()
        {
            ShapeAnalysis_FreeBounds* result_ = (ShapeAnalysis_FreeBounds*) NativeHandle;
            return result_;
        }

        private void Destruct()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        ///handles object disposal
        #pragma warning disable 3001
        #pragma warning disable 3002
        #pragma warning disable 3003
        #pragma warning disable 465
        ///disposes of the native resources held by this object
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Cleanup is the same for explicit disposal and for finalization.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        ///disposes all native resources held by this object
        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running cleanup again.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
