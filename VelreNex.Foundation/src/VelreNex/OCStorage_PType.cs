/*
 * Wraps a native pointer in a class derived from OCTCollection_BasicMap. Unlike the handle-copying
 * wrappers, it stores the given handle directly as NativeHandle with an ownership flag. The
 * OCDummy constructor stores zero, and GetHandle reads the pointer back as Storage_PType*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Describes a type (PType) used for the file format.
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											BasicMap.
    /// </remarks>
    public class OCStorage_PType : OCTCollection_BasicMap {
        
        /// <summary>
        /// Stores handle unchanged with _isOwner set to true. A null handle is accepted because
        /// nothing dereferences it here.
        /// </summary>
        public unsafe OCStorage_PType(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                base.NativeHandle = ((void*)(handle));
                base._isOwner = true;
            }
            catch {
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Same as above, with the ownership flag taken from the caller.
        /// </summary>
        public unsafe OCStorage_PType(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                base.NativeHandle = ((void*)(handle));
                base._isOwner = isOwner;
            }
            catch {
                base.Dispose(disposing: true);
                throw;
            }
        }
        
        /// <summary>
        /// Empty wrapper: NativeHandle is zero and _isOwner is not set here.
        /// </summary>
        public unsafe OCStorage_PType(OCDummy dummy) : 
                base(dummy) {
            try {
                base.NativeHandle = ((void*)(0));
            }
            catch {
                base.Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Returns the raw pointer cast to Storage_PType* with no check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Storage_PType* GetHandle() {
            Storage_PType* __retVal = ((Storage_PType*)(base.NativeHandle));
            return __retVal;
        }
    }
}
