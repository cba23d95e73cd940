/*
 * Wraps a Handle_BiTgte_HCurveOnVertex as an OCAdaptor3d_HCurve. Each pointer constructor makes
 * its own copy of the handle value in a block from Module1.bzye(8ul) and passes that copy to
 * Module1.bzyc. It keeps the copy's address in NativeHandle, so the wrapper never stores the
 * caller's pointer.
 */
namespace VelreNex
{
    #region using
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    #endregion
    public class OCBiTgte_HCurveOnVertex : OCAdaptor3d_HCurve
    {
        #region Private fields

        #endregion

        #region Public properties

        #endregion

        #region Constructors
        public unsafe OCBiTgte_HCurveOnVertex(void* handle):base((OCDummy)null)
        {
            try
            {
                // The argument is dereferenced for the copy and is not retained afterwards.
                var ptrTorDiv32 = (global::Handle_BiTgte_HCurveOnVertex*) global::Module1.bzye(8ul); 
                global::Handle_BiTgte_HCurveOnVertex* ptrTorDiv33;
                try
                {
                    // If bzye gives back null, the copy is skipped and the wrapper is left with a
                    // null NativeHandle.
                    if (ptrTorDiv32 != null)
                    { 
                        *ptrTorDiv32 = *(global::Handle_BiTgte_HCurveOnVertex*)handle;
                        // bzyc receives the copy through a Handle_Standard_Transient pointer cast.
                        global::Module1.bzyc((global::Handle_Standard_Transient*)ptrTorDiv32);
                        ptrTorDiv33 = ptrTorDiv32;
                    }
                    else
                    {
                        ptrTorDiv33 = null;
                    }
                }
                catch (System.Exception)
                {
                    // A throw while copying or in bzyc leads to ___CxxCallUnwindDelDtor with
                    // Module1.akeo and the block. The exception is then passed on to the outer
                    // catch.
                    global::Module1.___CxxCallUnwindDelDtor(&global::Module1.akeo, ptrTorDiv32);
                    throw; 
                } 
                NativeHandle = ptrTorDiv33; 
                _isOwner = true;
            }
            catch (System.Exception)
            {
                // Second level of cleanup: the base part is disposed, then the exception continues
                // to the caller.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Repeats the copy sequence; only _isOwner comes from the caller instead of being fixed to
        /// true.
        /// </summary>
        public unsafe OCBiTgte_HCurveOnVertex(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]System.Boolean isOwner):base((OCDummy)null)
        {
            try
            {
                var ptrTorDiv32 = (global::Handle_BiTgte_HCurveOnVertex*) global::Module1.bzye(8ul); 
                global::Handle_BiTgte_HCurveOnVertex* ptrTorDiv33;
                try
                {
                    if (ptrTorDiv32 != null)
                    { 
                        *ptrTorDiv32 = *(global::Handle_BiTgte_HCurveOnVertex*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)ptrTorDiv32);
                        ptrTorDiv33 = ptrTorDiv32;
                    }
                    else
                    {
                        ptrTorDiv33 = null;
                    }
                }
                catch (System.Exception)
                {
                    global::Module1.___CxxCallUnwindDelDtor(&global::Module1.akeo, ptrTorDiv32);
                    throw; 
                } 
                NativeHandle = ptrTorDiv33; 
                _isOwner = isOwner;
            }
            catch (System.Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Forwards the dummy and creates no handle copy.
        /// </summary>
        public unsafe OCBiTgte_HCurveOnVertex(OCDummy dummy):base(dummy)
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
        /// The result is the copied handle's address, or null after a null block or the OCDummy
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_BiTgte_HCurveOnVertex* GetHandle()
        {
            var ptrTorReturn = (global::Handle_BiTgte_HCurveOnVertex*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors

        #endregion
    }
}
