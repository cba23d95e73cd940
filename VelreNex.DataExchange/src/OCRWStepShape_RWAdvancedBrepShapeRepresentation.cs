/*
 * Holds a raw pointer to a native RWStepShape_RWAdvancedBrepShapeRepresentation and keeps it
 * exactly as the caller passed it, without copying what it points to. The constructors fill
 * NativeHandle and the ownership flag, and GetHandle casts the pointer back to its native type.
 * Dispose(), DestroyNative and FinalizeNative all end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepShape_RWAdvancedBrepShapeRepresentation : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True after the one-argument constructor. The OCDummy constructor never assigns it, so it
        /// keeps its default of false there.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCRWStepShape_RWAdvancedBrepShapeRepresentation(void* handle)
        {
            NativeHandle = handle;
            this._isOwner = true ;
        }

        public unsafe OCRWStepShape_RWAdvancedBrepShapeRepresentation(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCRWStepShape_RWAdvancedBrepShapeRepresentation(OCDummy dummy)
        {
            // A null pointer here makes GetHandle return null.
            NativeHandle = (void*) (0L);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::RWStepShape_RWAdvancedBrepShapeRepresentation* GetHandle()
        {
            global::RWStepShape_RWAdvancedBrepShapeRepresentation* handle = (global::RWStepShape_RWAdvancedBrepShapeRepresentation*) this.NativeHandle;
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
            // Both branches call __OCCleanUp__, so the outcome is the same whatever value
            // disposing has.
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
