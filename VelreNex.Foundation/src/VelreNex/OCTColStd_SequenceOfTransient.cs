using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_SequenceOfTransient managed class
    /// </summary>
    public class OCTColStd_SequenceOfTransient : OCTCollection_BaseSequence
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_SequenceOfTransient(void* handle)
            : base((OCDummy)null)
        {
            // The raw pointer is kept without copying, so the native sequence must stay valid for
            // this wrapper's lifetime.
            NativeHandle = (void*)handle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_SequenceOfTransient(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            // The pointer is stored directly; the flag says whether this wrapper claims it.
            NativeHandle = (void*)handle;
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_SequenceOfTransient(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // No native sequence is attached; GetHandle returns null.
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_SequenceOfTransient* GetHandle()
        {
            TColStd_SequenceOfTransient* ret = (TColStd_SequenceOfTransient*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
