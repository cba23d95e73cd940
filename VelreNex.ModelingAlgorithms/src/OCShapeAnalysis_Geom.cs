namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public unsafe partial class OCShapeAnalysis_Geom : IDisposable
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
        /// Initializes a new instance of the <see cref="VelreNex.OCShapeAnalysis_Geom"/> class.
        /// </summary>
        /// <param name="handle">the unmanaged handle value where the managed instance will point at.</param>
        public OCShapeAnalysis_Geom(void* handle) {
            // Ownership defaults to true here, so the native instance is freed on Dispose or
            // finalization; use the two-argument form for borrowed pointers.
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        /// <summary>
        /// Passing false keeps this wrapper from deleting a native instance that another owner
        /// still holds.
        /// </summary>
        public OCShapeAnalysis_Geom(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// The dummy constructor leaves the handle null and ownership false; callers must not use
        /// it before a handle is assigned.
        /// </summary>
        public OCShapeAnalysis_Geom(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        /// <summary>
        /// retrieves the native (unmanaged) pointer to the native instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::ShapeAnalysis_Geom* GetHandle()
        {   
            // The cast is unchecked and yields null for a dummy-built instance.
            return ((global::ShapeAnalysis_Geom*)this.NativeHandle);
        }
        
        /// <summary>
        /// cleans up the resources allocated by this instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [global::System.Security.SecurityCriticalAttribute()]
        ~OCShapeAnalysis_Geom() {
            // The finalizer passes false but reaches the same cleanup as an explicit Dispose.
            Dispose(false);
        }
        
        /// <summary>
        /// contains the main cleanup routines for deleting the native instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // The disposing flag is ignored; all native release goes through the shared cleanup
            // routine.
            this.__OCCleanUp__();
        }
        
        /// <summary>
        /// immediately cleans up the native instance.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            // Suppressing finalization stops the finalizer from releasing the native instance a
            // second time.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
