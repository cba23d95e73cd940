using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_SequenceOfHAsciiString managed class
    /// </summary>
    public class OCTColStd_SequenceOfHAsciiString : OCTCollection_BaseSequence
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_SequenceOfHAsciiString(void* handle)
            : base((OCDummy)null)
        {
            // The pointer is stored as given, with no copy, so the native sequence must outlive
            // this wrapper.
            NativeHandle = (void*)handle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_SequenceOfHAsciiString(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            // The pointer is kept as is; isOwner alone decides whether this wrapper claims the
            // native sequence.
            NativeHandle = (void*)handle;
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_SequenceOfHAsciiString(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // No native sequence is attached, so GetHandle returns null until one is assigned.
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_SequenceOfHAsciiString* GetHandle()
        {
            TColStd_SequenceOfHAsciiString* ret = (TColStd_SequenceOfHAsciiString*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
