using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapOfIntegerTransient</tt>.
    /// </summary>
    public  class OCTColStd_DataMapOfIntegerTransient : OCTCollection_BasicMap 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapOfIntegerTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapOfIntegerTransient(void* handle) 
			: base((OCDummy)null)
        {
            // Set true only as the last step; an exception earlier keeps it false and the finally
            // block disposes this wrapper rather than leaving a partial one.
            bool success = false;
            try
            {
                // The handle is kept as passed, even if null, and GetHandle will hand it back
                // unchanged.
                this.NativeHandle = handle;
					// This overload always claims ownership; wrap a map that belongs to another
					// object through the two-argument form with false.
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
        /// Constructor for OCTColStd_DataMapOfIntegerTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapOfIntegerTransient(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Stored exactly as passed; false keeps the wrapper from claiming a map it
					// only borrows.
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
        /// Constructor for OCTColStd_DataMapOfIntegerTransient meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapOfIntegerTransient(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Null until the deriving constructor stores its own native map here.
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
        public unsafe TColStd_DataMapOfIntegerTransient* GetHandle() {
            // No type or null check on the cast; valid only while this wrapper and the map behind
            // it exist.
            TColStd_DataMapOfIntegerTransient* __returnVal = (TColStd_DataMapOfIntegerTransient*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapOfIntegerTransient

} // namespace VelreNex
