using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapNodeOfDataMapOfIntegerTransient</tt>.
    /// </summary>
    public  class OCTColStd_DataMapNodeOfDataMapOfIntegerTransient : OCTCollection_MapNode 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerTransient(void* handle) 
			: base((OCDummy)null)
        {
            // Stays false until the handle block is built and stored; an exception before that
            // makes the finally block dispose the wrapper.
            bool success = false;
            try
            {
    						// Allocates a handle block owned by this wrapper; 8 bytes hold the one
    						// IntPtr written below in a 64-bit process.
    						Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient*) VelreNex.Module1.Cxx_new(8);
		        // Tells the inner finally whether the copy and the increment finished.
		        bool constructed = false;
		        try
		        {
		            // handle is read as the address of an existing handle, and its first
		            // pointer-sized word is copied into the new block. A null allocation skips
		            // both steps, so the wrapper ends up with a null handle.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Takes a reference for this wrapper, so the node is not released
		                    // while this wrapper still refers to it.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // On an exception, for example a null handle failing the read, the block
		                // goes back through Cxx_delete and does not leak.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        // Stored only after the inner block succeeds, so the outer failure path never sees
		        // a block already given back.
		        this.NativeHandle = (void*) ((IntPtr) __handle);
		        this._isOwner = true;
		        
            success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
          }

        /// <summary>
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerTransient(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
    						// The same separate 8-byte handle block as in the overload above.
    						Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient*) VelreNex.Module1.Cxx_new(8);
		        bool constructed = false;
		        try
		        {
		            // With a null allocation nothing is copied or counted, and the handle stays
		            // null.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Adds this wrapper's reference to the node regardless of isOwner.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // Gives the block back through Cxx_delete when the copy or the increment
		                // threw.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        this.NativeHandle = (void*) ((IntPtr) __handle);
		        // The allocation and the increment above do not depend on isOwner; only this flag
		        // differs from the one-argument overload.
		        this._isOwner = isOwner;
		        
            success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
          }

        /// <summary>
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerTransient meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerTransient(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Null until a deriving constructor assigns its own handle block.
                this.NativeHandle = IntPtr.Zero.ToPointer();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
          }


        /// <summary>
        /// Gets the native pointer wrapped by this object.
        /// </summary>
        /// <returns>The wrapped native pointer.</returns>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient* GetHandle() {
            // This is the wrapper's handle block, not the node; dereference it once more for the
            // node pointer.
            Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient* __returnVal = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapNodeOfDataMapOfIntegerTransient

} // namespace VelreNex
