using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_SequenceOfReal managed class
    /// </summary>
    public class OCTColStd_SequenceOfReal : OCTCollection_BaseSequence
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_SequenceOfReal(void* handle)
            : base((OCDummy)null)
        {
            // The pointer is stored as given; the native sequence must outlive this wrapper.
            NativeHandle = (void*)handle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_SequenceOfReal(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            // No copy; isOwner decides whether this wrapper claims the native sequence.
            NativeHandle = (void*)handle;
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_SequenceOfReal(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // GetHandle returns null until a native sequence is assigned.
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_SequenceOfReal* GetHandle()
        {
            TColStd_SequenceOfReal* ret = (TColStd_SequenceOfReal*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
