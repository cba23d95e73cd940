/*
 * Wraps a native surface-analysis handle by allocating an 8-byte native block, copying the handle
 * value from the given pointer into it, and keeping that block in NativeHandle. The copying
 * constructors differ only in whether _isOwner is forced to true or taken from the caller. The
 * OCDummy constructor skips the allocation, so NativeHandle stays null. An inner try/finally frees
 * the new block if copying fails. An outer one disposes the OCMMgt_TShared base if the constructor
 * body throws.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public unsafe partial class OCShapeAnalysis_Surface : OCMMgt_TShared
    {
        public OCShapeAnalysis_Surface(void* handle): 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                // The block is sized for a single handle value; the caller's pointer is only read,
                // so the caller keeps its own handle.
                Handle_ShapeAnalysis_Surface* u = (((Handle_ShapeAnalysis_Surface*)(Module1.__CxxAlloc(((ulong)(8)))))); 
                bool didSuceed = false;
                Handle_ShapeAnalysis_Surface* refResultNative;
                try {
                    // With a null allocation nothing is copied, NativeHandle becomes null, and
                    // GetHandle later returns null.
                    if ((u != null)) {
                        *u = *(((Handle_ShapeAnalysis_Surface*)(handle)));
                        // The copy is passed to DownCastCopyHelper as a Handle_Standard_Transient
                        // pointer, and only then does it become the result.
                        Module1.DownCastCopyHelper(((Handle_Standard_Transient*)(u)));
                        refResultNative = u;
                    }
                    else {
                        refResultNative = null;
                    }
                    Handle_ShapeAnalysis_Surface* result = refResultNative;
                    didSuceed = true;
                }
                finally {
                    if ((didSuceed == false)) {
                        // Reached only when the copy or the helper threw, so a block that this
                        // object never took over is released through DeleteHandle.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.DeleteHandle)), ((void*)(u)));
                    }
                }
                // From here on the wrapper holds the copy, not the caller's pointer.
                this.NativeHandle = ((void*)(refResultNative));
                this._isOwner = true;
                didSucceed = true;
            }
            finally {
                if ((didSucceed == false)) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Identical to the constructor above, except that _isOwner is taken from isOwner; the
        /// 8-byte copy is made in both cases.
        /// </summary>
        public OCShapeAnalysis_Surface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                Handle_ShapeAnalysis_Surface* u = (((Handle_ShapeAnalysis_Surface*)(Module1.__CxxAlloc(((ulong)(8)))))); 
                bool didSuceed = false;
                Handle_ShapeAnalysis_Surface* refResultNative;
                try {
                    if ((u != null)) {
                        *u = *(((Handle_ShapeAnalysis_Surface*)(handle)));
                        Module1.DownCastCopyHelper(((Handle_Standard_Transient*)(u)));
                        refResultNative = u;
                    }
                    else {
                        refResultNative = null;
                    }
                    Handle_ShapeAnalysis_Surface* result = refResultNative;
                    didSuceed = true;
                }
                finally {
                    if ((didSuceed == false)) {
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.DeleteHandle)), ((void*)(u)));
                    }
                }
                this.NativeHandle = ((void*)(refResultNative));
                this._isOwner = isOwner;
                didSucceed = true;
            }
            finally {
                if ((didSucceed == false)) {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Forwards the dummy to the base and allocates nothing, which leaves an empty wrapper
        /// whose GetHandle is null.
        /// </summary>
        public OCShapeAnalysis_Surface(OCDummy dummy) : 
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
        public global::Handle_ShapeAnalysis_Surface* GetHandle()
        {   
            // Returns the wrapper's own copy of the handle, which is null for empty wrappers or
            // after a failed allocation.
            return ((global::Handle_ShapeAnalysis_Surface*)this.NativeHandle);
        }
    }
}
