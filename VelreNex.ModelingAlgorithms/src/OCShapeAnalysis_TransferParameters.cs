/*
 * Wraps two native parameter-transfer handle types, a base wrapper and a Proj wrapper derived from
 * it, each holding an 8-byte copy of the caller's handle value in NativeHandle. The Proj
 * constructors run the base's dummy constructor, so the base allocates nothing, and only the Proj
 * handle copy is made. Each copying constructor releases its new block if copying throws, and
 * disposes the base part if the constructor body throws. ForceProjection reads and writes an int
 * flag on the native object through the address returned by Module1.ForceProjection.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Holds a copy of a handle rather than the native object itself; the object is reached through
    /// that handle.
    /// </summary>
    public unsafe class OCShapeAnalysis_TransferParameters : OCMMgt_TShared
    {
        public OCShapeAnalysis_TransferParameters(void* handle): 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                // handle must point at a valid handle value, which is copied into the new block.
                // With a null allocation nothing is read, and NativeHandle stays null even though
                // _isOwner is set.
                Handle_ShapeAnalysis_TransferParameters* u = (((Handle_ShapeAnalysis_TransferParameters*)(Module1.__CxxAlloc(((ulong)(8)))))); 
                bool didSuceed = false;
                Handle_ShapeAnalysis_TransferParameters* refResultNative;
                try {
                    if ((u != null)) {
                        *u = *(((Handle_ShapeAnalysis_TransferParameters*)(handle)));
                        Module1.DownCastCopyHelper(((Handle_Standard_Transient*)(u)));
                        refResultNative = u;
                    }
                    else {
                        refResultNative = null;
                    }
                    Handle_ShapeAnalysis_TransferParameters* result = refResultNative;
                    didSuceed = true;
                }
                finally {
                    if ((didSuceed == false)) {
                        // Runs only if copying or DownCastCopyHelper threw, returning the
                        // unclaimed block through DeleteHandle.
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
        /// Same allocation and copy as above; only the source of _isOwner differs.
        /// </summary>
        public OCShapeAnalysis_TransferParameters(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                Handle_ShapeAnalysis_TransferParameters* u = (((Handle_ShapeAnalysis_TransferParameters*)(Module1.__CxxAlloc(((ulong)(8)))))); 
                bool didSuceed = false;
                Handle_ShapeAnalysis_TransferParameters* refResultNative;
                try {
                    if ((u != null)) {
                        *u = *(((Handle_ShapeAnalysis_TransferParameters*)(handle)));
                        Module1.DownCastCopyHelper(((Handle_Standard_Transient*)(u)));
                        refResultNative = u;
                    }
                    else {
                        refResultNative = null;
                    }
                    Handle_ShapeAnalysis_TransferParameters* result = refResultNative;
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
        /// Besides making empty wrappers, this is the constructor that the Proj constructors run,
        /// which is why the base leaves NativeHandle null and allocates no block of its own.
        /// </summary>
        public OCShapeAnalysis_TransferParameters(OCDummy dummy) : 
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
        public global::Handle_ShapeAnalysis_TransferParameters* GetHandle()
        {   
            // Reads NativeHandle as a base handle pointer. For a Proj instance, the same field
            // holds the Proj handle copy.
            return ((global::Handle_ShapeAnalysis_TransferParameters*)this.NativeHandle);
        }
    }
    
    /// <summary>
    /// Adds the Proj handle type and the ForceProjection flag on top of the base wrapper, sharing
    /// its NativeHandle and _isOwner fields.
    /// </summary>
    public unsafe class OCShapeAnalysis_TransferParametersProj : OCShapeAnalysis_TransferParameters
    {
        /// <summary>
        /// The null OCDummy selects the base's dummy constructor, so this constructor makes the
        /// only copy, of the Proj handle type.
        /// </summary>
        public OCShapeAnalysis_TransferParametersProj(void* handle): 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                // One 8-byte block for the Proj handle value read from handle; the caller's
                // pointer itself is not kept.
                Handle_ShapeAnalysis_TransferParametersProj* u = (((Handle_ShapeAnalysis_TransferParametersProj*)(Module1.__CxxAlloc(((ulong)(8)))))); 
                bool didSuceed = false;
                Handle_ShapeAnalysis_TransferParametersProj* refResultNative;
                try {
                    if ((u != null)) {
                        *u = *(((Handle_ShapeAnalysis_TransferParametersProj*)(handle)));
                        Module1.DownCastCopyHelper(((Handle_Standard_Transient*)(u)));
                        refResultNative = u;
                    }
                    else {
                        refResultNative = null;
                    }
                    Handle_ShapeAnalysis_TransferParametersProj* result = refResultNative;
                    didSuceed = true;
                }
                finally {
                    if ((didSuceed == false)) {
                        // Releases the block only when the copy or the helper failed before this
                        // object took it over.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.DeleteHandle)), ((void*)(u)));
                    }
                }
                this.NativeHandle = ((void*)(refResultNative));
                this._isOwner = true;
                didSucceed = true;
            }
            finally {
                if ((didSucceed == false)) {
                    // Disposes the base part when the constructor body threw.
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same as the constructor above, with _isOwner taken from isOwner; the copy is still
        /// always made.
        /// </summary>
        public OCShapeAnalysis_TransferParametersProj(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null)))
        {
            bool didSucceed = false;
            try {
                Handle_ShapeAnalysis_TransferParametersProj* u = (((Handle_ShapeAnalysis_TransferParametersProj*)(Module1.__CxxAlloc(((ulong)(8)))))); 
                bool didSuceed = false;
                Handle_ShapeAnalysis_TransferParametersProj* refResultNative;
                try {
                    if ((u != null)) {
                        *u = *(((Handle_ShapeAnalysis_TransferParametersProj*)(handle)));
                        Module1.DownCastCopyHelper(((Handle_Standard_Transient*)(u)));
                        refResultNative = u;
                    }
                    else {
                        refResultNative = null;
                    }
                    Handle_ShapeAnalysis_TransferParametersProj* result = refResultNative;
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
        /// Empty Proj wrapper: the dummy passes through to the base, and NativeHandle stays null.
        /// </summary>
        public OCShapeAnalysis_TransferParametersProj(OCDummy dummy) : 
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
        /// Needs a non-null handle: both accessors dereference the handle block to reach the native
        /// object before reading or writing its flag.
        /// </summary>
        public bool ForceProjection
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool resultAsBool;
                // The handle block's first pointer-sized value is used below as the pointer to the
                // native Proj object.
                Handle_ShapeAnalysis_TransferParametersProj* thisHandle = this.GetHandle();
                // Module1.ForceProjection returns an address that is read as an int. That int is
                // widened to uint and converted by OCConverter.StandardBooleanToBoolean.
                resultAsBool = OCConverter.StandardBooleanToBoolean((uint)(*((int*)((void*)Module1.ForceProjection(*((global::ShapeAnalysis_TransferParametersProj**)thisHandle))))));
                return resultAsBool;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                // Writes through the same address as the getter: 1 for true and 0 for false, so
                // the next get reads back the value just stored.
                Handle_ShapeAnalysis_TransferParametersProj* thisHandle = this.GetHandle();
                *((int*)((void*)Module1.ForceProjection(*((global::ShapeAnalysis_TransferParametersProj**)thisHandle)))) = (value ? 1 : 0);
            }
        }
        
        /// <summary>
        /// retrieves the native (unmanaged) pointer to the native instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::Handle_ShapeAnalysis_TransferParametersProj* GetHandle()
        {   
            // Reads the same NativeHandle field as the base's GetHandle, but as the Proj handle
            // type, which ForceProjection relies on to reach the Proj object.
            return ((global::Handle_ShapeAnalysis_TransferParametersProj*)this.NativeHandle);
        }
    }
}
