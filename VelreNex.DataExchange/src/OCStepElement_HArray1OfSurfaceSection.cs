using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native Handle_StepElement_HArray1OfSurfaceSection. Every constructor ends with
    /// NativeHandle set, and GetHandle gives it back typed.
    /// </summary>
    public partial class OCStepElement_HArray1OfSurfaceSection: OCMMgt_TShared
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_HArray1OfSurfaceSection.
        /// </summary>
        public unsafe OCStepElement_HArray1OfSurfaceSection(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // The pointer is dereferenced here, so it must point to a live handle and never be
                // null. The wrapper then holds a new handle built from it.
                NativeHandle = __CreateObject__((void*)handle);
                // The one-argument form always claims ownership. Use the two-argument form with
                // isOwner false to share the handle instead.
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                // initSucceeded is set last, so this runs only if a step above threw.
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_HArray1OfSurfaceSection.
        /// </summary>
        public unsafe OCStepElement_HArray1OfSurfaceSection(void* handle, bool isOwner): base((OCDummy)null)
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
        public unsafe OCStepElement_HArray1OfSurfaceSection(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // A derived class assigns the handle itself. Until then GetHandle returns null.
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
        public unsafe Handle_StepElement_HArray1OfSurfaceSection* GetHandle()
        {
            Handle_StepElement_HArray1OfSurfaceSection* handle_ = (Handle_StepElement_HArray1OfSurfaceSection*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_HArray1OfSurfaceSection
} // end namespace VelreNex
