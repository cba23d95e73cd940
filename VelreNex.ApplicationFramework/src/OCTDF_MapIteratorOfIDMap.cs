using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents an iterator on a map of IDs.
    /// <br />See also (C++ type): TDF_MapIteratorOfIDMap
    /// </summary>
    public unsafe class OCTDF_MapIteratorOfIDMap : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_MapIteratorOfIDMap(void* handle) : base((OCDummy) null)
        {
            // Set only at the end, so a failed setup disposes the object.
            bool flag = false;
            try
            {
                // Stored without copying, so the caller's native iterator must outlive this
                // wrapper.
                this.NativeHandle = handle;
                // This overload always takes ownership.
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
        public unsafe OCTDF_MapIteratorOfIDMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                // isOwner decides whether disposal releases the native iterator.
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
        public unsafe OCTDF_MapIteratorOfIDMap(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // A zero handle marks a wrapper that is not bound to a native iterator.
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
        /// Returns the raw pointer, which is null for dummy-built wrappers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TDF_MapIteratorOfIDMap* GetHandle()
        {
            TDF_MapIteratorOfIDMap* result = (TDF_MapIteratorOfIDMap*) this.NativeHandle;
            return result;
        }
    }
}
