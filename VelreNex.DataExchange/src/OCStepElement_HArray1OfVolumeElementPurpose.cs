using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Holds a Handle_StepElement_HArray1OfVolumeElementPurpose for .NET callers. The (OCDummy)null
    /// base call leaves setting NativeHandle to each constructor here.
    /// </summary>
    public partial class OCStepElement_HArray1OfVolumeElementPurpose: OCMMgt_TShared
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_HArray1OfVolumeElementPurpose.
        /// </summary>
        public unsafe OCStepElement_HArray1OfVolumeElementPurpose(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // Dereferences the caller's pointer, which must be non-null and point to a valid
                // handle. NativeHandle gets a separately constructed handle made from it.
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
        /// Constructor for OCStepElement_HArray1OfVolumeElementPurpose.
        /// </summary>
        public unsafe OCStepElement_HArray1OfVolumeElementPurpose(void* handle, bool isOwner): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                NativeHandle = __CreateObject__((void*)handle);
                // isOwner alone decides ownership. Pass false when the handle stays owned
                // elsewhere.
                _isOwner = isOwner;
                initSucceeded = true;
            }
            finally
            {
                // Runs only if an exception was thrown before initSucceeded was set. The base
                // Dispose(true) then runs before the exception leaves the constructor.
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor taking a dummy argument to invoke an
        /// empty constructor. This can be useful for derived
        /// classes of this class.
        /// </summary>
        public unsafe OCStepElement_HArray1OfVolumeElementPurpose(OCDummy dummy): base(dummy)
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
        public unsafe Handle_StepElement_HArray1OfVolumeElementPurpose* GetHandle()
        {
            // Returns the stored pointer, not a new one. It is null for a dummy-built instance
            // whose NativeHandle was never set.
            Handle_StepElement_HArray1OfVolumeElementPurpose* handle_ = (Handle_StepElement_HArray1OfVolumeElementPurpose*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_HArray1OfVolumeElementPurpose
} // end namespace VelreNex
