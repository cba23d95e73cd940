/*
 * Holds a managed wrapper around a native TDataStd_HDataMapOfStringHArray1OfReal handle, built on
 * OCMMgt_TShared. Each pointer constructor allocates its own 8-byte native slot, copies into it
 * the pointer stored at the caller's handle, and starts that slot's scope with
 * Module1.HandleBeginScope. The result goes in NativeHandle. The dummy constructor sets no handle.
 * GetHandle returns whatever slot NativeHandle holds, typed back to the handle type.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_HDataMapOfStringHArray1OfReal : OCMMgt_TShared
    {
        /// <summary>
        /// handle is dereferenced, so it must point at a readable pointer. The wrapper keeps a copy
        /// of that pointer, not handle itself, and marks itself as owner.
        /// </summary>
        public OCTDataStd_HDataMapOfStringHArray1OfReal(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HDataMapOfStringHArray1OfReal* ocHandleLocal;
                {
                    // The 8-byte block is filled only with the one pointer read from handle. If
                    // OperatorNew returns null, the copy and HandleBeginScope are skipped, and
                    // NativeHandle ends up null.
                    var __temp0 = (Handle_TDataStd_HDataMapOfStringHArray1OfReal*)Module1.OperatorNew(8ul);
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
                        // If the copy or HandleBeginScope throws, the new block is released
                        // through ___CxxCallUnwindDelDtor with OperatorDelete before the exception
                        // is rethrown.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), __temp0);
                        throw;
                    }
                }

                NativeHandle = ocHandleLocal;
                _isOwner = true;
            }
            catch
            {
                // Any failure in the body runs the base class's Dispose(true) on the partly built
                // object, then rethrows the same exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Takes the same steps as the one-argument constructor. The only difference is that
        /// _isOwner comes from the caller instead of being fixed to true.
        /// </summary>
        public OCTDataStd_HDataMapOfStringHArray1OfReal(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HDataMapOfStringHArray1OfReal* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_HDataMapOfStringHArray1OfReal*)Module1.OperatorNew(8ul);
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

        public OCTDataStd_HDataMapOfStringHArray1OfReal(OCDummy dummy)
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
        public Handle_TDataStd_HDataMapOfStringHArray1OfReal* GetHandle()
        {
            // Returns null after the dummy constructor or after a null allocation.
            var ret = (Handle_TDataStd_HDataMapOfStringHArray1OfReal*)NativeHandle;
            return ret;
        }
    }
}
