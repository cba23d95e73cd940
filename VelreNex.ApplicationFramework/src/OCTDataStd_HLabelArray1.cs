/*
 * Wraps a native TDataStd_HLabelArray1 handle in an OCMMgt_TShared subclass. Both pointer
 * constructors allocate an 8-byte slot of their own and fill it with the pointer stored at the
 * caller's handle. They start its scope through Module1.HandleBeginScope and save it in
 * NativeHandle. If anything fails, the slot is freed or the base is disposed before rethrowing.
 * The dummy constructor leaves NativeHandle null, and GetHandle returns it cast to the typed
 * handle.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_HLabelArray1 : OCMMgt_TShared
    {
        /// <summary>
        /// Reads the pointer stored at handle, so handle must not be null. The wrapper owns its new
        /// copy.
        /// </summary>
        public OCTDataStd_HLabelArray1(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HLabelArray1* ocHandleLocal;
                {
                    // The block receives just the one pointer copied from handle. A null
                    // allocation skips the copy and the scope call, leaving NativeHandle null.
                    var __temp0 = (Handle_TDataStd_HLabelArray1*)Module1.OperatorNew(8ul);
                    try
                    {
                        var ___return_value = __temp0;
                        if (___return_value != null)
                        {
                            *((void**)___return_value) = *((void**)handle);
                            Module1.HandleBeginScope((Handle_Standard_Transient*)___return_value);
                        }

                        ocHandleLocal = ___return_value;
                    }
                    catch
                    {
                        // If the copy or HandleBeginScope throws, the block is freed via
                        // ___CxxCallUnwindDelDtor and OperatorDelete before rethrowing.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), __temp0);
                        throw;
                    }
                }

                NativeHandle = ocHandleLocal;
                _isOwner = true;
            }
            catch
            {
                // Runs the base class's Dispose(true) on the partly built wrapper before passing
                // the exception on.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as the one-argument constructor except that isOwner decides _isOwner.
        /// </summary>
        public OCTDataStd_HLabelArray1(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HLabelArray1* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_HLabelArray1*)Module1.OperatorNew(8ul);
                    try
                    {
                        var ___return_value = __temp0;
                        if (___return_value != null)
                        {
                            *((void**)___return_value) = *((void**)handle);
                            Module1.HandleBeginScope((Handle_Standard_Transient*)___return_value);
                        }

                        ocHandleLocal = ___return_value;
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), __temp0);
                        throw;
                    }
                }

                NativeHandle = ocHandleLocal;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Allocates nothing, so GetHandle on this wrapper returns null.
        /// </summary>
        public OCTDataStd_HLabelArray1(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// **Internal Member** provides access to the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TDataStd_HLabelArray1* GetHandle()
        {
            // Returns the copied slot, or null after the dummy constructor or a null allocation.
            var ret = (Handle_TDataStd_HLabelArray1*)NativeHandle;
            return ret;
        }
    }
}
