/*
 * Holds a copy of an 8-byte native handle for the HAsciiString sequence type, on an OCMMgt_TShared
 * base. Each handle constructor allocates 8 bytes, copies *handle into them, hands the copy to
 * NativeModule.BeginScope and stores it as NativeHandle. The dummy constructor stores null
 * instead. GetHandle casts NativeHandle back to the typed handle pointer, so callers get the copy
 * rather than the pointer they passed in.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_HSequenceOfHAsciiString managed class
    /// </summary>
    public class OCTColStd_HSequenceOfHAsciiString : OCMMgt_TShared
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_HSequenceOfHAsciiString(void* handle)
            : base((OCDummy)null)
        {
            // handle is dereferenced as a long, so it must reference 8 valid bytes; the copy lives
            // in memory from NativeModule, not in the caller's storage.
            Handle_TColStd_HSequenceOfHAsciiString* newHandle = (Handle_TColStd_HSequenceOfHAsciiString*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                // BeginScope receives the copy retyped as the shared Handle_Standard_Transient
                // pointer, not the caller's original pointer.
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfHAsciiString(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            Handle_TColStd_HSequenceOfHAsciiString* newHandle = (Handle_TColStd_HSequenceOfHAsciiString*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            // Unlike the one-argument constructor, which always sets true, ownership here is
            // whatever the caller passes.
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfHAsciiString(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // With no handle, GetHandle on this instance returns null.
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TColStd_HSequenceOfHAsciiString* GetHandle()
        {
            Handle_TColStd_HSequenceOfHAsciiString* ret = (Handle_TColStd_HSequenceOfHAsciiString*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
