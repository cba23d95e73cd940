/*
 * Wraps a native TDataStd_ListNodeOfListOfByte handle in a class derived from
 * OCTCollection_MapNode. Each pointer constructor allocates a new 8-byte native slot and copies
 * into it the pointer stored at the caller's handle. It begins the slot's scope through
 * Module1.HandleBeginScope and stores the slot in NativeHandle with an ownership flag. The dummy
 * constructor leaves NativeHandle null. GetHandle returns the slot cast to the typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_ListNodeOfListOfByte : OCTCollection_MapNode
    {
        /// <summary>
        /// handle is dereferenced to read the pointer being copied, so it must not be null. The
        /// wrapper owns the new slot.
        /// </summary>
        public OCTDataStd_ListNodeOfListOfByte(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_ListNodeOfListOfByte* ocHandleLocal;
                {
                    // Only the one pointer read from handle goes into this 8-byte block. If
                    // OperatorNew returns null, the copy and scope call are skipped and
                    // NativeHandle is stored as null.
                    var __temp0 = (Handle_TDataStd_ListNodeOfListOfByte*)Module1.OperatorNew(8ul);
                    try
                    {
                        var ___return_value = __temp0;
                        if (___return_value != null)
                        {
                            *((void**)___return_value) = *((void**)handle);
                            // Follows the copy, so the scope begins on a slot already holding the
                            // caller's pointer.
                            Module1.HandleBeginScope((Handle_Standard_Transient*)___return_value);
                        }

                        ocHandleLocal = ___return_value;
                    }
                    catch
                    {
                        // If copying or HandleBeginScope throws, the block is freed through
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
                // Runs the base class's Dispose(true) on the partly built object before
                // rethrowing.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Identical to the one-argument constructor except that isOwner sets _isOwner.
        /// </summary>
        public OCTDataStd_ListNodeOfListOfByte(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_ListNodeOfListOfByte* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_ListNodeOfListOfByte*)Module1.OperatorNew(8ul);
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
        /// Uses the base's OCDummy constructor and allocates no slot; _isOwner is not assigned
        /// here.
        /// </summary>
        public OCTDataStd_ListNodeOfListOfByte(OCDummy dummy)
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
        public Handle_TDataStd_ListNodeOfListOfByte* GetHandle()
        {
            var ret = (Handle_TDataStd_ListNodeOfListOfByte*)NativeHandle;
            return ret;
        }
    }
}
