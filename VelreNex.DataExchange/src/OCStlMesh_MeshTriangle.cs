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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlMesh_MeshTriangle">StlMesh_MeshTriangle</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public class OCStlMesh_MeshTriangle : global::VelreNex.OCMMgt_TShared
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshTriangle"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlMesh_MeshTriangle(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StlMesh_MeshTriangle* newHandle = null;
                try
                {
                    // The caller's pointer is not stored; 8 bytes are read through it into a new
                    // block from cwns. The handle argument must not be null.
                    newHandle = (global::Handle_StlMesh_MeshTriangle*)global::Module1.cwns(8UL);
                    // A null block means no copy is made and NativeHandle becomes null.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    // On failure the block, which may be null, is passed with avnj to the unwind
                    // helper, and the exception is rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                // Ownership is recorded only after NativeHandle holds the copied block.
                _isOwner = true;
            }
            catch
            {
                // Any exception disposes the half-built wrapper before it is rethrown unchanged.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshTriangle"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlMesh_MeshTriangle(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StlMesh_MeshTriangle* newHandle = null;
                try
                {
                    newHandle = (global::Handle_StlMesh_MeshTriangle*)global::Module1.cwns(8UL);
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                // The caller's flag replaces the default of true, and it is applied only after a
                // successful copy.
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshTriangle"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlMesh_MeshTriangle(OCDummy dummy) : base(dummy)
        {
            try
            {
                // NativeHandle stays zero, so GetHandle yields null until a derived class assigns
                // it.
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
        public unsafe global::Handle_StlMesh_MeshTriangle* GetHandle()
        {
            // This returns the wrapper's copied block, not the original pointer.
            var result = (global::Handle_StlMesh_MeshTriangle*)NativeHandle;
            return result;
        }
    }
}
