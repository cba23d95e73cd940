/*
 * Wraps a native pointer in a class derived from OCTCollection_BaseSequence. The pointer
 * constructors store the given handle directly as NativeHandle with an ownership flag, and the
 * OCDummy constructor stores zero. Construction failures dispose the partial object and rethrow.
 * GetHandle returns the pointer as Storage_SeqOfRoot*.
 */
namespace VelreNex {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Description: <br></br>
    ///					A  TSequence to store a sequence of Root instance.
    /// </summary>
    /// <remarks>
    /// Defined methods are those from<br></br>
    ///											Sequence.
    /// </remarks>
    public class OCStorage_SeqOfRoot : OCTCollection_BaseSequence {
        
        /// <summary>
        /// Keeps handle as given, with no copy and no dereference, and marks the wrapper as owning
        /// it.
        /// </summary>
        public unsafe OCStorage_SeqOfRoot(void* handle) : 
                base(((OCDummy)(null))) {
            try {
                base.NativeHandle = ((void*)(handle));
                base._isOwner = true;
            }
            catch {
                // Disposes the partly built object through the base class, then lets the exception
                // continue.
                base.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Same as the owning constructor, but _isOwner comes from the argument.
        /// </summary>
        public unsafe OCStorage_SeqOfRoot(void* handle, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            try {
                base.NativeHandle = ((void*)(handle));
                base._isOwner = isOwner;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Empty wrapper: NativeHandle is zero and the ownership flag is not set here.
        /// </summary>
        public unsafe OCStorage_SeqOfRoot(OCDummy dummy) : 
                base(dummy) {
            try {
                base.NativeHandle = ((void*)(0));
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns NativeHandle as Storage_SeqOfRoot* without checking for null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Storage_SeqOfRoot* GetHandle() {
            Storage_SeqOfRoot* __retVal = ((Storage_SeqOfRoot*)(base.NativeHandle));
            return __retVal;
        }
    }
}
