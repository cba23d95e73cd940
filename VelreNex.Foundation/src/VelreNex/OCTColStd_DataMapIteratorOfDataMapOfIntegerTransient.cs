using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapIteratorOfDataMapOfIntegerTransient</tt>.
    /// </summary>
    public  class OCTColStd_DataMapIteratorOfDataMapOfIntegerTransient : OCTCollection_BasicMapIterator 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerTransient(void* handle) 
			: base((OCDummy)null)
        {
            // Stays false until every step below has run, so any exception sends the finally block
            // down the dispose path instead of leaving a partial wrapper.
            bool success = false;
            try
            {
                // Kept as given with no null check; a null handle means GetHandle returns null.
                this.NativeHandle = handle;
					// Ownership is always claimed by this overload; for an iterator released
					// elsewhere, use the two-argument form with false.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerTransient(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Ownership follows the argument exactly, so a borrowed iterator must be
					// wrapped with false.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerTransient meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerTransient(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Null here on purpose; the deriving constructor assigns the real iterator after
                // this returns.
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
        public unsafe TColStd_DataMapIteratorOfDataMapOfIntegerTransient* GetHandle() {
            // Reinterprets the stored pointer without checking it, so it is null for a dummy-built
            // wrapper and valid only while the native iterator lives.
            TColStd_DataMapIteratorOfDataMapOfIntegerTransient* __returnVal = (TColStd_DataMapIteratorOfDataMapOfIntegerTransient*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapIteratorOfDataMapOfIntegerTransient

} // namespace VelreNex
