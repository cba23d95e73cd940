using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native Handle_StepElement_HArray2OfSurfaceElementPurposeMember. Both pointer
    /// constructors store a newly constructed handle, and the dummy constructor stores null.
    /// </summary>
    public partial class OCStepElement_HArray2OfSurfaceElementPurposeMember: OCMMgt_TShared
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_HArray2OfSurfaceElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_HArray2OfSurfaceElementPurposeMember(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // Needs a non-null pointer to a live handle of this type, since it is dereferenced
                // before the new handle is built from it.
                NativeHandle = __CreateObject__((void*)handle);
                // Always owner in this overload. Callers that must keep ownership use the isOwner
                // overload.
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
        /// Constructor for OCStepElement_HArray2OfSurfaceElementPurposeMember.
        /// </summary>
        public unsafe OCStepElement_HArray2OfSurfaceElementPurposeMember(void* handle, bool isOwner): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                NativeHandle = __CreateObject__((void*)handle);
                _isOwner = isOwner;
                initSucceeded = true;
            }
            finally
            {
                // Since initSucceeded is set after everything else, reaching here means a step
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
        public unsafe OCStepElement_HArray2OfSurfaceElementPurposeMember(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // A derived class supplies its own handle. Until it does, GetHandle returns null.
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
        public unsafe Handle_StepElement_HArray2OfSurfaceElementPurposeMember* GetHandle()
        {
            // Hands out the stored pointer itself, so it is null for a dummy-built instance.
            Handle_StepElement_HArray2OfSurfaceElementPurposeMember* handle_ = (Handle_StepElement_HArray2OfSurfaceElementPurposeMember*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_HArray2OfSurfaceElementPurposeMember
} // end namespace VelreNex
