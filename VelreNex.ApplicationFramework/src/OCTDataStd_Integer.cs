/*
 * Wraps a native TDataStd_Integer handle in a class derived from OCTDF_Attribute. The pointer
 * constructors copy the pointer stored at the caller's handle into a newly allocated 8-byte slot.
 * They call Module1.HandleBeginScope on that slot and keep it in NativeHandle with an ownership
 * flag. The dummy constructor stores null. GetHandle returns the stored slot cast to the typed
 * handle.
 */
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTDataStd_Integer : OCTDF_Attribute
    {
        /// <summary>
        /// handle must address a readable pointer. Its value is copied into a new slot and the
        /// wrapper is marked as owner.
        /// </summary>
        public OCTDataStd_Integer(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_Integer* ocHandleLocal;
                {
                    // If OperatorNew returns null, the copy and HandleBeginScope are skipped, and
                    // NativeHandle becomes null.
                    var __temp0 = (Handle_TDataStd_Integer*)Module1.OperatorNew(8ul);
                    try
                    {
                        var ___return_value = __temp0;
                        if (___return_value != null)
                        {
                            *((void**)___return_value) = *((void**)handle);
                            // Begins the scope only after the slot holds the copied pointer.
                            Module1.HandleBeginScope((Handle_Standard_Transient*)___return_value);
                        }

                        ocHandleLocal = ___return_value;
                    }
                    catch
                    {
                        // A throw while filling the slot frees it through ___CxxCallUnwindDelDtor
                        // with OperatorDelete, then rethrows.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), __temp0);
                        throw;
                    }
                }

                NativeHandle = ocHandleLocal;
                _isOwner = true;
            }
            catch
            {
                // Any failure in construction calls the base class's Dispose(true) before the
                // exception propagates.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Follows the one-argument constructor step for step, but sets _isOwner from isOwner.
        /// </summary>
        public OCTDataStd_Integer(void* handle, bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_TDataStd_Integer* ocHandleLocal;
                {
                    var __temp0 = (Handle_TDataStd_Integer*)Module1.OperatorNew(8ul);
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
        /// Builds through the base's OCDummy constructor and assigns no slot, leaving _isOwner
        /// unassigned here.
        /// </summary>
        public OCTDataStd_Integer(OCDummy dummy)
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
        public Handle_TDataStd_Integer* GetHandle()
        {
            // Returns null unless a pointer constructor stored a slot.
            var ret = (Handle_TDataStd_Integer*)NativeHandle;
            return ret;
        }
    }
}
