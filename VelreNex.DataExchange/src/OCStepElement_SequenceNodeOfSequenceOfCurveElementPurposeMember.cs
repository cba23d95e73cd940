using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native Handle_StepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember. Unlike
    /// the sequence wrappers, it stores a newly constructed handle rather than the caller's
    /// pointer.
    /// </summary>
    public partial class OCStepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember: OCTCollection_SeqNode
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // The pointer is dereferenced, so it must be non-null and point to a live handle
                // of this type. The wrapper keeps its own handle built from it.
                NativeHandle = __CreateObject__((void*)handle);
                // The one-argument overload always claims ownership. Pass isOwner false to the
                // other overload to share the handle.
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                // initSucceeded is set after both assignments, so any throw above reaches the base
                // Dispose(true) before leaving the constructor.
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember(void* handle, bool isOwner): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = isOwner;
                initSucceeded = true;
            }
            finally
            {
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor taking a dummy argument to invoke an
        /// empty constructor. This can be useful for derived
        /// classes of this class.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // A derived class assigns the handle afterwards. Until then GetHandle returns
                // null.
                NativeHandle = null;
                initSucceeded = true;
            }
            finally
            {
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
         #endregion
        #region properties
        /// <summary>
        /// This method is an internal implementation detail, do not call it.
        /// Gets a low level handle to the native entity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember* GetHandle()
        {
            // Returns the stored pointer, not a new handle, so callers see the same object this
            // wrapper holds.
            Handle_StepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember* handle_ = (Handle_StepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_SequenceNodeOfSequenceOfCurveElementPurposeMember
} // end namespace VelreNex
