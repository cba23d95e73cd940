using System;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe partial class OCRWStepShape_RWTransitionalShapeRepresentation : IDisposable
    {
        /// <summary>
        /// The raw native tool pointer, shared with the caller rather than copied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// The owner flag
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTransitionalShapeRepresentation"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepShape_RWTransitionalShapeRepresentation(void* handle)
        {
            // No reference count is involved, so the caller must keep the native tool alive while
            // this wrapper uses it.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTransitionalShapeRepresentation"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepShape_RWTransitionalShapeRepresentation(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTransitionalShapeRepresentation"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCRWStepShape_RWTransitionalShapeRepresentation(OCDummy dummy)
        {
            // _isOwner is not assigned, so it stays false, and GetHandle will return null.
            NativeHandle = null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWTransitionalShapeRepresentation* GetHandle()
        {
            var ptr = (RWStepShape_RWTransitionalShapeRepresentation*)NativeHandle;
            return ptr;
        }

        #region IDisposable Support

        /// <summary>
        /// Releases the native resources when the instance is destroyed.
        /// </summary>
        private void __Destroy__()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="OCRWStepShape_RWTransitionalShapeRepresentation"/> class. 
        /// </summary>
        private void __Finalize__()
        {
            __OCCleanUp__();
        }


        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Both branches make the same call, so cleanup behaves identically for explicit
            // disposal and finalization.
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
            // Called after cleanup so the object is not queued for finalization and cleaned up
            // again.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
