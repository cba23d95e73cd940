/*
 * Wraps a native sequence-node handle by copying the handle value into a new 8-byte native block
 * and keeping that block in NativeHandle. The two copying constructors differ only in how _isOwner
 * is set. The OCDummy constructor allocates nothing and leaves NativeHandle null. Each constructor
 * first runs the OCTCollection_SeqNode base with a null or given dummy, and calls
 * base.Dispose(true) if its own body throws. GetHandle therefore points at the copy, never at the
 * caller's original handle.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    public unsafe class OCShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds : OCTCollection_SeqNode
    {
        public OCShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds(void* handle): 
                base(((OCDummy)(null)))
        {
            // Outer flag for the managed object: it stays false if anything below throws, so the
            // finally disposes the base part before the exception leaves the constructor.
            bool didSucceed = false;
            try {
                // The handle value is read from handle, never stored, so handle must point at a
                // valid handle. If the allocation returns null, nothing is read, and NativeHandle
                // ends up null while _isOwner is still set.
                Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds* u = (((Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds*)(Module1.__CxxAlloc(((ulong)(8)))))); 
                // Inner flag for the native block only; it guards u while this object does not yet
                // hold it.
                bool didSuceed = false;
                Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds* refResultNative;
                try {
                    if ((u != null)) {
                        *u = *(((Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds*)(handle)));
                        // The fresh copy goes to DownCastCopyHelper through its
                        // Handle_Standard_Transient view before it is kept.
                        Module1.DownCastCopyHelper(((Handle_Standard_Transient*)(u)));
                        refResultNative = u;
                    }
                    else {
                        refResultNative = null;
                    }
                    Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds* result = refResultNative;
                    didSuceed = true;
                }
                finally {
                    if ((didSuceed == false)) {
                        // Runs only if the copy or the helper threw: u is handed to the unwind
                        // routine together with DeleteHandle, so the 8-byte block is not leaked.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.DeleteHandle)), ((void*)(u)));
                    }
                }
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
        /// Same steps as the constructor above, including the 8-byte copy, which is made whatever
        /// isOwner says; only _isOwner comes from the argument instead of being true.
        /// </summary>
        public OCShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds* u = (((Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds*)(Module1.__CxxAlloc(((ulong)(8)))))); 
                bool didSuceed = false;
                Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds* refResultNative;
                try {
                    if ((u != null)) {
                        *u = *(((Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds*)(handle)));
                        Module1.DownCastCopyHelper(((Handle_Standard_Transient*)(u)));
                        refResultNative = u;
                    }
                    else {
                        refResultNative = null;
                    }
                    Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds* result = refResultNative;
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
        /// Builds an empty wrapper: no native block is allocated, and GetHandle returns null.
        /// </summary>
        public OCShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds(OCDummy dummy) : 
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
        public global::Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds* GetHandle()
        {   
            return ((global::Handle_ShapeAnalysis_SequenceNodeOfSequenceOfFreeBounds*)this.NativeHandle);
        }
    }
}
