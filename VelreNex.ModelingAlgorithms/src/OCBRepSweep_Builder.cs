/*
 * Holds a raw pointer to a native BRepSweep_Builder together with an ownership flag. The
 * constructors only store values. Every disposal route, including Dispose(), Dispose(bool),
 * DestroyNative and FinalizeNative, ends in a call to __OCCleanUp__.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace VelreNex
{
    public partial class OCBRepSweep_Builder : IDisposable
    {
        /// <summary>
        /// Public field, so other code can read or assign the pointer directly; it is null after
        /// the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set by both pointer constructors. The OCDummy constructor does not touch it, so there it
        /// keeps the default false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCBRepSweep_Builder(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCBRepSweep_Builder(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Builds an empty wrapper: NativeHandle is null and _isOwner stays false.
        /// </summary>
        public unsafe OCBRepSweep_Builder(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Casts NativeHandle with no check, so a wrapper made with the OCDummy constructor yields
        /// null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::BRepSweep_Builder* GetHandle()
        {
            return (global::BRepSweep_Builder*)this.NativeHandle;
        }

        private void DestroyNative()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeNative()
        {
            this.__OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Calls the virtual overload so that a subclass override takes part, then calls
        /// GC.SuppressFinalize so the finalizer is not run for an object that is already disposed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
