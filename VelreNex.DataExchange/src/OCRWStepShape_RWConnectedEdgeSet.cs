/*
 * Binds a managed, disposable object to a native RWStepShape_RWConnectedEdgeSet pointer. The
 * pointer is stored untouched in NativeHandle and retrieved by GetHandle as a typed pointer. It is
 * cleaned up through __OCCleanUp__ on explicit disposal or finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCRWStepShape_RWConnectedEdgeSet : IDisposable
    {

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner = false;

        /// <summary>
        /// Takes ownership by setting _isOwner to true, unlike the OCDummy constructor, which
        /// leaves it false.
        /// </summary>
        public unsafe OCRWStepShape_RWConnectedEdgeSet(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepShape_RWConnectedEdgeSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Builds an empty wrapper: NativeHandle is null and the dummy value itself is never read.
        /// </summary>
        public unsafe OCRWStepShape_RWConnectedEdgeSet(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWConnectedEdgeSet* GetHandle()
        {
            RWStepShape_RWConnectedEdgeSet* __result__ = (RWStepShape_RWConnectedEdgeSet*)NativeHandle;
            return __result__;
        }
        private void DestroyNative()
        {
            __OCCleanUp__();
        }
        private void FinalizeNative()
        {
            __OCCleanUp__();
        }
        ~OCRWStepShape_RWConnectedEdgeSet()
        {
            // This finalizer path runs only if Dispose() did not reach GC.SuppressFinalize, and it
            // passes false to mark that the call comes from the garbage collector.
            Dispose(false);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
