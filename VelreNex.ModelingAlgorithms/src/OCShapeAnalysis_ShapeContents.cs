namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public unsafe partial class OCShapeAnalysis_ShapeContents : IDisposable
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
        /// Initializes a new instance of the <see cref="VelreNex.OCShapeAnalysis_ShapeContents"/> class.
        /// </summary>
        /// <param name="handle">the unmanaged handle value where the managed instance will point at.</param>
        public OCShapeAnalysis_ShapeContents(void* handle) {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
        
        public OCShapeAnalysis_ShapeContents(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        
        public OCShapeAnalysis_ShapeContents(OCDummy dummy) {
            this.NativeHandle = null;
        }
        
        /// <summary>
        /// retrieves the native (unmanaged) pointer to the native instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::ShapeAnalysis_ShapeContents* GetHandle()
        {   
            return ((global::ShapeAnalysis_ShapeContents*)this.NativeHandle);
        }
        
        /// <summary>
        /// cleans up the resources allocated by this instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [global::System.Security.SecurityCriticalAttribute()]
        ~OCShapeAnalysis_ShapeContents() {
            Dispose(false);
        }
        
        /// <summary>
        /// contains the main cleanup routines for deleting the native instance.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            this.__OCCleanUp__();
        }
        
        /// <summary>
        /// immediately cleans up the native instance.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
