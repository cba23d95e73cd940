using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native Handle_StepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition. The
    /// base is called with (OCDummy)null, so NativeHandle is set only by these constructors.
    /// </summary>
    public partial class OCStepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition: OCTCollection_SeqNode
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // Needs a non-null pointer to a valid handle of this exact type, because it is
                // dereferenced. NativeHandle then holds a newly constructed handle rather than the
                // caller's pointer.
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition(void* handle, bool isOwner): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                NativeHandle = __CreateObject__((void*)handle);
                // Ownership follows isOwner. False leaves the wrapper only sharing the handle.
                _isOwner = isOwner;
                initSucceeded = true;
            }
            finally
            {
                // Because initSucceeded is assigned last, this branch is taken only when a step
                // above threw, and the base Dispose(true) runs first.
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor taking a dummy argument to invoke an
        /// empty constructor. This can be useful for derived
        /// classes of this class.
        /// </summary>
        public unsafe OCStepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // No handle exists after this constructor. A derived class must set one before
                // GetHandle returns anything but null.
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
        public unsafe Handle_StepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition* GetHandle()
        {
            // Gives back the very pointer stored in NativeHandle, or null if none was set.
            Handle_StepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition* handle_ = (Handle_StepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_SequenceNodeOfSequenceOfCurveElementSectionDefinition
} // end namespace VelreNex
