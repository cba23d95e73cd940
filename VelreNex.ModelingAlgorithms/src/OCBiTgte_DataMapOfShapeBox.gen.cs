/*
 * Lets a native BiTgte_DataMapOfShapeBox pointer be handled as an OCTCollection_BasicMap. The
 * pointer is kept as given in the inherited NativeHandle, next to an ownership flag. GetHandle
 * returns it cast back to the native map type.
 */
namespace VelreNex
{
    #region using

    #endregion
    public class OCBiTgte_DataMapOfShapeBox : OCTCollection_BasicMap
    {
        #region Private fields

        #endregion

        #region Public properties

        #endregion

        #region Constructors
        /// <summary>
        /// The constructor body overwrites the handle and ownership fields after the base OCDummy
        /// constructor has run, and marks this wrapper as owner.
        /// </summary>
        public unsafe OCBiTgte_DataMapOfShapeBox(void* handle):base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
            }
            catch (System.Exception)
            {
                // Any exception in the body disposes the base part before it is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCBiTgte_DataMapOfShapeBox(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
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
        /// Passes the dummy on and leaves no native map attached.
        /// </summary>
        public unsafe OCBiTgte_DataMapOfShapeBox(OCDummy dummy):base(dummy)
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
        /// Casts without checking; the result is null for a dummy-built wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::BiTgte_DataMapOfShapeBox* GetHandle()
        {
            var ptrTorReturn = (global::BiTgte_DataMapOfShapeBox*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors

        #endregion
    }
}
