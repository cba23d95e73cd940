/*
 * Wraps a native Handle_TDF_ListNodeOfDeltaList as an OCTCollection_MapNode subclass. Each pointer
 * constructor allocates a handle-sized native block with Module1.OC_new, copies eight bytes from
 * handle into it and registers it through Module1.OCRegisterObject. That block becomes
 * NativeHandle, with _isOwner fixed to true or taken from the argument. The OCDummy constructor
 * skips all native work and zeroes NativeHandle, and GetHandle exposes the stored pointer typed as
 * the handle struct.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents a list node.
    /// <br />See also (C++ type): Handle_TDF_ListNodeOfDeltaList
    /// </summary>
    public unsafe class OCTDF_ListNodeOfDeltaList : OCTCollection_MapNode
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_ListNodeOfDeltaList(void* handle) : base((OCDummy) null)
        {
            // This flag tracks whether construction completed. If it is left false by an
            // exception, base.Dispose(true) runs in the outer finally.
            bool flag = false;
            try
            {
                // A new block is allocated for the wrapper to own, distinct from the handle
                // argument.
                Handle_TDF_ListNodeOfDeltaList* ptr = (Handle_TDF_ListNodeOfDeltaList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfDeltaList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfDeltaList* handle_TDF_ListNodeOfDeltaList;
                Handle_TDF_ListNodeOfDeltaList* result;
                try
                {
                    // If allocation fails with null, NativeHandle becomes null and neither the
                    // copy nor the registration happens. Otherwise one long is copied from handle
                    // into ptr, so handle must be readable for eight bytes, and registration
                    // follows.
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfDeltaList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfDeltaList = null;
                    }
                    result = handle_TDF_ListNodeOfDeltaList;
                    // Once flag2 is true, the inner finally leaves ptr alone and it flows on as
                    // result.
                    flag2 = true;
                }
                finally
                {
                    // On the exception path, ptr is released with OC_delete via
                    // ___CxxCallUnwindDelDtor.
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // This overload always claims ownership.
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Internal constructor wrapping the given native handle and specifying the owner flag.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        /// <param name="isOwner">Indicates whether the instance is the owner of the native handle.</param>
        public unsafe OCTDF_ListNodeOfDeltaList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_TDF_ListNodeOfDeltaList* ptr = (Handle_TDF_ListNodeOfDeltaList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfDeltaList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfDeltaList* handle_TDF_ListNodeOfDeltaList;
                Handle_TDF_ListNodeOfDeltaList* result;
                try
                {
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfDeltaList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfDeltaList = null;
                    }
                    result = handle_TDF_ListNodeOfDeltaList;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // The isOwner argument decides ownership here.
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Constructor that initializes the native handle to zero.
        /// </summary>
        /// <param name="dummy">The dummy argument.</param>
        public unsafe OCTDF_ListNodeOfDeltaList(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // Only NativeHandle is set, to zero, and no native block exists for this instance.
                this.NativeHandle = (void*) 0;
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TDF_ListNodeOfDeltaList* GetHandle()
        {
            // The pointer is returned unchecked, and may be null.
            Handle_TDF_ListNodeOfDeltaList* result = (Handle_TDF_ListNodeOfDeltaList*) this.NativeHandle;
            return result;
        }
    }
}
