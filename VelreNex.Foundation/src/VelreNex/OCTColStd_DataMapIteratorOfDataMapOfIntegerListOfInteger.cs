using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger</tt>.
    /// </summary>
    public  class OCTColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger : OCTCollection_BasicMapIterator 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger(void* handle) 
			: base((OCDummy)null)
        {
            // success stays false until every step below has run, so an exception part way through
            // leaves it false and the finally block disposes the wrapper rather than leaving it
            // half built.
            bool success = false;
            try
            {
                // The pointer is stored as given, with no null check; a null handle gives a
                // wrapper whose GetHandle returns null.
                this.NativeHandle = handle;
					// This overload always takes ownership; wrap a pointer that something else
					// will release through the two-argument overload with false.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Ownership is exactly what the caller passes, so a borrowed iterator pointer
					// must come with false.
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
        /// Constructor for OCTColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Starts as a null pointer; the deriving constructor is expected to store the real
                // native object after this one returns.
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
        public unsafe TColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger* GetHandle() {
            // A plain reinterpretation of the stored pointer with no type or null check; it stays
            // valid only while the wrapper and its native object do.
            TColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger* __returnVal = (TColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger

} // namespace VelreNex
