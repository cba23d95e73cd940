using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents an indexed map of labels.
    /// <br />See also (C++ type): TDF_LabelIndexedMap
    /// </summary>
    public unsafe class OCTDF_LabelIndexedMap : OCTCollection_BasicMap
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_LabelIndexedMap(void* handle) : base((OCDummy) null)
        {
            // Set only at the end, so the finally disposes the object if an assignment throws.
            bool flag = false;
            try
            {
                // The pointer is stored directly and nothing is copied, so the caller must keep
                // the native map alive while the wrapper uses it.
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
        public unsafe OCTDF_LabelIndexedMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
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
        public unsafe OCTDF_LabelIndexedMap(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // A zero handle marks a wrapper with no native object attached.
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
        /// Returns the stored pointer unchanged; it is null after the dummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TDF_LabelIndexedMap* GetHandle()
        {
            TDF_LabelIndexedMap* result = (TDF_LabelIndexedMap*) this.NativeHandle;
            return result;
        }
    }
}
