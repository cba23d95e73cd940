/*
 * Keeps a native RWStepShape_RWAdvancedFace pointer for managed callers, storing the given address
 * unchanged. The constructors record it together with an ownership flag, and GetHandle hands it
 * back cast to its native type. Dispose, DestroyNative and FinalizeNative each call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepShape_RWAdvancedFace : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the single-pointer constructor and to isOwner by the two-argument one.
        /// The OCDummy constructor leaves it at false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCRWStepShape_RWAdvancedFace(void* handle)
        {
            NativeHandle = handle;
            this._isOwner = true ;
        }

        public unsafe OCRWStepShape_RWAdvancedFace(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWAdvancedFace(OCDummy dummy)
        {
            NativeHandle = (void*) (0L);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWAdvancedFace* GetHandle()
        {
            global::RWStepShape_RWAdvancedFace* handle = (global::RWStepShape_RWAdvancedFace*) this.NativeHandle;
            return handle;
        }

        void DestroyNative()
        {
            __OCCleanUp__();
        }

        void FinalizeNative()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // disposing only selects a branch, and each branch runs __OCCleanUp__.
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
            // Asks the runtime to skip this object's finalizer, because cleanup has already run.
            GC.SuppressFinalize(this);
        }
    }
}
