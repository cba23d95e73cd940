/*
 * Gives the real-valued indexed map node handle a managed wrapper derived from
 * OCTCollection_MapNode. Handle constructors allocate 8 bytes with NativeModule.AllocateMemory,
 * copy the long at handle there, pass the copy to NativeModule.BeginScope and store it in
 * NativeHandle. The one-argument form always records ownership as true; the two-argument form
 * records what it is given. The OCDummy form stores null. GetHandle casts NativeHandle back to the
 * node handle pointer type.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_IndexedMapNodeOfIndexedMapOfReal managed class
    /// </summary>
    public class OCTColStd_IndexedMapNodeOfIndexedMapOfReal : OCTCollection_MapNode
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_IndexedMapNodeOfIndexedMapOfReal(void* handle)
            : base((OCDummy)null)
        {
            // If this allocation returns null, handle is not read and the wrapper ends with a null
            // NativeHandle.
            Handle_TColStd_IndexedMapNodeOfIndexedMapOfReal* newHandle = (Handle_TColStd_IndexedMapNodeOfIndexedMapOfReal*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                // BeginScope is called on the copy, typed as Handle_Standard_Transient, never on
                // handle itself.
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_IndexedMapNodeOfIndexedMapOfReal(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            Handle_TColStd_IndexedMapNodeOfIndexedMapOfReal* newHandle = (Handle_TColStd_IndexedMapNodeOfIndexedMapOfReal*)NativeModule.AllocateMemory(8ul);
            if (newHandle != null)
            {
                *(long*)newHandle = *(long*)handle;
                NativeModule.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            NativeHandle = (void*)newHandle;
            // isOwner is stored as given.
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_IndexedMapNodeOfIndexedMapOfReal(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // GetHandle will return null for this instance.
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TColStd_IndexedMapNodeOfIndexedMapOfReal* GetHandle()
        {
            // Returns the 8-byte copy allocated in the constructor, not the caller's pointer.
            Handle_TColStd_IndexedMapNodeOfIndexedMapOfReal* ret = (Handle_TColStd_IndexedMapNodeOfIndexedMapOfReal*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
