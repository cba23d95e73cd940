using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
    /// <summary>
    /// Wraps a native StepElement_SequenceOfElementMaterial by raw pointer. The pointer passed in
    /// becomes NativeHandle directly.
    /// </summary>
    public class OCStepElement_SequenceOfElementMaterial: OCTCollection_BaseSequence
    {
        #region constructors
        /// <summary>
        /// Constructor for OCStepElement_SequenceOfElementMaterial.
        /// </summary>
        public unsafe OCStepElement_SequenceOfElementMaterial(void* handle): base((OCDummy)null)
        {
            var initSucceeded = false;
            try {
                // Stored without dereferencing, so null is accepted. The native sequence must
                // remain valid as long as the wrapper is used.
                NativeHandle = (void*)handle;
                // Ownership is always taken here. Pass isOwner false through the other overload to
                // share the sequence instead.
                _isOwner = true;
                initSucceeded = true;
            }
            finally
            {
                // Runs only after an exception above, since initSucceeded is assigned last.
                if (!initSucceeded)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Constructor for OCStepElement_SequenceOfElementMaterial.
        /// </summary>
        public unsafe OCStepElement_SequenceOfElementMaterial(void* handle, bool isOwner): base((OCDummy)null)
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
        public unsafe OCStepElement_SequenceOfElementMaterial(OCDummy dummy): base(dummy)
        {
            var initSucceeded = false;
            try {
                // Derived classes set the pointer themselves. Until then GetHandle returns null.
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
        public unsafe StepElement_SequenceOfElementMaterial* GetHandle()
        {
            // Returns the stored pointer itself, which is null when none was given.
            StepElement_SequenceOfElementMaterial* handle_ = (StepElement_SequenceOfElementMaterial*)((System.IntPtr)NativeHandle);
            return handle_;
        }
        #endregion
    } // end class OCStepElement_SequenceOfElementMaterial
} // end namespace VelreNex
