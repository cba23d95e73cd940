using System;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe partial class OCRWStepShape_RWTypeQualifier : IDisposable
    {
        /// <summary>
        /// Set directly from the constructor argument. Unlike the entity wrappers, no copy is
        /// allocated and no reference count is raised.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// The owner flag
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTypeQualifier"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepShape_RWTypeQualifier(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTypeQualifier"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepShape_RWTypeQualifier(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTypeQualifier"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCRWStepShape_RWTypeQualifier(OCDummy dummy)
        {
            // Leaves the pointer null and _isOwner at its default of false.
            NativeHandle = null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWTypeQualifier* GetHandle()
        {
            // A plain cast of NativeHandle with no check, so a null pointer comes back as null.
            var ptr = (RWStepShape_RWTypeQualifier*)NativeHandle;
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
        /// Finalizes an instance of the <see cref="OCRWStepShape_RWTypeQualifier"/> class. 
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
            // Whether disposing or not, the only step is the native cleanup call.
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
            // Cleanup is done, and suppressing finalization avoids running it again from the
            // finalizer.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
