using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Provides methods to read and write a topological representation item.
    /// </summary>
    public partial class OCRWStepShape_RWTopologicalRepresentationItem : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// The isOwner flag
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTopologicalRepresentationItem" /> class.
        /// </summary>
        /// <param name="handle">An object handle.</param>
        public unsafe OCRWStepShape_RWTopologicalRepresentationItem (void*  handle)
		{
            // The pointer is stored as given, not copied or counted, so the native object must
            // outlive this wrapper.
            NativeHandle = handle;
            // Ownership is assumed when no flag is given. Use the two-argument constructor to wrap
            // a pointer whose ownership is set explicitly.
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTopologicalRepresentationItem" /> class.
        /// </summary>
        /// <param name="handle">An object handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepShape_RWTopologicalRepresentationItem(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepShape_RWTopologicalRepresentationItem" /> class.
        /// </summary>
        /// <param name="dummy">An dummy.</param>
        public unsafe OCRWStepShape_RWTopologicalRepresentationItem(OCDummy dummy)
        {
            // Leaves _isOwner false and holds no pointer, so GetHandle returns null for such an
            // instance.
            NativeHandle = null;
        }

        /// <summary>
        /// Gets the native handle.
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepShape_RWTopologicalRepresentationItem* GetHandle()
        {
            var ptr = (RWStepShape_RWTopologicalRepresentationItem*)NativeHandle;
            return ptr;
        }

        #region IDisposable Support

        /// <summary>
        /// Releases the native resources when the instance is destroyed.
        /// </summary>
        private void __Destroy__ ()
		{
			__OCCleanUp__ ();
		}

        /// <summary>
        /// Finalizes an instance of the <see cref="OCRWStepShape_RWTopologicalRepresentationItem"/> class. 
        /// </summary>
        private void __Finalize__ ()
		{
			__OCCleanUp__ ();
		}


        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// The managed and finalizer paths do the same work: both only call the native cleanup.
			if (disposing)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Stops a later finalizer pass from repeating the cleanup that just ran.
			GC.SuppressFinalize(this);
        }
        #endregion
    }
}
