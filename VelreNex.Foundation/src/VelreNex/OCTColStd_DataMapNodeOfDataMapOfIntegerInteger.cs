using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapNodeOfDataMapOfIntegerInteger</tt>.
    /// </summary>
    public  class OCTColStd_DataMapNodeOfDataMapOfIntegerInteger : OCTCollection_MapNode 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerInteger(void* handle) 
			: base((OCDummy)null)
        {
            // Becomes true only after the handle block is built and stored; any exception before
            // that leaves it false and the finally block disposes the wrapper.
            bool success = false;
            try
            {
    						// Allocates the wrapper's own handle block; 8 bytes hold the single
    						// IntPtr copied below in a 64-bit process.
    						Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger*) VelreNex.Module1.Cxx_new(8);
		        // Marks whether the copy and the increment completed, so the inner finally can
		        // tell an exception from a normal exit.
		        bool constructed = false;
		        try
		        {
		            // handle must point at an existing handle, whose first pointer-sized word is
		            // copied into the new block; a null allocation skips the copy and the
		            // increment and leaves a null handle.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Counts this wrapper's reference, so the node outlives the handle it
		                    // was copied from.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // If the read or the increment threw, for instance on a null handle, the
		                // block goes back through Cxx_delete instead of leaking.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        // Stored only once the inner block has succeeded, so the outer failure path never
		        // holds a pointer to a block already given back.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerInteger(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
    						// As in the overload above, a fresh 8-byte handle block belongs to
    						// this wrapper.
    						Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger*) VelreNex.Module1.Cxx_new(8);
		        bool constructed = false;
		        try
		        {
		            // A null allocation skips the copy and the increment, which leaves the wrapper
		            // with a null handle.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // The count rises for this wrapper regardless of isOwner.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // Gives the block back through Cxx_delete if the copy or the increment
		                // threw.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        this.NativeHandle = (void*) ((IntPtr) __handle);
		        // Only this flag differs from the one-argument overload; the allocation and the
		        // increment above happen either way.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerInteger meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerInteger(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Left null so a deriving constructor can store its own handle block.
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
        public unsafe Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger* GetHandle() {
            // Returns this wrapper's handle block rather than the node; one more dereference
            // reaches the node pointer.
            Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger* __returnVal = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapNodeOfDataMapOfIntegerInteger

} // namespace VelreNex
