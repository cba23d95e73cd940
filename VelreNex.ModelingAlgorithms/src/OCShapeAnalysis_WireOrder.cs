namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public unsafe partial class OCShapeAnalysis_WireOrder : IDisposable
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
        /// Initializes a new instance of the <see cref="VelreNex.OCShapeAnalysis_WireOrder"/> class.
        /// </summary>
        /// <param name="handle">the unmanaged handle value where the managed instance will point at.</param>
        public OCShapeAnalysis_WireOrder(void* handle) {
            // Ownership defaults to true, so the native instance is freed on dispose; use the
            // two-argument form for borrowed pointers.
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        /// <summary>
        /// Pass false when another owner keeps the native instance alive.
        /// </summary>
        public OCShapeAnalysis_WireOrder(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        /// <summary>
        /// The dummy path leaves the handle null; using the mode property before a handle is
        /// assigned dereferences null.
        /// </summary>
        public OCShapeAnalysis_WireOrder(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        /// <summary>
        /// Exposes the native loop-keeping flag directly; setting it changes the native object in
        /// place.
        /// </summary>
        public bool KeepLoopsMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool resultAsBool;
                global::ShapeAnalysis_WireOrder* thisHandle = ((global::ShapeAnalysis_WireOrder*)(this.NativeHandle));
                // The native flag is an int, converted to a managed bool.
                resultAsBool = OCConverter.StandardBooleanToBoolean((uint)(*((int*)((void*)Module1.KeepLoopsMode(thisHandle)))));
                return resultAsBool;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                global::ShapeAnalysis_WireOrder* thisHandle = ((global::ShapeAnalysis_WireOrder*)(this.NativeHandle));
                *((int*)((void*)Module1.KeepLoopsMode(thisHandle))) = (value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// retrieves the native (unmanaged) pointer to the native instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::ShapeAnalysis_WireOrder* GetHandle()
        {   
            // The cast is unchecked and yields null for a dummy-built instance.
            return ((global::ShapeAnalysis_WireOrder*)this.NativeHandle);
        }
        
        /// <summary>
        /// cleans up the resources allocated by this instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [global::System.Security.SecurityCriticalAttribute()]
        ~OCShapeAnalysis_WireOrder() {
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
            // Prevents the finalizer from releasing the native instance a second time.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
