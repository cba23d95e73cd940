using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_SequenceOfInteger managed class
    /// </summary>
    public class OCTColStd_SequenceOfInteger : OCTCollection_BaseSequence
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_SequenceOfInteger(void* handle)
            : base((OCDummy)null)
        {
            // The raw pointer is stored directly; the native sequence must stay valid as long as
            // this wrapper.
            NativeHandle = (void*)handle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_SequenceOfInteger(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            // No copy is made; the flag states whether this wrapper claims the native sequence.
            NativeHandle = (void*)handle;
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_SequenceOfInteger(VelreNex.OCDummy dummy)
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
        public unsafe TColStd_SequenceOfInteger* GetHandle()
        {
            TColStd_SequenceOfInteger* ret = (TColStd_SequenceOfInteger*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
