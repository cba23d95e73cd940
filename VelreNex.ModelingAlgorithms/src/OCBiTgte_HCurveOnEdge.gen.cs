/*
 * Wraps a Handle_BiTgte_HCurveOnEdge as an OCAdaptor3d_HCurve. The pointer constructors read the
 * handle value that the argument points to and copy it into a block from Module1.bzye(8ul). They
 * hand that block to Module1.bzyc and store the block's address, not the argument, in
 * NativeHandle. Nested catches unwind the copy step and then the base part if anything throws.
 */
namespace VelreNex
{
    #region using
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    #endregion
    public class OCBiTgte_HCurveOnEdge : OCAdaptor3d_HCurve
    {
        #region Private fields

        #endregion

        #region Public properties

        #endregion

        #region Constructors
        public unsafe OCBiTgte_HCurveOnEdge(void* handle):base((OCDummy)null)
        {
            try
            {
                // The argument is read through, not stored, so it must point at a live
                // Handle_BiTgte_HCurveOnEdge value for the copy.
                var ptrTorDiv29 = (global::Handle_BiTgte_HCurveOnEdge*) global::Module1.bzye(8ul); 
                global::Handle_BiTgte_HCurveOnEdge* ptrTorDiv30;
                try
                {
                    // A null block skips the copy and leaves NativeHandle null, without raising an
                    // exception.
                    if (ptrTorDiv29 != null)
                    { 
                        *ptrTorDiv29 = *(global::Handle_BiTgte_HCurveOnEdge*)handle;
                        // The new copy is passed to bzyc viewed as a Handle_Standard_Transient
                        // pointer.
                        global::Module1.bzyc((global::Handle_Standard_Transient*)ptrTorDiv29);
                        ptrTorDiv30 = ptrTorDiv29;
                    }
                    else
                    {
                        ptrTorDiv30 = null;
                    }
                }
                catch (System.Exception)
                {
                    // On a throw during the copy or the bzyc call, ___CxxCallUnwindDelDtor gets
                    // Module1.akeo and the block. The exception is then rethrown to the outer
                    // handler.
                    global::Module1.___CxxCallUnwindDelDtor(&global::Module1.akeo, ptrTorDiv29);
                    throw; 
                } 
                NativeHandle = ptrTorDiv30; 
                _isOwner = true;
            }
            catch (System.Exception)
            {
                // Disposes the base part and rethrows, so the caller sees the original exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Performs the same copy as the one-argument constructor; the caller sets _isOwner.
        /// </summary>
        public unsafe OCBiTgte_HCurveOnEdge(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]System.Boolean isOwner):base((OCDummy)null)
        {
            try
            {
                var ptrTorDiv29 = (global::Handle_BiTgte_HCurveOnEdge*) global::Module1.bzye(8ul); 
                global::Handle_BiTgte_HCurveOnEdge* ptrTorDiv30;
                try
                {
                    if (ptrTorDiv29 != null)
                    { 
                        *ptrTorDiv29 = *(global::Handle_BiTgte_HCurveOnEdge*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)ptrTorDiv29);
                        ptrTorDiv30 = ptrTorDiv29;
                    }
                    else
                    {
                        ptrTorDiv30 = null;
                    }
                }
                catch (System.Exception)
                {
                    global::Module1.___CxxCallUnwindDelDtor(&global::Module1.akeo, ptrTorDiv29);
                    throw; 
                } 
                NativeHandle = ptrTorDiv30; 
                _isOwner = isOwner;
            }
            catch (System.Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// No block is obtained here, so NativeHandle stays null.
        /// </summary>
        public unsafe OCBiTgte_HCurveOnEdge(OCDummy dummy):base(dummy)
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
        /// Points at this wrapper's copy of the handle, which differs from the address the
        /// constructor received.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_BiTgte_HCurveOnEdge* GetHandle()
        {
            var ptrTorReturn = (global::Handle_BiTgte_HCurveOnEdge*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors

        #endregion
    }
}
