using System;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe partial class OCRWStepShape_RWVertexLoop : IDisposable
    {
        /// <summary>
        /// Shares the caller's native pointer. Unlike OCStepShape_VertexLoop, no handle copy or
        /// reference count is taken.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// The owner flag
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWVertexLoop" /> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepShape_RWVertexLoop(void* handle)
        {
            // Stored as is, so the native tool must remain valid for as long as this wrapper is
            // used.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWVertexLoop" /> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepShape_RWVertexLoop(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWVertexLoop" /> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCRWStepShape_RWVertexLoop(OCDummy dummy)
        {
            // Leaves _isOwner at false and the pointer null.
            NativeHandle = null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWVertexLoop* GetHandle()
        {
            var ptr = (RWStepShape_RWVertexLoop*)NativeHandle;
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
        /// Finalizes an instance of the <see cref="OCRWStepShape_RWVertexLoop"/> class. 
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
            // Both paths perform the same cleanup call, so explicit disposal and finalization
            // release the same way.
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
            // Cleanup already ran, and this stops the finalizer from repeating it.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
