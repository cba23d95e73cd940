/*
 * Gives the real-number sequence handle a managed wrapper on an OCMMgt_TShared base. A handle
 * constructor copies the 8 bytes at handle into a block from NativeModule.AllocateMemory, passes
 * that block to NativeModule.BeginScope and stores it in NativeHandle. The OCDummy constructor
 * stores null. GetHandle returns NativeHandle as the typed handle pointer, so it exposes that copy
 * rather than the caller's pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_HSequenceOfReal managed class
    /// </summary>
    public class OCTColStd_HSequenceOfReal : OCMMgt_TShared
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_HSequenceOfReal(void* handle)
            : base((OCDummy)null)
        {
            // Only the value at handle is kept, so the memory handle points to is not retained
            // after construction; it must hold 8 readable bytes.
            Handle_TColStd_HSequenceOfReal* newHandle = (Handle_TColStd_HSequenceOfReal*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            // Reached with null when allocation failed, leaving the wrapper without a native
            // handle.
            NativeHandle = (void*)newHandle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfReal(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            Handle_TColStd_HSequenceOfReal* newHandle = (Handle_TColStd_HSequenceOfReal*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            // Ownership comes from the argument; the one-argument form fixes it at true.
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfReal(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // GetHandle on such an instance returns null.
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TColStd_HSequenceOfReal* GetHandle()
        {
            // This is the copied block from the constructor, not the pointer handed to it.
            Handle_TColStd_HSequenceOfReal* ret = (Handle_TColStd_HSequenceOfReal*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
