using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapNodeOfDataMapOfIntegerReal</tt>.
    /// </summary>
    public  class OCTColStd_DataMapNodeOfDataMapOfIntegerReal : OCTCollection_MapNode 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerReal that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerReal(void* handle) 
			: base((OCDummy)null)
        {
            // Set true only after the handle block is built and stored; any earlier exception
            // sends the finally block down the dispose path.
            bool success = false;
            try
            {
    						// Allocates this wrapper's own handle block; 8 bytes hold the single
    						// IntPtr copied below in a 64-bit process.
    						Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal*) VelreNex.Module1.Cxx_new(8);
		        // Lets the inner finally tell whether the copy and the increment completed.
		        bool constructed = false;
		        try
		        {
		            // handle must address an existing handle, and its first pointer-sized word is
		            // copied in; a null allocation skips the copy and the increment and leaves a
		            // null handle.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // Counts the reference this wrapper holds, so the node survives the
		                    // handle it came from.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal_IncrementRefCounter((Handle_Standard_Transient*) __handle);
		                }
		            constructed = true;
		        }
		        finally
		        {
		            if (!constructed)
		            {
		                // If the copy or the increment threw, for example on a null handle, the
		                // block goes back through Cxx_delete.
		                VelreNex.Module1.___CxxCallUnwindDelDtor(&VelreNex.Module1.Cxx_delete, __handle);
		            }
		        }
		        // Assigned only after success, so the outer failure path never sees a block that
		        // was already handed back.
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerReal that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerReal(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
    						// As above, a new 8-byte handle block belongs to this wrapper.
    						Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal *__handle = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal*) VelreNex.Module1.Cxx_new(8);
		        bool constructed = false;
		        try
		        {
		            // A null allocation leaves the handle null, with no copy and no increment.
		            if (__handle != null) {
		                    *(IntPtr *)(__handle) = *(IntPtr *)(handle);
		                    // The count rises for this wrapper whatever isOwner is.
		                    VelreNex.Module1.Cxx_Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal_IncrementRefCounter((Handle_Standard_Transient*) __handle);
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
        /// Constructor for OCTColStd_DataMapNodeOfDataMapOfIntegerReal meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapNodeOfDataMapOfIntegerReal(OCDummy dummy) 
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
        public unsafe Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal* GetHandle() {
            // Returns the handle block, not the node itself; the node pointer is one dereference
            // further.
            Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal* __returnVal = (Handle_TColStd_DataMapNodeOfDataMapOfIntegerReal*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapNodeOfDataMapOfIntegerReal

} // namespace VelreNex
