using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapOfIntegerReal</tt>.
    /// </summary>
    public  class OCTColStd_DataMapOfIntegerReal : OCTCollection_BasicMap 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapOfIntegerReal that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapOfIntegerReal(void* handle) 
			: base((OCDummy)null)
        {
            // The flag is set last, so any exception before it reaches the finally block with
            // false and the wrapper is disposed instead of escaping half built.
            bool success = false;
            try
            {
                // Stored unchecked; a null handle is kept as null and comes back from GetHandle.
                this.NativeHandle = handle;
					// The single-argument form always claims ownership; use the two-argument form
					// with false for a map owned elsewhere.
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
        /// Constructor for OCTColStd_DataMapOfIntegerReal that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapOfIntegerReal(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Taken as given, so a map borrowed from another object must be wrapped with
					// false.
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
        /// Constructor for OCTColStd_DataMapOfIntegerReal meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapOfIntegerReal(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Null until a deriving constructor assigns the map it builds itself.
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
        public unsafe TColStd_DataMapOfIntegerReal* GetHandle() {
            // Reinterprets the stored pointer without checking it; null for a wrapper built
            // through the OCDummy constructor until a subclass assigns one.
            TColStd_DataMapOfIntegerReal* __returnVal = (TColStd_DataMapOfIntegerReal*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapOfIntegerReal

} // namespace VelreNex
