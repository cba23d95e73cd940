using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native Handle_StepElement_HArray2OfCurveElementPurposeMember. The base is called
    /// with (OCDummy)null, so NativeHandle is set by these constructors, not by the base.
    /// </summary>
    public partial class OCStepElement_HArray2OfCurveElementPurposeMember: OCMMgt_TShared
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_HArray2OfCurveElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_HArray2OfCurveElementPurposeMember(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // The cast and dereference need a non-null pointer to a live handle of this type.
                // The wrapper keeps a newly constructed handle, not the caller's pointer.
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
        /// Constructor for OCStepElement_HArray2OfCurveElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_HArray2OfCurveElementPurposeMember(void* handle, bool isOwner): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                NativeHandle = __CreateObject__((void*)handle);
                // Ownership follows isOwner exactly. False means the wrapper only shares the
                // handle.
                _isOwner = isOwner;
                initSucceeded = true;
            }
            finally
            {
                // initSucceeded becomes true only after both assignments. A throw in either one
                // therefore reaches the base Dispose(true).
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor taking a dummy argument to invoke an
        /// empty constructor. This can be useful for derived
        /// classes of this class.
        /// </summary>
        public unsafe OCStepElement_HArray2OfCurveElementPurposeMember(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // Left null for derived classes to fill in. GetHandle returns null until they do.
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
        public unsafe Handle_StepElement_HArray2OfCurveElementPurposeMember* GetHandle()
        {
            // No new handle is made. Callers receive the very pointer this wrapper stores.
            Handle_StepElement_HArray2OfCurveElementPurposeMember* handle_ = (Handle_StepElement_HArray2OfCurveElementPurposeMember*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_HArray2OfCurveElementPurposeMember
} // end namespace VelreNex
