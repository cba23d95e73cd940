/*
 * Lets a native Bisector_Inter pointer be used through the OCIntRes2d_Intersection wrapper. The
 * constructors fill the inherited handle and ownership fields, and GetHandle casts the pointer
 * back.
 */
namespace VelreNex
{
    #region using

    #endregion
    public class OCBisector_Inter : OCIntRes2d_Intersection
    {
        #region Private fields

        #endregion

        #region Public properties

        #endregion

        #region Constructors
        /// <summary>
        /// Keeps the given pointer as is and marks it owned, after chaining to the base OCDummy
        /// constructor with null.
        /// </summary>
        public unsafe OCBisector_Inter(void* handle):base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
            }
            catch (System.Exception)
            {
                // If the body throws, the base part is disposed before the exception propagates.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCBisector_Inter(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch (System.Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The dummy is forwarded and NativeHandle is left null.
        /// </summary>
        public unsafe OCBisector_Inter(OCDummy dummy):base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch (System.Exception)
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Unchecked cast that returns null for a dummy-built wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Bisector_Inter* GetHandle()
        {
            var ptrTorReturn = (global::Bisector_Inter*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors

        #endregion
    }
}
