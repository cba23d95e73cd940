using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlMesh_SequenceOfMeshTriangle">StlMesh_SequenceOfMeshTriangle</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public class OCStlMesh_SequenceOfMeshTriangle : OCTCollection_BaseSequence
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_SequenceOfMeshTriangle"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlMesh_SequenceOfMeshTriangle(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Kept as given, not copied into a new block as the handle-based wrappers do.
                NativeHandle = handle;
                // Ownership is recorded only after the pointer is stored.
                _isOwner = true;
            }
            catch
            {
                // A failure disposes the partial wrapper, then rethrows the original exception.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_SequenceOfMeshTriangle"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlMesh_SequenceOfMeshTriangle(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                // Same uncopied pointer, with ownership taken from the caller's flag.
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_SequenceOfMeshTriangle"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlMesh_SequenceOfMeshTriangle(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Sub-constructor path: GetHandle returns null until NativeHandle is assigned.
                NativeHandle = (void*)0;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        // Methods
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::StlMesh_SequenceOfMeshTriangle* GetHandle()
        {
            // Returns the pointer passed in, not a copy of it.
            var result = (global::StlMesh_SequenceOfMeshTriangle*)NativeHandle;
            return result;
        }
    }
}
