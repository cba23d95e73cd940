using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native StepElement_SequenceOfCurveElementPurposeMember by pointer. Unlike the
    /// handle-based arrays, no handle object is built, and the pointer is kept directly.
    /// </summary>
    public class OCStepElement_SequenceOfCurveElementPurposeMember: OCTCollection_BaseSequence
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_SequenceOfCurveElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_SequenceOfCurveElementPurposeMember(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // The caller's pointer is stored as is, so the native sequence must stay valid
                // while this wrapper uses it. A null pointer is stored without error.
                NativeHandle = (void*)handle;
                // Always owner here. Use the two-argument form with false when the caller keeps
                // the sequence.
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                // Reached only if an assignment above threw, because initSucceeded is set last.
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_SequenceOfCurveElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_SequenceOfCurveElementPurposeMember(void* handle, bool isOwner): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                NativeHandle = (void*)handle;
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
        public unsafe OCStepElement_SequenceOfCurveElementPurposeMember(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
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
        public unsafe StepElement_SequenceOfCurveElementPurposeMember* GetHandle()
        {
            // Returns the stored pointer unchanged, which is null if null was passed in or the
            // dummy constructor was used.
            StepElement_SequenceOfCurveElementPurposeMember* handle_ = (StepElement_SequenceOfCurveElementPurposeMember*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_SequenceOfCurveElementPurposeMember
} // end namespace VelreNex
