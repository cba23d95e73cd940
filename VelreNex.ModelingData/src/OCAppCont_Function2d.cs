/*
 * Holds a native 2D function pointer so it can be handed to other wrappers. It has an ownership
 * flag and disposal plumbing but no operations of its own. OCAppCont_FunctionTool2d reads
 * NativeHandle straight from instances of this class.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCAppCont_Function2d : IDisposable
    {
        /// <summary>
        /// Raw pointer read by other wrappers; null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True for the one-argument constructor, caller-chosen for the two-argument one, and
        /// default false for the OCDummy one.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCAppCont_Function2d(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCAppCont_Function2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Null-handle wrapper; passing it to the tool methods forwards a null pointer.
        /// </summary>
        public unsafe OCAppCont_Function2d(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe AppCont_Function2d* GetHandle()
        {
            // Returns the pointer unchecked.
            return (AppCont_Function2d*) ((AppCont_Function2d*) this.NativeHandle);
        }

        private void CleanUpOnDispose()
        {
            this.__OCCleanUp__();
        }

        private void CleanUpOnFinalize()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Disposal and finalization both reach __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Prevents finalization after explicit disposal.
            GC.SuppressFinalize(this);
        }
    }
}
