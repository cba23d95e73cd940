/*
 * Holds a raw TObj_Assistant pointer with an ownership flag and exposes it through GetHandle.
 * Dispose() goes through the virtual Dispose(bool), which here calls __OCCleanUp__.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Diagnostics.Contracts;

namespace VelreNex
{
    public partial class OCTObj_Assistant : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// True for the one-argument constructor, chosen by the caller in the two-argument one, and
        /// false by default when built from OCDummy.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCTObj_Assistant(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCTObj_Assistant(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCTObj_Assistant(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TObj_Assistant* GetHandle()
        {
            var _ = (TObj_Assistant*)NativeHandle;
            return (_);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the garbage collector from calling a finalizer for this object after cleanup
            // has already run.
            GC.SuppressFinalize(this);
        }

    }
}
