using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapIteratorOfDataMapOfTransientTransient</tt>.
    /// </summary>
    public  class OCTColStd_DataMapIteratorOfDataMapOfTransientTransient : OCTCollection_BasicMapIterator 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfTransientTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfTransientTransient(void* handle) 
			: base((OCDummy)null)
        {
            // Stays false until every assignment below has run, so an exception part way through
            // makes the finally block dispose the wrapper rather than leave it half built.
            bool success = false;
            try
            {
                // Kept without a null check; GetHandle later returns whatever was passed here,
                // null included.
                this.NativeHandle = handle;
					// This overload always takes ownership; for an iterator that something else
					// releases, use the two-argument overload with false.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfTransientTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfTransientTransient(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Ownership follows the argument exactly, so a borrowed iterator must come
					// with false.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfTransientTransient meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfTransientTransient(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Null until a deriving constructor stores the iterator it creates.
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
        public unsafe TColStd_DataMapIteratorOfDataMapOfTransientTransient* GetHandle() {
            // Reinterprets the stored pointer without a check; null for a wrapper built through
            // the OCDummy constructor until a subclass assigns one.
            TColStd_DataMapIteratorOfDataMapOfTransientTransient* __returnVal = (TColStd_DataMapIteratorOfDataMapOfTransientTransient*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapIteratorOfDataMapOfTransientTransient

} // namespace VelreNex
