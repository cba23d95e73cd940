using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapIteratorOfDataMapOfIntegerReal</tt>.
    /// </summary>
    public  class OCTColStd_DataMapIteratorOfDataMapOfIntegerReal : OCTCollection_BasicMapIterator 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerReal that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerReal(void* handle) 
			: base((OCDummy)null)
        {
            // Until the last step sets this, any exception leaves it false, and the finally block
            // disposes the wrapper so no half-made object escapes.
            bool success = false;
            try
            {
                // No null check here; a null handle is kept and GetHandle later returns null.
                this.NativeHandle = handle;
					// Ownership is always claimed by this overload; the two-argument overload with
					// false is the one for an iterator that another object releases.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerReal that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerReal(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Recorded as passed, so an iterator the wrapper must not release needs false.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerReal meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerReal(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Left null here; the deriving constructor is expected to assign the iterator it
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
        public unsafe TColStd_DataMapIteratorOfDataMapOfIntegerReal* GetHandle() {
            // Casts the stored pointer without a check, so it is null for a dummy-built wrapper
            // and only valid while the native iterator lives.
            TColStd_DataMapIteratorOfDataMapOfIntegerReal* __returnVal = (TColStd_DataMapIteratorOfDataMapOfIntegerReal*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapIteratorOfDataMapOfIntegerReal

} // namespace VelreNex
