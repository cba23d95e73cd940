using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native StepElement_SequenceOfCurveElementSectionDefinition by raw pointer.
    /// NativeHandle is the caller's pointer, not a newly built handle.
    /// </summary>
    public class OCStepElement_SequenceOfCurveElementSectionDefinition: OCTCollection_BaseSequence
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_SequenceOfCurveElementSectionDefinition.
        /// </summary>
        public unsafe OCStepElement_SequenceOfCurveElementSectionDefinition(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // Nothing is dereferenced or copied, so a null pointer is accepted here. The
                // native sequence must outlive every use through this wrapper.
                NativeHandle = (void*)handle;
                // This overload always takes ownership. The isOwner overload lets the caller keep
                // it.
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                // initSucceeded is set last, so only a throw above leads to the base
                // Dispose(true).
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_SequenceOfCurveElementSectionDefinition.
        /// </summary>
        public unsafe OCStepElement_SequenceOfCurveElementSectionDefinition(void* handle, bool isOwner): base((OCDummy)null)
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
        public unsafe OCStepElement_SequenceOfCurveElementSectionDefinition(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // A derived class is expected to assign the pointer. GetHandle returns null until
                // it does.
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
        public unsafe StepElement_SequenceOfCurveElementSectionDefinition* GetHandle()
        {
            // Gives back exactly the pointer that was stored.
            StepElement_SequenceOfCurveElementSectionDefinition* handle_ = (StepElement_SequenceOfCurveElementSectionDefinition*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_SequenceOfCurveElementSectionDefinition
} // end namespace VelreNex
