using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native Handle_StepElement_HArray1OfVolumeElementPurposeMember. Each constructor
    /// either copies a handle from a pointer or leaves NativeHandle null for a derived class.
    /// </summary>
    public partial class OCStepElement_HArray1OfVolumeElementPurposeMember: OCMMgt_TShared
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_HArray1OfVolumeElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_HArray1OfVolumeElementPurposeMember(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // handle must be a non-null pointer to a valid handle of this exact type, because
                // it is dereferenced and a new handle is constructed from it.
                NativeHandle = __CreateObject__((void*)handle);
                // Ownership is always taken here. The two-argument overload lets a caller keep
                // ownership.
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                // Because initSucceeded is assigned last, any throw above leads here and into the
                // base Dispose(true).
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_HArray1OfVolumeElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_HArray1OfVolumeElementPurposeMember(void* handle, bool isOwner): base((OCDummy)null)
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
        public unsafe OCStepElement_HArray1OfVolumeElementPurposeMember(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // No native handle exists after this constructor. A derived class must assign one
                // before GetHandle is of use.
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
        public unsafe Handle_StepElement_HArray1OfVolumeElementPurposeMember* GetHandle()
        {
            // Gives back the pointer stored in NativeHandle itself, or null if none was assigned.
            Handle_StepElement_HArray1OfVolumeElementPurposeMember* handle_ = (Handle_StepElement_HArray1OfVolumeElementPurposeMember*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_HArray1OfVolumeElementPurposeMember
} // end namespace VelreNex
