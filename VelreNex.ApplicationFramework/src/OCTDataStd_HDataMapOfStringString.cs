/*
 * Wraps a native TDataStd_HDataMapOfStringString handle for managed code through an OCMMgt_TShared
 * subclass. The pointer constructors allocate a separate 8-byte native slot and copy into it the
 * pointer at the caller's handle. They begin its scope with Module1.HandleBeginScope, then record
 * the slot and an ownership flag. The dummy constructor leaves NativeHandle null. GetHandle
 * returns the recorded slot as the typed handle pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_HDataMapOfStringString : OCMMgt_TShared
    {
        /// <summary>
        /// handle is dereferenced once to read the pointer being copied, so it must be valid and
        /// non-null. The wrapper becomes owner.
        /// </summary>
        public OCTDataStd_HDataMapOfStringString(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HDataMapOfStringString* ocHandleLocal;
                {
                    // If OperatorNew yields null, both the copy and HandleBeginScope are skipped,
                    // so NativeHandle is stored as null.
                    var __temp0 = (Handle_TDataStd_HDataMapOfStringString*)Module1.OperatorNew(8ul);
                    try
                    {
                        var ___return_value = __temp0;
                        if (___return_value != null)
                        {
                            *((void**)___return_value) = *((void**)handle);
                            // Comes after the copy, so HandleBeginScope sees a slot already
                            // pointing at the caller's object.
                            Module1.HandleBeginScope((Handle_Standard_Transient*)___return_value);
                        }

                        ocHandleLocal = ___return_value;
                    }
                    catch
                    {
                        // On a throw inside the block, ___CxxCallUnwindDelDtor frees the slot with
                        // OperatorDelete, and the exception is rethrown.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), __temp0);
                        throw;
                    }
                }

                NativeHandle = ocHandleLocal;
                _isOwner = true;
            }
            catch
            {
                // A failure anywhere in the body runs the base class's Dispose(true) first, then
                // rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Identical steps to the one-argument constructor, with _isOwner taken from the caller.
        /// </summary>
        public OCTDataStd_HDataMapOfStringString(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_HDataMapOfStringString* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_HDataMapOfStringString*)Module1.OperatorNew(8ul);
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
        /// Uses the base's OCDummy constructor and sets NativeHandle to null without allocating;
        /// _isOwner is not assigned here.
        /// </summary>
        public OCTDataStd_HDataMapOfStringString(OCDummy dummy)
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
        public Handle_TDataStd_HDataMapOfStringString* GetHandle()
        {
            var ret = (Handle_TDataStd_HDataMapOfStringString*)NativeHandle;
            return ret;
        }
    }
}
