using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents an iterator on a map of attributes.
    /// <br />See also (C++ type): TDF_MapIteratorOfAttributeMap
    /// </summary>
    public unsafe class OCTDF_MapIteratorOfAttributeMap : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_MapIteratorOfAttributeMap(void* handle) : base((OCDummy) null)
        {
            // Set only at the end, so the finally disposes the object if the setup throws.
            bool flag = false;
            try
            {
                // The pointer is stored directly, so the native iterator must stay valid for as
                // long as this wrapper is used.
                this.NativeHandle = handle;
                // This overload always claims ownership of the given pointer.
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Internal constructor wrapping the given native handle and specifying the owner flag.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        /// <param name="isOwner">Indicates whether the instance is the owner of the native handle.</param>
        public unsafe OCTDF_MapIteratorOfAttributeMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                // With isOwner false, disposal leaves the native iterator alone.
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Constructor that initializes the native handle to zero.
        /// </summary>
        /// <param name="dummy">The dummy argument.</param>
        public unsafe OCTDF_MapIteratorOfAttributeMap(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // A zero handle marks an iterator wrapper with no native object.
                this.NativeHandle = (void*) 0;
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the pointer unchanged; it is null after the dummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TDF_MapIteratorOfAttributeMap* GetHandle()
        {
            TDF_MapIteratorOfAttributeMap* result = (TDF_MapIteratorOfAttributeMap*) this.NativeHandle;
            return result;
        }
    }
}
