using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents a Label sequence.
    /// <br />See also (C++ type): TDF_LabelSequence
    /// </summary>
    public unsafe partial class OCTDF_LabelSequence : OCTCollection_BaseSequence
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_LabelSequence(void* handle) : base((OCDummy) null)
        {
            // Set only at the end, so the finally disposes the object if the setup throws.
            bool flag = false;
            try
            {
                // The pointer is stored without copying; the native sequence must outlive the
                // wrapper when it is not the owner.
                this.NativeHandle = handle;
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
        public unsafe OCTDF_LabelSequence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                // With isOwner false, disposal must leave the native sequence to whoever created
                // it.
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
        public unsafe OCTDF_LabelSequence(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // A zero handle marks a wrapper that is not bound to any native sequence.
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
        public unsafe TDF_LabelSequence* GetHandle()
        {
            TDF_LabelSequence* result = (TDF_LabelSequence*) this.NativeHandle;
            return result;
        }
    }
}
