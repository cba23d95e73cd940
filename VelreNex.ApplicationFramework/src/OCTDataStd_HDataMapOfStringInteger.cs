/*
 * Keeps a managed wrapper, derived from OCMMgt_TShared, around a native
 * TDataStd_HDataMapOfStringInteger handle. The two pointer constructors read the pointer stored at
 * the caller's handle and copy it into a freshly allocated 8-byte slot. They begin that slot's
 * scope through Module1.HandleBeginScope and keep the slot in NativeHandle with an ownership flag.
 * The dummy constructor leaves NativeHandle null. GetHandle returns the slot typed as the handle
 * type.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_HDataMapOfStringInteger : OCMMgt_TShared
    {
        /// <summary>
        /// The caller's handle must not be null, because its first pointer-sized value is read. The
        /// wrapper is marked as owner of its new slot.
        /// </summary>
        public OCTDataStd_HDataMapOfStringInteger(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HDataMapOfStringInteger* ocHandleLocal;
                {
                    // If this allocation returns null, the copy and HandleBeginScope are skipped,
                    // and the wrapper is left with a null NativeHandle.
                    var __temp0 = (Handle_TDataStd_HDataMapOfStringInteger*)Module1.OperatorNew(8ul);
                    try
                    {
                        var ___return_value = __temp0;
                        if (___return_value != null)
                        {
                            *((void**)___return_value) = *((void**)handle);
                            // Runs after the copy, so the scope starts on a slot that already
                            // points at the caller's object.
                            Module1.HandleBeginScope((Handle_Standard_Transient*)___return_value);
                        }

                        ocHandleLocal = ___return_value;
                    }
                    catch
                    {
                        // A throw from the copy or HandleBeginScope frees the block through
                        // ___CxxCallUnwindDelDtor and OperatorDelete, then rethrows.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), __temp0);
                        throw;
                    }
                }

                NativeHandle = ocHandleLocal;
                _isOwner = true;
            }
            catch
            {
                // On failure the base class's Dispose(true) is run before the exception continues.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Mirrors the one-argument constructor, except that _isOwner is taken from isOwner.
        /// </summary>
        public OCTDataStd_HDataMapOfStringInteger(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HDataMapOfStringInteger* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_HDataMapOfStringInteger*)Module1.OperatorNew(8ul);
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
        /// Goes through the base's OCDummy constructor, assigns no native slot and leaves _isOwner
        /// unassigned here.
        /// </summary>
        public OCTDataStd_HDataMapOfStringInteger(OCDummy dummy)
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
        public Handle_TDataStd_HDataMapOfStringInteger* GetHandle()
        {
            var ret = (Handle_TDataStd_HDataMapOfStringInteger*)NativeHandle;
            return ret;
        }
    }
}
