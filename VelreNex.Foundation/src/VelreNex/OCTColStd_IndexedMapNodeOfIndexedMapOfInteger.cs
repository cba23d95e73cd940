/*
 * Holds an 8-byte native handle for an integer indexed map node, on an OCTCollection_MapNode base.
 * Each handle constructor takes a new 8-byte block from NativeModule.AllocateMemory, copies
 * *handle into it, calls NativeModule.BeginScope on it and stores it in NativeHandle. The
 * one-argument constructor always sets _isOwner to true, while the two-argument one takes the
 * given value. The OCDummy constructor leaves NativeHandle null. GetHandle returns NativeHandle
 * retyped as the node handle pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_IndexedMapNodeOfIndexedMapOfInteger managed class
    /// </summary>
    public class OCTColStd_IndexedMapNodeOfIndexedMapOfInteger : OCTCollection_MapNode
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_IndexedMapNodeOfIndexedMapOfInteger(void* handle)
            : base((OCDummy)null)
        {
            // The caller's pointer is used only to read 8 bytes, which happens only when this
            // allocation is not null.
            Handle_TColStd_IndexedMapNodeOfIndexedMapOfInteger* newHandle = (Handle_TColStd_IndexedMapNodeOfIndexedMapOfInteger*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                // The copy goes to BeginScope typed as Handle_Standard_Transient.
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            // A failed allocation leaves this null.
            NativeHandle = (void*)newHandle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_IndexedMapNodeOfIndexedMapOfInteger(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            Handle_TColStd_IndexedMapNodeOfIndexedMapOfInteger* newHandle = (Handle_TColStd_IndexedMapNodeOfIndexedMapOfInteger*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            // Ownership is the caller's choice here, not the fixed true used above.
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_IndexedMapNodeOfIndexedMapOfInteger(VelreNex.OCDummy dummy)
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
        public unsafe Handle_TColStd_IndexedMapNodeOfIndexedMapOfInteger* GetHandle()
        {
            // Yields the constructor's copy, or null.
            Handle_TColStd_IndexedMapNodeOfIndexedMapOfInteger* ret = (Handle_TColStd_IndexedMapNodeOfIndexedMapOfInteger*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
