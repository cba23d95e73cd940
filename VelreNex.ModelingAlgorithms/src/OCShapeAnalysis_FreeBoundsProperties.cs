namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    public unsafe partial class OCShapeAnalysis_FreeBoundsProperties : IDisposable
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
        /// Initializes a new instance of the <see cref="VelreNex.OCShapeAnalysis_FreeBoundsProperties"/> class.
        /// </summary>
        /// <param name="handle">the unmanaged handle value where the managed instance will point at.</param>
        public OCShapeAnalysis_FreeBoundsProperties(void* handle) {
            // Ownership defaults to true here, so the native instance is freed on Dispose or
            // finalization; pass false through the other constructor when the pointer belongs to
            // someone else.
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        /// <summary>
        /// The isOwner flag decides whether cleanup deletes the native instance; borrowed pointers
        /// must pass false or they would be freed twice.
        /// </summary>
        public OCShapeAnalysis_FreeBoundsProperties(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// The dummy constructor leaves the handle null and ownership false, so a derived or later
        /// setup can assign the pointer itself.
        /// </summary>
        public OCShapeAnalysis_FreeBoundsProperties(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        /// <summary>
        /// retrieves the native (unmanaged) pointer to the native instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::ShapeAnalysis_FreeBoundsProperties* GetHandle()
        {   
            // This is an unchecked cast of the stored pointer; it returns null for instances built
            // with the dummy constructor.
            return ((global::ShapeAnalysis_FreeBoundsProperties*)this.NativeHandle);
        }
        
        /// <summary>
        /// cleans up the resources allocated by this instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [global::System.Security.SecurityCriticalAttribute()]
        ~OCShapeAnalysis_FreeBoundsProperties() {
            // The finalizer runs on the finalizer thread and passes false, yet cleanup is the same
            // path as an explicit Dispose.
            Dispose(false);
        }
        
        /// <summary>
        /// contains the main cleanup routines for deleting the native instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Cleanup does not depend on the disposing flag; the native release lives in the
            // shared cleanup routine.
            this.__OCCleanUp__();
        }
        
        /// <summary>
        /// immediately cleans up the native instance.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            // Suppressing finalization after an explicit dispose keeps the finalizer from running
            // the cleanup a second time.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
