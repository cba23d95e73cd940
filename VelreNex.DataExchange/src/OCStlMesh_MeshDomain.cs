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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlMesh_MeshDomain">StlMesh_MeshDomain</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public class OCStlMesh_MeshDomain : global::VelreNex.OCMMgt_TShared
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshDomain"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlMesh_MeshDomain(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StlMesh_MeshDomain* newHandle = null;
                try
                {
                    // The wrapper keeps a fresh block from cwns and copies 8 bytes from the
                    // caller's handle into it. The handle must therefore be non-null and readable.
                    newHandle = (global::Handle_StlMesh_MeshDomain*)global::Module1.cwns(8UL);
                    // If cwns returns null, the copy is skipped and NativeHandle is set to null.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    // The block, possibly still null, goes to the unwind helper along with avnj
                    // before rethrowing.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                // This is reached only after a successful handle copy, so a failed construction
                // records no ownership.
                _isOwner = true;
            }
            catch
            {
                // Disposes the partly built wrapper, then lets the original exception propagate.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshDomain"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlMesh_MeshDomain(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StlMesh_MeshDomain* newHandle = null;
                try
                {
                    newHandle = (global::Handle_StlMesh_MeshDomain*)global::Module1.cwns(8UL);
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
                // Ownership comes from the caller here, and it is set only once NativeHandle holds
                // the copied block.
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshDomain"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlMesh_MeshDomain(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No native object is attached; GetHandle returns null until a derived constructor
                // sets NativeHandle.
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
        public unsafe global::Handle_StlMesh_MeshDomain* GetHandle()
        {
            // The result is this wrapper's own block, not the caller's original pointer.
            var result = (global::Handle_StlMesh_MeshDomain*)NativeHandle;
            return result;
        }
    }
}
