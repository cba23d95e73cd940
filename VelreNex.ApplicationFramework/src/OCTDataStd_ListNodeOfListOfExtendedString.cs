/*
 * Wraps a native TDataStd_ListNodeOfListOfExtendedString handle in an OCTCollection_MapNode
 * subclass. The two pointer constructors allocate their own 8-byte slot and copy into it the
 * pointer at the caller's handle. They call Module1.HandleBeginScope on it, then keep the slot and
 * an ownership flag. If construction fails, the slot is freed or the base is disposed before the
 * exception continues. The dummy constructor stores null, and GetHandle returns the slot typed.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_ListNodeOfListOfExtendedString : OCTCollection_MapNode
    {
        /// <summary>
        /// Reads the pointer stored at handle, so handle must be valid and non-null. _isOwner is
        /// set to true.
        /// </summary>
        public OCTDataStd_ListNodeOfListOfExtendedString(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_ListNodeOfListOfExtendedString* ocHandleLocal;
                {
                    // The block is filled only with the pointer copied from handle. A null
                    // allocation skips the copy and HandleBeginScope, leaving NativeHandle null.
                    var __temp0 = (Handle_TDataStd_ListNodeOfListOfExtendedString*)Module1.OperatorNew(8ul);
                    try
                    {
                        var ___return_value = __temp0;
                        if (___return_value != null)
                        {
                            *((void**)___return_value) = *((void**)handle);
                            // Runs after the copy, so HandleBeginScope acts on a slot already
                            // pointing at the caller's object.
                            Module1.HandleBeginScope((Handle_Standard_Transient*)___return_value);
                        }

                        ocHandleLocal = ___return_value;
                    }
                    catch
                    {
                        // A throw from the copy or HandleBeginScope frees the block via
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
                // Calls the base class's Dispose(true) on the partly built wrapper, then rethrows
                // the same exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Takes the same steps as the one-argument constructor, with _isOwner supplied by the
        /// caller.
        /// </summary>
        public OCTDataStd_ListNodeOfListOfExtendedString(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_ListNodeOfListOfExtendedString* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_ListNodeOfListOfExtendedString*)Module1.OperatorNew(8ul);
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
        /// Builds through the base's OCDummy constructor with no slot; _isOwner is not set here.
        /// </summary>
        public OCTDataStd_ListNodeOfListOfExtendedString(OCDummy dummy)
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
        public Handle_TDataStd_ListNodeOfListOfExtendedString* GetHandle()
        {
            // Returns the slot from a pointer constructor, or null after the dummy constructor or
            // a null allocation.
            var ret = (Handle_TDataStd_ListNodeOfListOfExtendedString*)NativeHandle;
            return ret;
        }
    }
}
