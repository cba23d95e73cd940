using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapIteratorOfDataMapOfStringInteger</tt>.
    /// </summary>
    public  class OCTColStd_DataMapIteratorOfDataMapOfStringInteger : OCTCollection_BasicMapIterator 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfStringInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfStringInteger(void* handle) 
			: base((OCDummy)null)
        {
            // The flag is set last, so an exception at any earlier step leaves it false and the
            // finally block disposes the wrapper instead of leaving it half made.
            bool success = false;
            try
            {
                // Stored as given, without a null check; a null handle comes back from GetHandle
                // as null.
                this.NativeHandle = handle;
					// Ownership is always claimed here; the two-argument constructor with false is
					// the one for an iterator that another object releases.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfStringInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfStringInteger(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Taken verbatim from the caller, so a borrowed iterator must be wrapped with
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfStringInteger meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfStringInteger(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Left null; the deriving constructor is expected to assign the native iterator it
                // creates.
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
        public unsafe TColStd_DataMapIteratorOfDataMapOfStringInteger* GetHandle() {
            // Reinterprets the stored pointer without a type or null check, so it is valid only
            // while the native iterator exists.
            TColStd_DataMapIteratorOfDataMapOfStringInteger* __returnVal = (TColStd_DataMapIteratorOfDataMapOfStringInteger*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapIteratorOfDataMapOfStringInteger

} // namespace VelreNex
