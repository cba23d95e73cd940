/*
 * Wraps a native TDataStd_IntegerList handle in an OCTDF_Attribute subclass. The two pointer
 * constructors allocate a fresh 8-byte slot and copy into it the pointer found at the caller's
 * handle. They begin its scope with Module1.HandleBeginScope and keep the slot and an ownership
 * flag. The dummy constructor leaves NativeHandle null. GetHandle returns the slot cast to the
 * typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_IntegerList : OCTDF_Attribute
    {
        /// <summary>
        /// Dereferences handle to copy the pointer it holds, so handle must be valid and non-null.
        /// _isOwner becomes true.
        /// </summary>
        public OCTDataStd_IntegerList(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_IntegerList* ocHandleLocal;
                {
                    // The block stores only the pointer copied from handle. A null allocation
                    // skips the copy and HandleBeginScope and leaves NativeHandle null.
                    var __temp0 = (Handle_TDataStd_IntegerList*)Module1.OperatorNew(8ul);
                    try
                    {
                        var ___return_value = __temp0;
                        if (___return_value != null)
                        {
                            *((void**)___return_value) = *((void**)handle);
                            // Called after the copy, so the scope starts on a slot that already
                            // refers to the caller's object.
                            Module1.HandleBeginScope((Handle_Standard_Transient*)___return_value);
                        }

                        ocHandleLocal = ___return_value;
                    }
                    catch
                    {
                        // If the copy or HandleBeginScope throws, ___CxxCallUnwindDelDtor releases
                        // the block with OperatorDelete before the exception is rethrown.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), __temp0);
                        throw;
                    }
                }

                NativeHandle = ocHandleLocal;
                _isOwner = true;
            }
            catch
            {
                // Disposes through the base class's Dispose(true), then rethrows the original
                // exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same steps as the one-argument constructor, except that _isOwner comes from the caller.
        /// </summary>
        public OCTDataStd_IntegerList(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_IntegerList* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_IntegerList*)Module1.OperatorNew(8ul);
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
        /// Goes through the base's OCDummy constructor with no slot allocated; _isOwner is not
        /// assigned here.
        /// </summary>
        public OCTDataStd_IntegerList(OCDummy dummy)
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
        public Handle_TDataStd_IntegerList* GetHandle()
        {
            var ret = (Handle_TDataStd_IntegerList*)NativeHandle;
            return ret;
        }
    }
}
