using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Plain map wrapper: it holds the raw native pointer directly, with no reference-counted
    /// handle.
    /// </summary>
    public class OCShapeAnalysis_DataMapOfShapeListOfReal : OCTCollection_BasicMap
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeAnalysis_DataMapOfShapeListOfReal(void* handle) : base((OCDummy)null)
        {
            try
            {
                // The pointer is kept as given, not copied, so the caller must keep the map alive
                // while it is used.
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
        /// With isOwner false, the base cleanup leaves the native map to its real owner.
        /// </summary>
        public unsafe OCShapeAnalysis_DataMapOfShapeListOfReal(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        public unsafe OCShapeAnalysis_DataMapOfShapeListOfReal(OCDummy dummy) : base(dummy)
        {
            try
            {
                // The zero pointer marks a wrapper that has no native map yet.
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
        public unsafe ShapeAnalysis_DataMapOfShapeListOfReal* GetHandle()
        {
            ShapeAnalysis_DataMapOfShapeListOfReal* result_ = (ShapeAnalysis_DataMapOfShapeListOfReal*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
