using System;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe partial class OCRWStepShape_RWToleranceValue : IDisposable
    {
        /// <summary>
        /// Holds the pointer exactly as passed in. No copy is made and no reference count is taken,
        /// so it is only valid while the native object is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// The owner flag
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWToleranceValue"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepShape_RWToleranceValue(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWToleranceValue"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepShape_RWToleranceValue(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWToleranceValue"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCRWStepShape_RWToleranceValue(OCDummy dummy)
        {
            // _isOwner is never assigned here and stays false, so a dummy-built instance never
            // claims ownership.
            NativeHandle = null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWToleranceValue* GetHandle()
        {
            var ptr = (RWStepShape_RWToleranceValue*)NativeHandle;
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
        /// Finalizes an instance of the <see cref="OCRWStepShape_RWToleranceValue"/> class. 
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
            // Both branches run the same cleanup, so the result does not depend on whether Dispose
            // or a finalizer path got here.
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
            // Cleanup has already run. This keeps the runtime from finalizing the object and
            // running it again.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
