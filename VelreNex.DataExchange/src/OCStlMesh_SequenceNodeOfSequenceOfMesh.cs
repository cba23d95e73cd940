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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlMesh_SequenceNodeOfSequenceOfMesh">StlMesh_SequenceNodeOfSequenceOfMesh</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public class OCStlMesh_SequenceNodeOfSequenceOfMesh : global::VelreNex.OCTCollection_SeqNode
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_SequenceNodeOfSequenceOfMesh"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlMesh_SequenceNodeOfSequenceOfMesh(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StlMesh_SequenceNodeOfSequenceOfMesh* newHandle = null;
                try
                {
                    // A new block from cwns receives 8 bytes read through the caller's handle, and
                    // the wrapper keeps only that block. A null handle therefore faults here.
                    newHandle = (global::Handle_StlMesh_SequenceNodeOfSequenceOfMesh*)global::Module1.cwns(8UL);
                    // When cwns returns null, the copy is skipped and NativeHandle is null
                    // afterwards.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    // The unwind helper gets the block, possibly null, together with avnj, and
                    // then the exception is rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                // This line runs only if the copy and assignment above succeeded, so failed
                // construction records no ownership.
                _isOwner = true;
            }
            catch
            {
                // The outer catch disposes whatever was set up and rethrows the original
                // exception.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_SequenceNodeOfSequenceOfMesh"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlMesh_SequenceNodeOfSequenceOfMesh(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StlMesh_SequenceNodeOfSequenceOfMesh* newHandle = null;
                try
                {
                    newHandle = (global::Handle_StlMesh_SequenceNodeOfSequenceOfMesh*)global::Module1.cwns(8UL);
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
                // Ownership is taken from the caller instead of defaulting to true, and is set
                // last.
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_SequenceNodeOfSequenceOfMesh"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlMesh_SequenceNodeOfSequenceOfMesh(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No native object is attached, and GetHandle yields null until a derived
                // constructor sets NativeHandle.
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
        public unsafe global::Handle_StlMesh_SequenceNodeOfSequenceOfMesh* GetHandle()
        {
            // Returns this wrapper's own block rather than the pointer handed to the constructor.
            var result = (global::Handle_StlMesh_SequenceNodeOfSequenceOfMesh*)NativeHandle;
            return result;
        }
    }
}
