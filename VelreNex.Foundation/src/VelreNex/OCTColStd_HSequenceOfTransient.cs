/*
 * Wraps the transient sequence handle in a managed object derived from OCMMgt_TShared. Both handle
 * constructors allocate 8 bytes through NativeModule, copy one long from handle into them, call
 * NativeModule.BeginScope on that copy and keep it in NativeHandle. They differ only in the value
 * given to _isOwner. The OCDummy constructor leaves NativeHandle null, and GetHandle simply casts
 * whatever NativeHandle holds.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_HSequenceOfTransient managed class
    /// </summary>
    public class OCTColStd_HSequenceOfTransient : OCMMgt_TShared
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_HSequenceOfTransient(void* handle)
            : base((OCDummy)null)
        {
            // handle is read as a long only after allocation succeeds; it must then point to 8
            // readable bytes.
            Handle_TColStd_HSequenceOfTransient* newHandle = (Handle_TColStd_HSequenceOfTransient*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                // The copy, typed as Handle_Standard_Transient, is what BeginScope receives.
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            // Null here when AllocateMemory returned null.
            NativeHandle = (void*)newHandle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfTransient(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            Handle_TColStd_HSequenceOfTransient* newHandle = (Handle_TColStd_HSequenceOfTransient*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            // Set from the argument; the one-argument constructor always uses true.
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_HSequenceOfTransient(VelreNex.OCDummy dummy)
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
        public unsafe Handle_TColStd_HSequenceOfTransient* GetHandle()
        {
            // Gives back the allocated copy, or null for a dummy-built or failed-allocation
            // instance.
            Handle_TColStd_HSequenceOfTransient* ret = (Handle_TColStd_HSequenceOfTransient*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
