using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    /// <summary>
    /// Class OCDsgPrs_XYZPlanePresentation.
    /// </summary>
    public partial class OCDsgPrs_XYZPlanePresentation : IDisposable
    {

        /// <summary>
        /// Native internal handle, just for OCC  
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle = null;

        /// <summary>
        /// Indicates, if the instances is performed an dispose.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Managed instance is the owner for native instance.
        /// </summary>
        public unsafe OCDsgPrs_XYZPlanePresentation(void* handle)
        {
            // The caller's pointer is stored as is, and this instance owns it, so its cleanup runs
            // on Dispose or finalization.
            this.NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Managed instance is the owner for native instance.
        /// It's possible to define a possible non owner relationship
        /// to the native instance.
        /// </summary>
        public unsafe OCDsgPrs_XYZPlanePresentation(void* handle, bool isOwner)
        {
            // Pass isOwner false when the native object stays owned elsewhere and this wrapper
            // only borrows it.
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Constructor for dummy instance. 
        /// Just for CPP/CLI related thunk layer.
        /// </summary>
        public unsafe OCDsgPrs_XYZPlanePresentation(OCDummy dummy)
        {
            // _isOwner keeps its default false here, so a dummy instance never claims a native
            // object.
            this.NativeHandle = null;
        }

        /// <summary>
        /// Internal get handle
        /// For performance reasons.
        /// Only for OCC contributors. 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DsgPrs_XYZPlanePresentation* GetHandle()
        {
              // A plain cast with no checks and no ownership transfer; it returns null for dummy
              // instances.
              global::DsgPrs_XYZPlanePresentation* result = (global::DsgPrs_XYZPlanePresentation*) NativeHandle;
              return result;
        }

        /// <summary>
        /// Calling cleanup code in dispose for OCC Handle code.
        /// </summary>
        ~OCDsgPrs_XYZPlanePresentation() 
        {
            // Runs only if Dispose() was never called, since Dispose() suppresses finalization.
            Dispose(false);
        }

        /// <summary>
        /// Calling cleanup code in dispose.
        /// <see cref="http://msdn.microsoft.com/en-us/library/4zw5x132.aspx"/> 
        /// </summary>
        [HandleProcessCorruptedStateExceptions] 
        protected virtual void Dispose(bool disposing)
        {
            // Both branches run the same cleanup, so Dispose and the finalizer release the native
            // side the same way.
            if (disposing) {
                // dispose-only, i.e. non-finalizable logic
                this.__OCCleanUp__();

            } else {
                     // finalizer logic
                this.__OCCleanUp__();
            }

        }

        /// <summary>
        /// <see cref="http://msdn.microsoft.com/de-de/library/system.idisposable.dispose(v=vs.80).aspx"/> 
        /// </summary>
        public void Dispose()
        {
            // do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Stops the finalizer from running the cleanup a second time after an explicit
            // Dispose.
            System.GC.SuppressFinalize(this);
        }

    }
}
