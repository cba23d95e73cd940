using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapNodeOfDataMapOfStringInteger</tt>.
    /// </summary>
    public  class OCTColStd_DataMapNodeOfDataMapOfStringInteger : OCTCollection_MapNode 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfStringInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfStringInteger(void* handle) 
			: base((OCDummy)null)
        {
            // Set true only after the handle block exists and is stored; any earlier exception
            // makes the finally block dispose the wrapper.
            bool success = false;
            try
            {
    						// Allocates this wrapper's own handle block; 8 bytes hold the IntPtr
    						// copied below in a 64-bit process.
    						Handle_TColStd_DataMapNodeOfDataMapOfStringInteger *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfStringInteger*) VelreNex.Module1.Cxx_new(8);
		        // Lets the inner finally distinguish an exception from a normal exit.
		        bool constructed = false;
		        try
		        {
		            // handle must point at an existing handle whose first pointer-sized word is
		            // copied in; if the allocation returned null, nothing is copied or counted and
		            // the handle stays null.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Counts this wrapper's reference, so the node outlives the handle it
		                    // was copied from.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfStringInteger_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // If the copy or the increment threw, for example on a null handle, the
		                // block returns through Cxx_delete.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        // Assigned only after success, so a failure never leaves the outer dispose path
		        // with a block already released.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfStringInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfStringInteger(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
    						// As above, a fresh 8-byte handle block owned by this wrapper.
    						Handle_TColStd_DataMapNodeOfDataMapOfStringInteger *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfStringInteger*) VelreNex.Module1.Cxx_new(8);
		        bool constructed = false;
		        try
		        {
		            // A null allocation skips the copy and the increment, leaving a null handle.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Raises the count for this wrapper, independent of isOwner.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfStringInteger_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // Returns the block through Cxx_delete if the copy or the increment threw.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        this.NativeHandle = (void*) ((IntPtr) __handle);
		        // Only this flag differs from the one-argument overload; the allocation and the
		        // increment happen either way.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfStringInteger meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfStringInteger(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Null so a deriving constructor can store its own handle block.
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
        public unsafe Handle_TColStd_DataMapNodeOfDataMapOfStringInteger* GetHandle() {
            // Returns the handle block, not the node; one more dereference yields the node
            // pointer.
            Handle_TColStd_DataMapNodeOfDataMapOfStringInteger* __returnVal = (Handle_TColStd_DataMapNodeOfDataMapOfStringInteger*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapNodeOfDataMapOfStringInteger

} // namespace VelreNex
