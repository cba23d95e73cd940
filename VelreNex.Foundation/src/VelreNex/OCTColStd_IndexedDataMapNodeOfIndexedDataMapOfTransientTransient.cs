/*
 * Wraps the node handle of the transient-to-transient indexed data map in a managed class derived
 * from OCTCollection_MapNode. Constructing from a handle allocates an 8-byte block through
 * NativeModule, copies the long at handle into it, passes that block to NativeModule.BeginScope
 * and keeps it as NativeHandle. The single-argument form always marks the instance as owner; the
 * two-argument form takes ownership from its caller. The OCDummy form sets NativeHandle to null.
 * GetHandle returns NativeHandle cast to the node handle pointer type.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient managed class
    /// </summary>
    public class OCTColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient : OCTCollection_MapNode
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient(void* handle)
            : base((OCDummy)null)
        {
            // Only 8 bytes are copied, so the caller's handle pointer itself is not retained and
            // must reference at least that many readable bytes.
            Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient* newHandle = (Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                // BeginScope takes the copy under the common Handle_Standard_Transient pointer
                // type.
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            // If allocation failed this stores null, and handle was never read.
            NativeHandle = (void*)newHandle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient* newHandle = (Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            // isOwner is kept exactly as passed.
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // Later GetHandle calls on this instance return null.
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient* GetHandle()
        {
            // The pointer returned is the copy made in the constructor, not the caller's original.
            Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient* ret = (Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
