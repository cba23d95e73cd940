/*
 * Wraps an 8-byte native handle value in a managed object derived from OCMMgt_TShared. The two
 * handle constructors copy the caller's 8 bytes into a newly allocated block, pass that block to
 * NativeModule.BeginScope and keep it in NativeHandle. The dummy constructor leaves NativeHandle
 * null. GetHandle only retypes NativeHandle, so it yields that allocated copy, or null.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_HSequenceOfExtendedString managed class
    /// </summary>
    public class OCTColStd_HSequenceOfExtendedString : OCMMgt_TShared
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_HSequenceOfExtendedString(void* handle)
            : base((OCDummy)null)
        {
            // The caller's pointer is not kept; only the 8 bytes it points at are copied, so
            // handle must point to at least 8 readable bytes whenever allocation succeeds.
            Handle_TColStd_HSequenceOfExtendedString* newHandle = (Handle_TColStd_HSequenceOfExtendedString*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            // If AllocateMemory returned null, the copy and BeginScope are skipped and
            // NativeHandle ends up null.
            NativeHandle = (void*)newHandle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfExtendedString(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            Handle_TColStd_HSequenceOfExtendedString* newHandle = (Handle_TColStd_HSequenceOfExtendedString*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfExtendedString(VelreNex.OCDummy dummy)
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
        public unsafe Handle_TColStd_HSequenceOfExtendedString* GetHandle()
        {
            Handle_TColStd_HSequenceOfExtendedString* ret = (Handle_TColStd_HSequenceOfExtendedString*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
