using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Iterator wrapper that holds the raw native iterator pointer with no reference counting.
    /// </summary>
    public class OCShapeAnalysis_DataMapIteratorOfDataMapOfShapeListOfReal : OCTCollection_BasicMapIterator
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeAnalysis_DataMapIteratorOfDataMapOfShapeListOfReal(void* handle) : base((OCDummy)null)
        {
            try
            {
                // The pointer is stored as given, so the map it walks must stay alive while the
                // iterator is used.
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// With isOwner false, the base cleanup leaves the native iterator alone.
        /// </summary>
        public unsafe OCShapeAnalysis_DataMapIteratorOfDataMapOfShapeListOfReal(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Do not call this - internal constructor to block public ctor. Calling this may cause memory leaks and if this function is not called it is guaranteed to cause a memory leak.
        /// </summary>
        public unsafe OCShapeAnalysis_DataMapIteratorOfDataMapOfShapeListOfReal(OCDummy dummy) : base(dummy)
        {
            try
            {
                // A zero pointer marks an iterator wrapper with no native object.
                NativeHandle = (void*) 0;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Used to get a pointer to the underlying native C++ class that is wrapped by this .NET wrapper class.
        /// Do not call this unless you understand what you are doing because if you modify the
        /// underlying object pointed to inside the Handle then the .NET wrapper functionality will break.
        /// </summary>
        /// <returns>A pointer to the underlying native C++ instance of this object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeAnalysis_DataMapIteratorOfDataMapOfShapeListOfReal* GetHandle()
        {
            ShapeAnalysis_DataMapIteratorOfDataMapOfShapeListOfReal* result_ = (ShapeAnalysis_DataMapIteratorOfDataMapOfShapeListOfReal*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
