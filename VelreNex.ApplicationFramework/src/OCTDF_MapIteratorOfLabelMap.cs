using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents an iterator on a map of labels.
    /// <br />See also (C++ type): TDF_MapIteratorOfLabelMap
    /// </summary>
    public unsafe class OCTDF_MapIteratorOfLabelMap : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_MapIteratorOfLabelMap(void* handle) : base((OCDummy) null)
        {
            // Set only at the end, so the finally disposes the object if construction fails.
            bool flag = false;
            try
            {
                // The pointer is stored directly and nothing is copied, so the native iterator
                // must outlive this wrapper.
                this.NativeHandle = handle;
                // This overload always claims ownership of the pointer.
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
        public unsafe OCTDF_MapIteratorOfLabelMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                // Ownership comes from the caller.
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
        public unsafe OCTDF_MapIteratorOfLabelMap(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // A zero handle marks an unbound iterator wrapper.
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
        /// Returns the stored pointer as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TDF_MapIteratorOfLabelMap* GetHandle()
        {
            TDF_MapIteratorOfLabelMap* result = (TDF_MapIteratorOfLabelMap*) this.NativeHandle;
            return result;
        }
    }
}
