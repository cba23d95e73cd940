using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wrapper for <tt>TColStd_DataMapOfTransientTransient</tt>.
    /// </summary>
    public  class OCTColStd_DataMapOfTransientTransient : OCTCollection_BasicMap 
    {
        /// <summary>
        /// Constructor for OCTColStd_DataMapOfTransientTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapOfTransientTransient(void* handle) 
			: base((OCDummy)null)
        {
            // Set true only once every step has finished; any exception leaves it false and the
            // finally block disposes the wrapper so no partial object escapes.
            bool success = false;
            try
            {
                // No null check; a null handle is kept and returned from GetHandle as null.
                this.NativeHandle = handle;
					// The single-argument overload always claims ownership; wrap a map that
					// another object releases with the two-argument overload and false.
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
        /// Constructor for OCTColStd_DataMapOfTransientTransient that wraps a native object pointer.
        /// </summary>
        /// <param name="handle">The native pointer to wrap.</param>
        /// <param name="isOwner">A boolean indicating whether this object owns the native object pointer.</param>
        /// <remarks><para>Warning: This function is intended for internal use only. Use with caution.</para></remarks>
        public unsafe OCTColStd_DataMapOfTransientTransient(void* handle, bool isOwner) 
			: base((OCDummy)null)
        {
            bool success = false;
            try
            {
                this.NativeHandle = handle;
					// Recorded as passed; a map this wrapper must not release needs false.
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
        /// Constructor for OCTColStd_DataMapOfTransientTransient meant to be called by subclass constructors to avoid creating and immediately discarding a native object.
        /// </summary>
        /// <remarks><para>Note: The OCDummy parameter is ignored. Its only purpose is to differentiate this constructor from the wrapping constructor.</para></remarks>
        public unsafe OCTColStd_DataMapOfTransientTransient(OCDummy dummy) 
			: base(dummy)
        {
            bool success = false;
            try
            {
                // Starts null so the deriving constructor can assign the map it builds itself.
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
        public unsafe TColStd_DataMapOfTransientTransient* GetHandle() {
            // A plain cast with no check; null for a dummy-built wrapper, and valid only while the
            // native map lives.
            TColStd_DataMapOfTransientTransient* __returnVal = (TColStd_DataMapOfTransientTransient*)NativeHandle;
            return __returnVal;
        }

    } // OCTColStd_DataMapOfTransientTransient

} // namespace VelreNex
