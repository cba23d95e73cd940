/*
 * Holds a raw pointer to a native HeaderSection and releases it through __OCCleanUp__ on disposal.
 * The constructors set NativeHandle and _isOwner directly. Dispose() runs cleanup, then suppresses
 * finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCHeaderSection : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// False unless a pointer constructor sets it; the OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCHeaderSection(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCHeaderSection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Gives a wrapper with a null NativeHandle, so GetHandle returns null.
        /// </summary>
        public unsafe OCHeaderSection(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe HeaderSection* GetHandle()
        {
            HeaderSection* nativeHandle = (HeaderSection*)this.NativeHandle;
            return nativeHandle;
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so explicit disposal and finalization run the same
        /// cleanup.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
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
            // Reached only after Dispose(true) returns; if cleanup throws, finalization is not
            // suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
