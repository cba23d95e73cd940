using System;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe partial class OCRWStepShape_RWTorus : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// The owner flag
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTorus" /> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepShape_RWTorus(void* handle)
        {
            // Stores the raw pointer without copying it or touching any reference count. The
            // wrapper is only valid while the native tool lives.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTorus" /> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepShape_RWTorus(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTorus"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCRWStepShape_RWTorus(OCDummy dummy)
        {
            // No pointer and no ownership: _isOwner keeps its default of false.
            NativeHandle = null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWTorus* GetHandle()
        {
            var ptr = (RWStepShape_RWTorus*)NativeHandle;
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
        /// Finalizes an instance of the <see cref="OCRWStepShape_RWTorus"/> class. 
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
            // The disposing flag makes no difference, because both branches call the same cleanup.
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
            // After cleanup, finalization is suppressed so the native release is not attempted a
            // second time from the finalizer thread.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
