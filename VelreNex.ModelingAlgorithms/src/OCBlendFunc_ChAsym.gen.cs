/*
 * Exposes a native BlendFunc_ChAsym pointer as an OCBlend_Function. The base OCDummy constructor
 * chain first sets NativeHandle to null, and this class's constructors then write the real pointer
 * and ownership flag.
 */
namespace VelreNex
{
    #region using

    #endregion
    public class OCBlendFunc_ChAsym : OCBlend_Function
    {
        #region Private fields

        #endregion

        #region Public properties

        #endregion

        #region Constructors
        /// <summary>
        /// After the base sets the handle to null, the body replaces it with the given pointer and
        /// marks it owned.
        /// </summary>
        public unsafe OCBlendFunc_ChAsym(void* handle):base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
            }
            catch (System.Exception)
            {
                // An exception in the body disposes the base part, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCBlendFunc_ChAsym(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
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
        /// Forwards the dummy; the handle stays null.
        /// </summary>
        public unsafe OCBlendFunc_ChAsym(OCDummy dummy):base(dummy)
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
        /// Returns the stored pointer typed as BlendFunc_ChAsym, unchecked.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::BlendFunc_ChAsym* GetHandle()
        {
            var ptrTorReturn = (global::BlendFunc_ChAsym*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors

        #endregion
    }
}
