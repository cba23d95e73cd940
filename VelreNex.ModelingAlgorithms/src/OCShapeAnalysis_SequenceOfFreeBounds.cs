/*
 * Wraps a native free-bounds sequence pointer for managed code by storing the given pointer
 * directly in NativeHandle, with no copy allocated. The native object must therefore stay valid
 * for as long as this wrapper uses it. The OCDummy constructor leaves NativeHandle null, and
 * GetHandle returns whatever pointer was stored.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public unsafe class OCShapeAnalysis_SequenceOfFreeBounds : OCTCollection_BaseSequence
    {
        public OCShapeAnalysis_SequenceOfFreeBounds(void* handle): 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                // Stores the caller's pointer as it is; a null pointer is accepted and simply
                // makes GetHandle return null.
                this.NativeHandle = handle;
                this._isOwner = true;
                didSucceed = true;
            }
            finally {
                // If the body threw before didSucceed was set, the base part is disposed before
                // the exception leaves the constructor.
                if ((didSucceed == false)) {
                    base.Dispose(true);
                }
            }
        }
        public OCShapeAnalysis_SequenceOfFreeBounds(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                didSucceed = true;
            }
            finally {
                if ((didSucceed == false)) {
                    base.Dispose(true);
                }
            }
        }
        public OCShapeAnalysis_SequenceOfFreeBounds(OCDummy dummy) : 
                base(dummy)
        {
            bool didSucceed = false;
            try {
                this.NativeHandle = null;
                didSucceed = true;
            }
            finally {
                if ((didSucceed == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// retrieves the native (unmanaged) pointer to the native instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::ShapeAnalysis_SequenceOfFreeBounds* GetHandle()
        {   
            return ((global::ShapeAnalysis_SequenceOfFreeBounds*)this.NativeHandle);
        }
    }
}
