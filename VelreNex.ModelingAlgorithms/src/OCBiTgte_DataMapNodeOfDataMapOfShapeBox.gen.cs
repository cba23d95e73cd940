/*
 * Wraps a Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox for use through the OCTCollection_MapNode
 * hierarchy. Unlike the plain pointer wrappers, the pointer-taking constructors do not keep the
 * caller's pointer. They copy the handle value it points to into a block returned by Module1.bzye,
 * pass that block to Module1.bzyc, and store the block's address in NativeHandle.
 */
namespace VelreNex
{
    #region using
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    #endregion
    public class OCBiTgte_DataMapNodeOfDataMapOfShapeBox : OCTCollection_MapNode
    {
        #region Private fields

        #endregion

        #region Public properties

        #endregion

        #region Constructors
        public unsafe OCBiTgte_DataMapNodeOfDataMapOfShapeBox(void* handle):base((OCDummy)null)
        {
            try
            {
                // handle is dereferenced, so it must point at a valid handle value. The wrapper
                // ends up with its own copy, separate from the caller's.
                var ptrTorDiv12 = (global::Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox*) global::Module1.bzye(8ul); 
                global::Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox* ptrTorDiv13;
                try
                {
                    // When bzye returns null, nothing is copied and NativeHandle becomes null;
                    // this path does not throw.
                    if (ptrTorDiv12 != null)
                    { 
                        *ptrTorDiv12 = *(global::Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox*)handle;
                        // The copied handle is passed on viewed as a Handle_Standard_Transient
                        // pointer.
                        global::Module1.bzyc((global::Handle_Standard_Transient*)ptrTorDiv12);
                        ptrTorDiv13 = ptrTorDiv12;
                    }
                    else
                    {
                        ptrTorDiv13 = null;
                    }
                }
                catch (System.Exception)
                {
                    // If the copy or the bzyc call throws, ___CxxCallUnwindDelDtor is called with
                    // Module1.akeo and the block. The exception then goes on to the outer catch.
                    global::Module1.___CxxCallUnwindDelDtor(&global::Module1.akeo, ptrTorDiv12);
                    throw; 
                } 
                NativeHandle = ptrTorDiv13; 
                _isOwner = true;
            }
            catch (System.Exception)
            {
                // The outer catch disposes the base part and rethrows, so a failure in the copy
                // step runs both catches in turn.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Runs the same copy sequence as the one-argument form; only the ownership flag comes from
        /// the caller.
        /// </summary>
        public unsafe OCBiTgte_DataMapNodeOfDataMapOfShapeBox(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]System.Boolean isOwner):base((OCDummy)null)
        {
            try
            {
                var ptrTorDiv12 = (global::Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox*) global::Module1.bzye(8ul); 
                global::Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox* ptrTorDiv13;
                try
                {
                    if (ptrTorDiv12 != null)
                    { 
                        *ptrTorDiv12 = *(global::Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)ptrTorDiv12);
                        ptrTorDiv13 = ptrTorDiv12;
                    }
                    else
                    {
                        ptrTorDiv13 = null;
                    }
                }
                catch (System.Exception)
                {
                    global::Module1.___CxxCallUnwindDelDtor(&global::Module1.akeo, ptrTorDiv12);
                    throw; 
                } 
                NativeHandle = ptrTorDiv13; 
                _isOwner = isOwner;
            }
            catch (System.Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCBiTgte_DataMapNodeOfDataMapOfShapeBox(OCDummy dummy):base(dummy)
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
        /// Returns the address of the wrapper's own handle copy, not the pointer given to the
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox* GetHandle()
        {
            var ptrTorReturn = (global::Handle_BiTgte_DataMapNodeOfDataMapOfShapeBox*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors

        #endregion
    }
}
