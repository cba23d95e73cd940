using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// OCTColStd_IndexedDataMapOfTransientTransient managed class
    /// </summary>
    public class OCTColStd_IndexedDataMapOfTransientTransient : OCTCollection_BasicMap
    {
        #region Constructor region
        /// <summary>
        /// Internal constructor
        /// </summary>
        public unsafe OCTColStd_IndexedDataMapOfTransientTransient(void* handle)
            : base((OCDummy)null)
        {
            // The map is not handle-based, so the pointer is stored directly and the native map
            // must outlive this wrapper.
            NativeHandle = (void*)handle;
            _isOwner = true;
        }

        /// <summary>
        /// Create a object with a existing unmanaged handle
        /// </summary>
        public unsafe OCTColStd_IndexedDataMapOfTransientTransient(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            // No copy is made; isOwner alone decides whether this wrapper claims the native map.
            NativeHandle = (void*)handle;
            _isOwner = isOwner;
       }

        /// <summary>
        /// Create a object without an unmanaged handle
        /// </summary>
        public unsafe OCTColStd_IndexedDataMapOfTransientTransient(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            // No native map is attached; GetHandle returns null until one is assigned.
            NativeHandle = null;
        }
        #endregion
        #region EditorBrowsable(Never) region


        /// <summary>
        /// Method Get Handle
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_IndexedDataMapOfTransientTransient* GetHandle()
        {
            TColStd_IndexedDataMapOfTransientTransient* ret = (TColStd_IndexedDataMapOfTransientTransient*) NativeHandle;
            return ret;
        }
        #endregion
    }
}
