/*
 * Keeps a managed wrapper around an 8-byte native handle value for the integer sequence type,
 * derived from OCMMgt_TShared. Constructing from a handle allocates a fresh 8-byte block, copies
 * the caller's value into it, calls NativeModule.BeginScope on that block and keeps it as
 * NativeHandle. Constructing from OCDummy keeps NativeHandle null. GetHandle returns NativeHandle
 * cast to the typed handle pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_HSequenceOfInteger managed class
    /// </summary>
    public class OCTColStd_HSequenceOfInteger : OCMMgt_TShared
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_HSequenceOfInteger(void* handle)
            : base((OCDummy)null)
        {
            // Allocation size 8 matches the single long copied below; if the allocation returns
            // null, NativeHandle becomes null and nothing is read from handle.
            Handle_TColStd_HSequenceOfInteger* newHandle = (Handle_TColStd_HSequenceOfInteger*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                // The copy is passed on typed as Handle_Standard_Transient.
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfInteger(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            Handle_TColStd_HSequenceOfInteger* newHandle = (Handle_TColStd_HSequenceOfInteger*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            // isOwner is stored unchanged; the single-argument constructor differs only in always
            // storing true.
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfInteger(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TColStd_HSequenceOfInteger* GetHandle()
        {
            // Returns the allocated copy from the constructor, or null after the dummy constructor
            // or a failed allocation.
            Handle_TColStd_HSequenceOfInteger* ret = (Handle_TColStd_HSequenceOfInteger*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
