using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapNodeOfDataMapOfAsciiStringInteger</tt>.
    /// </summary>
    public  class OCTColStd_DataMapNodeOfDataMapOfAsciiStringInteger : OCTCollection_MapNode 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfAsciiStringInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfAsciiStringInteger(void* handle) 
			: base((OCDummy)null)
        {
            // Set true only after the handle block is built and stored; any exception before that
            // makes the finally block dispose the wrapper.
            bool success = false;
            try
            {
    						// Allocates this wrapper's own handle block; 8 bytes hold the one
    						// IntPtr written below in a 64-bit process, so the wrapper keeps its
    						// own handle rather than the caller's.
    						Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger*) VelreNex.Module1.Cxx_new(8);
		        // Tracks whether the copy and the count increment finished, so the inner finally
		        // can tell normal exit from an exception.
		        bool constructed = false;
		        try
		        {
		            // handle is read as the address of an existing handle: its first pointer-sized
		            // word is copied into the new block. If the allocation returned null, both the
		            // copy and the increment are skipped and the wrapper holds a null handle.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Adds the reference this wrapper holds, so the node stays alive after
		                    // the handle it was copied from goes away.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // On failure, for example when a null handle makes the read above throw,
		                // the new block goes back through Cxx_delete so it does not leak.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        // Assigned only after the inner block succeeds, so the outer failure path never
		        // sees a pointer to a block already handed back.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfAsciiStringInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfAsciiStringInteger(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
    						// Same as the overload above: a separate 8-byte handle block owned by
    						// this wrapper.
    						Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger*) VelreNex.Module1.Cxx_new(8);
		        bool constructed = false;
		        try
		        {
		            // A null allocation skips the copy and the increment, which leaves a null
		            // handle.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Raises the node's count for this wrapper's reference, whatever
		                    // isOwner is.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger_IncrementRefCounter((Handle_Standard_Transient*) __handle);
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
		        // The allocation and the increment above happen whatever isOwner is; only this
		        // flag differs from the one-argument overload.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfAsciiStringInteger meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfAsciiStringInteger(OCDummy dummy) 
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
        public unsafe Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger* GetHandle() {
            // Returns this wrapper's handle block, not the node; dereferencing it once more gives
            // the node pointer.
            Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger* __returnVal = (Handle_TColStd_DataMapNodeOfDataMapOfAsciiStringInteger*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapNodeOfDataMapOfAsciiStringInteger

} // namespace VelreNex
