/*
 * Wraps a native BiTgte_DataMapIteratorOfDataMapOfShapeBox pointer so it can travel as an
 * OCTCollection_BasicMapIterator. The constructors differ only in how they fill the inherited
 * NativeHandle and _isOwner fields. GetHandle casts the stored pointer back to the native iterator
 * type.
 */
namespace VelreNex
{
    #region using

    #endregion
    public class OCBiTgte_DataMapIteratorOfDataMapOfShapeBox : OCTCollection_BasicMapIterator
    {
        #region Private fields

        #endregion

        #region Public properties

        #endregion

        #region Constructors
        /// <summary>
        /// Stores the given pointer itself, so the wrapper and the caller refer to the same native
        /// iterator; this one claims ownership.
        /// </summary>
        public unsafe OCBiTgte_DataMapIteratorOfDataMapOfShapeBox(void* handle):base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
            }
            catch (System.Exception)
            {
                // The catch disposes the base part and rethrows, so a half-built wrapper does not
                // escape without that step.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCBiTgte_DataMapIteratorOfDataMapOfShapeBox(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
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
        /// The dummy goes to the base unchanged, and NativeHandle stays null.
        /// </summary>
        public unsafe OCBiTgte_DataMapIteratorOfDataMapOfShapeBox(OCDummy dummy):base(dummy)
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
        /// No check is made that NativeHandle really points at this iterator type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::BiTgte_DataMapIteratorOfDataMapOfShapeBox* GetHandle()
        {
            var ptrTorReturn = (global::BiTgte_DataMapIteratorOfDataMapOfShapeBox*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors

        #endregion
    }
}
