/*
 * Holds a native Handle_TDF_ListNodeOfAttributeDeltaList inside a managed OCTCollection_MapNode
 * subclass. The two pointer constructors follow the same steps. They allocate a handle-sized block
 * with Module1.OC_new, copy the first eight bytes of handle into it, register it with
 * Module1.OCRegisterObject and assign it to NativeHandle. Only the _isOwner assignment differs
 * between them. The OCDummy constructor leaves NativeHandle at zero, and GetHandle returns it cast
 * to the handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents a list node.
    /// <br />See also (C++ type): Handle_TDF_ListNodeOfAttributeDeltaList
    /// </summary>
    public unsafe class OCTDF_ListNodeOfAttributeDeltaList : OCTCollection_MapNode
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_ListNodeOfAttributeDeltaList(void* handle) : base((OCDummy) null)
        {
            // flag becomes true only once NativeHandle and _isOwner are assigned. Any earlier
            // exception makes the outer finally run base.Dispose(true).
            bool flag = false;
            try
            {
                // The instance owns this newly allocated block rather than the pointer passed in,
                // so NativeHandle never equals handle.
                Handle_TDF_ListNodeOfAttributeDeltaList* ptr = (Handle_TDF_ListNodeOfAttributeDeltaList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfAttributeDeltaList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfAttributeDeltaList* handle_TDF_ListNodeOfAttributeDeltaList;
                Handle_TDF_ListNodeOfAttributeDeltaList* result;
                try
                {
                    // When OC_new gives null, the copy and registration are skipped and
                    // NativeHandle ends up null. Otherwise one long is read from handle, which
                    // must therefore be readable for eight bytes, and written into ptr before
                    // registration.
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfAttributeDeltaList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfAttributeDeltaList = null;
                    }
                    result = handle_TDF_ListNodeOfAttributeDeltaList;
                    flag2 = true;
                }
                finally
                {
                    // On a throw before flag2 is set, ptr is freed with OC_delete; after flag2 is
                    // set it is kept.
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // This overload always takes ownership.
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
        public unsafe OCTDF_ListNodeOfAttributeDeltaList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_TDF_ListNodeOfAttributeDeltaList* ptr = (Handle_TDF_ListNodeOfAttributeDeltaList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfAttributeDeltaList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfAttributeDeltaList* handle_TDF_ListNodeOfAttributeDeltaList;
                Handle_TDF_ListNodeOfAttributeDeltaList* result;
                try
                {
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfAttributeDeltaList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfAttributeDeltaList = null;
                    }
                    result = handle_TDF_ListNodeOfAttributeDeltaList;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // Ownership is taken from the isOwner argument instead of being fixed to true.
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
        public unsafe OCTDF_ListNodeOfAttributeDeltaList(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // NativeHandle is zeroed with no allocation or registration.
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
        public unsafe Handle_TDF_ListNodeOfAttributeDeltaList* GetHandle()
        {
            // No null check is made: an OCDummy-built instance, or one whose OC_new returned null,
            // yields null.
            Handle_TDF_ListNodeOfAttributeDeltaList* result = (Handle_TDF_ListNodeOfAttributeDeltaList*) this.NativeHandle;
            return result;
        }
    }
}
