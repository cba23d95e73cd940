namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public unsafe partial class OCShapeAnalysis_WireVertex : IDisposable
    {
        /// <summary>
        /// This is the unmanaged pointer to the instance of this class. 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        
        /// <summary>
        /// This field describes, whether this .NET instance owns (and thus also cleans up) the unmanaged instance.
        /// </summary>
        protected bool _isOwner = false;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VelreNex.OCShapeAnalysis_WireVertex"/> class.
        /// </summary>
        /// <param name="handle">the unmanaged handle value where the managed instance will point at.</param>
        public OCShapeAnalysis_WireVertex(void* handle) {
            // Ownership defaults to true, so the native instance is freed on dispose.
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        /// <summary>
        /// Pass false for a borrowed pointer to avoid a double free.
        /// </summary>
        public OCShapeAnalysis_WireVertex(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// The dummy path leaves the handle null and ownership false.
        /// </summary>
        public OCShapeAnalysis_WireVertex(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        /// <summary>
        /// retrieves the native (unmanaged) pointer to the native instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::ShapeAnalysis_WireVertex* GetHandle()
        {   
            // The cast is unchecked and yields null for a dummy-built instance.
            return ((global::ShapeAnalysis_WireVertex*)this.NativeHandle);
        }
        
        /// <summary>
        /// cleans up the resources allocated by this instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [global::System.Security.SecurityCriticalAttribute()]
        ~OCShapeAnalysis_WireVertex() {
            // The finalizer reaches the same cleanup as an explicit Dispose.
            Dispose(false);
        }
        
        /// <summary>
        /// contains the main cleanup routines for deleting the native instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // The disposing flag is ignored; release goes through the shared cleanup routine.
            this.__OCCleanUp__();
        }
        
        /// <summary>
        /// immediately cleans up the native instance.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            // Prevents a second release from the finalizer.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
