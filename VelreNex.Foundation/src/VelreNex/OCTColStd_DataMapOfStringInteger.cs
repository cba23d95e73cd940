using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapOfStringInteger</tt>.
    /// </summary>
    public  class OCTColStd_DataMapOfStringInteger : OCTCollection_BasicMap 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapOfStringInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapOfStringInteger(void* handle) 
			: base((OCDummy)null)
        {
            // Becomes true only after the last assignment; an exception before that leaves it
            // false and the finally block disposes the wrapper.
            bool success = false;
            try
            {
                // The pointer is taken without a null check; a null handle comes back as null from
                // GetHandle.
                this.NativeHandle = handle;
					// This overload always records ownership; a map that something else releases
					// belongs in the two-argument overload with false.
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
        /// Constructor for OCTColStd_DataMapOfStringInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapOfStringInteger(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Exactly what the caller passes; false is required for a map borrowed from
					// elsewhere.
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
        /// Constructor for OCTColStd_DataMapOfStringInteger meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapOfStringInteger(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Null until a deriving constructor stores the map it creates.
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
        public unsafe TColStd_DataMapOfStringInteger* GetHandle() {
            // Casts without a check; the result is null for a wrapper built through the OCDummy
            // constructor until a subclass assigns one.
            TColStd_DataMapOfStringInteger* __returnVal = (TColStd_DataMapOfStringInteger*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapOfStringInteger

} // namespace VelreNex
