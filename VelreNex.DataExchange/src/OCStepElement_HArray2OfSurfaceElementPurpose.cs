using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native Handle_StepElement_HArray2OfSurfaceElementPurpose. Every constructor leaves
    /// NativeHandle either holding a newly built handle or null.
    /// </summary>
    public partial class OCStepElement_HArray2OfSurfaceElementPurpose: OCMMgt_TShared
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_HArray2OfSurfaceElementPurpose.
        /// </summary>
        public unsafe OCStepElement_HArray2OfSurfaceElementPurpose(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // handle is dereferenced, so it must be non-null and point to a valid handle of
                // this type. A new handle constructed from it is stored.
                NativeHandle = __CreateObject__((void*)handle);
                // This form always makes the wrapper the owner. Call the isOwner overload to share
                // the handle instead.
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                // Only an exception above can leave initSucceeded false. The base Dispose(true)
                // then runs before the exception propagates.
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_HArray2OfSurfaceElementPurpose.
        /// </summary>
        public unsafe OCStepElement_HArray2OfSurfaceElementPurpose(void* handle, bool isOwner): base((OCDummy)null)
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
        public unsafe OCStepElement_HArray2OfSurfaceElementPurpose(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // A derived class is expected to set the handle. Until then GetHandle yields null.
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
        public unsafe Handle_StepElement_HArray2OfSurfaceElementPurpose* GetHandle()
        {
            // Returns the same pointer held in NativeHandle.
            Handle_StepElement_HArray2OfSurfaceElementPurpose* handle_ = (Handle_StepElement_HArray2OfSurfaceElementPurpose*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_HArray2OfSurfaceElementPurpose
} // end namespace VelreNex
