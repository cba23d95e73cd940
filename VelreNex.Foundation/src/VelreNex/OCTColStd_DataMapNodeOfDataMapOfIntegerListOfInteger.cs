using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger</tt>.
    /// </summary>
    public  class OCTColStd_DataMapNodeOfDataMapOfIntegerListOfInteger : OCTCollection_MapNode 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerListOfInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerListOfInteger(void* handle) 
			: base((OCDummy)null)
        {
            // Set true only once the handle block exists and is stored; an earlier exception
            // leaves it false and the finally block disposes the wrapper.
            bool success = false;
            try
            {
    						// Allocates a handle block owned by this wrapper; 8 bytes hold the one
    						// IntPtr written below in a 64-bit process.
    						Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger*) VelreNex.Module1.Cxx_new(8);
		        // Records whether the copy and the increment both finished, which the inner
		        // finally checks.
		        bool constructed = false;
		        try
		        {
		            // handle is treated as the address of an existing handle, and its first
		            // pointer-sized word is copied into the new block. If the allocation returned
		            // null, nothing is copied or counted and the wrapper ends up with a null
		            // handle.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Takes a reference for this wrapper, so the node is not released
		                    // while the wrapper still points at it.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // On an exception, such as a null handle making the read fail, the block
		                // returns through Cxx_delete and does not leak.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        // Assigned after the inner block succeeds, so a failure never leaves the outer
		        // dispose path with a block the inner finally already released.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerListOfInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerListOfInteger(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
    						// The same separate 8-byte handle block as in the overload above.
    						Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger*) VelreNex.Module1.Cxx_new(8);
		        bool constructed = false;
		        try
		        {
		            // Null allocation means no copy and no increment, and the handle stays null.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Adds this wrapper's reference to the node, independent of isOwner.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // Hands the block back through Cxx_delete when the copy or the increment
		                // threw.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        this.NativeHandle = (void*) ((IntPtr) __handle);
		        // The allocation and the count increment above do not depend on isOwner; only this
		        // flag differs.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerListOfInteger meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerListOfInteger(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Null until the deriving constructor assigns its own handle block.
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
        public unsafe Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger* GetHandle() {
            // The wrapper's own handle block, not the node; dereference once more for the node
            // pointer.
            Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger* __returnVal = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapNodeOfDataMapOfIntegerListOfInteger

} // namespace VelreNex
