/*
 * Provides a managed wrapper around a native TDataStd_HDataMapOfStringReal handle on top of
 * OCMMgt_TShared. Each pointer constructor makes a new 8-byte native slot, copies in the pointer
 * found at the caller's handle and calls Module1.HandleBeginScope on that slot. The slot is stored
 * in NativeHandle. Construction failures release the slot or dispose the base before rethrowing.
 * The dummy constructor stores null, and GetHandle returns NativeHandle cast to the typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_HDataMapOfStringReal : OCMMgt_TShared
    {
        /// <summary>
        /// Copies the pointer that handle addresses rather than keeping handle, so handle must
        /// point at readable memory. _isOwner is set to true.
        /// </summary>
        public OCTDataStd_HDataMapOfStringReal(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HDataMapOfStringReal* ocHandleLocal;
                {
                    // Only the single pointer read from handle is written into this 8-byte block.
                    // A null result skips the copy and leaves NativeHandle null.
                    var __temp0 = (Handle_TDataStd_HDataMapOfStringReal*)Module1.OperatorNew(8ul);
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
                        // If copying or HandleBeginScope throws, the block is handed to
                        // ___CxxCallUnwindDelDtor with OperatorDelete and the exception is
                        // rethrown.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), __temp0);
                        throw;
                    }
                }

                NativeHandle = ocHandleLocal;
                _isOwner = true;
            }
            catch
            {
                // Calls the base class's Dispose(true) on the partly built object before the
                // exception propagates.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Takes the same path as the one-argument constructor; only the ownership flag is supplied
        /// by the caller.
        /// </summary>
        public OCTDataStd_HDataMapOfStringReal(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HDataMapOfStringReal* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_HDataMapOfStringReal*)Module1.OperatorNew(8ul);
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

        public OCTDataStd_HDataMapOfStringReal(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // No slot is allocated, so GetHandle returns null for a wrapper built this way.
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
        public Handle_TDataStd_HDataMapOfStringReal* GetHandle()
        {
            // Yields the slot set by a pointer constructor, or null after the dummy constructor or
            // a null allocation.
            var ret = (Handle_TDataStd_HDataMapOfStringReal*)NativeHandle;
            return ret;
        }
    }
}
