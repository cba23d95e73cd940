/*
 * Manages the lifetime of a native RWStepShape_RWCompoundShapeRepresentation pointer from managed
 * code. The pointer enters through one of three constructors and is read back through GetHandle.
 * It is released through __OCCleanUp__, which Dispose() reaches, or the finalizer reaches if
 * Dispose() was never called.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCRWStepShape_RWCompoundShapeRepresentation : IDisposable
    {

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Only the constructors assign this flag, and the OCDummy constructor leaves it at false.
        /// </summary>
        protected bool _isOwner = false;

        public unsafe OCRWStepShape_RWCompoundShapeRepresentation(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Works like the one-argument constructor, except that ownership comes from the caller
        /// instead of being set to true.
        /// </summary>
        public unsafe OCRWStepShape_RWCompoundShapeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWCompoundShapeRepresentation(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWCompoundShapeRepresentation* GetHandle()
        {
            RWStepShape_RWCompoundShapeRepresentation* __result__ = (RWStepShape_RWCompoundShapeRepresentation*)NativeHandle;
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
        ~OCRWStepShape_RWCompoundShapeRepresentation()
        {
            Dispose(false);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so the choice between explicit disposal and
            // finalization does not change what cleanup does.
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
