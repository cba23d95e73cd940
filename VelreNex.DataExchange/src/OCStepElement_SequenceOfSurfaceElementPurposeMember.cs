using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native StepElement_SequenceOfSurfaceElementPurposeMember by raw pointer. No handle
    /// object is created. The constructors store what they receive.
    /// </summary>
    public class OCStepElement_SequenceOfSurfaceElementPurposeMember: OCTCollection_BaseSequence
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_SequenceOfSurfaceElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_SequenceOfSurfaceElementPurposeMember(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // The pointer is kept as given, null included, so the native sequence must outlive
                // every use through this wrapper.
                NativeHandle = (void*)handle;
                // Always owner in this overload. Callers that keep the sequence use the isOwner
                // form.
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                // Only a throw above can leave initSucceeded false and bring control here.
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_SequenceOfSurfaceElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_SequenceOfSurfaceElementPurposeMember(void* handle, bool isOwner): base((OCDummy)null)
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
        public unsafe OCStepElement_SequenceOfSurfaceElementPurposeMember(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // Left for a derived class to fill in. GetHandle returns null until then.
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
        public unsafe StepElement_SequenceOfSurfaceElementPurposeMember* GetHandle()
        {
            // Hands back the same pointer held in NativeHandle.
            StepElement_SequenceOfSurfaceElementPurposeMember* handle_ = (StepElement_SequenceOfSurfaceElementPurposeMember*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_SequenceOfSurfaceElementPurposeMember
} // end namespace VelreNex
