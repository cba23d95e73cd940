/*
 * Gives managed code an OCTCollection_MapNode subclass that holds a native
 * Handle_TDF_IndexedMapNodeOfLabelIndexedMap. Each pointer constructor allocates its own native
 * block with Module1.OC_new, copies one long from the caller's handle into it, registers it with
 * Module1.OCRegisterObject and keeps it in NativeHandle, setting _isOwner to true or to the
 * caller's value. The OCDummy constructor sets NativeHandle to zero without allocating, and
 * GetHandle reads NativeHandle back as the typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents an indexed map node.
    /// <br />See also (C++ type): Handle_TDF_IndexedMapNodeOfLabelIndexedMap
    /// </summary>
    public unsafe class OCTDF_IndexedMapNodeOfLabelIndexedMap : OCTCollection_MapNode
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_IndexedMapNodeOfLabelIndexedMap(void* handle) : base((OCDummy) null)
        {
            // This outer flag records that construction finished. The finally below calls
            // base.Dispose(true) only when an exception left it false.
            bool flag = false;
            try
            {
                // The allocation is sized by the handle struct, and this new block, not handle
                // itself, is what the instance stores.
                Handle_TDF_IndexedMapNodeOfLabelIndexedMap* ptr = (Handle_TDF_IndexedMapNodeOfLabelIndexedMap*) Module1.OC_new((ulong) sizeof(Handle_TDF_IndexedMapNodeOfLabelIndexedMap));
                bool flag2 = false;
                Handle_TDF_IndexedMapNodeOfLabelIndexedMap* handle_TDF_IndexedMapNodeOfLabelIndexedMap;
                Handle_TDF_IndexedMapNodeOfLabelIndexedMap* result;
                try
                {
                    // A null ptr skips both the copy and the registration and yields a null
                    // NativeHandle. For a non-null ptr, exactly eight bytes are copied from
                    // handle, so a handle holding value V leaves the new block starting with V
                    // when OCRegisterObject sees it.
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_IndexedMapNodeOfLabelIndexedMap = ptr;
                    }
                    else
                    {
                        handle_TDF_IndexedMapNodeOfLabelIndexedMap = null;
                    }
                    result = handle_TDF_IndexedMapNodeOfLabelIndexedMap;
                    // From this point the block is handed on as result, so the inner finally no
                    // longer frees it.
                    flag2 = true;
                }
                finally
                {
                    // This is the cleanup path for a throw between OC_new and flag2: OC_delete is
                    // applied to ptr through ___CxxCallUnwindDelDtor.
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // Ownership is always claimed here, even if result is null.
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
        public unsafe OCTDF_IndexedMapNodeOfLabelIndexedMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_TDF_IndexedMapNodeOfLabelIndexedMap* ptr = (Handle_TDF_IndexedMapNodeOfLabelIndexedMap*) Module1.OC_new((ulong) sizeof(Handle_TDF_IndexedMapNodeOfLabelIndexedMap));
                bool flag2 = false;
                Handle_TDF_IndexedMapNodeOfLabelIndexedMap* handle_TDF_IndexedMapNodeOfLabelIndexedMap;
                Handle_TDF_IndexedMapNodeOfLabelIndexedMap* result;
                try
                {
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_IndexedMapNodeOfLabelIndexedMap = ptr;
                    }
                    else
                    {
                        handle_TDF_IndexedMapNodeOfLabelIndexedMap = null;
                    }
                    result = handle_TDF_IndexedMapNodeOfLabelIndexedMap;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // Unlike the one-argument form, ownership follows the isOwner argument.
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
        public unsafe OCTDF_IndexedMapNodeOfLabelIndexedMap(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // Zeroing NativeHandle here means no native memory is allocated or registered for
                // this instance.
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
        public unsafe Handle_TDF_IndexedMapNodeOfLabelIndexedMap* GetHandle()
        {
            // The cast of NativeHandle is unchecked, so the result is null whenever NativeHandle
            // is zero.
            Handle_TDF_IndexedMapNodeOfLabelIndexedMap* result = (Handle_TDF_IndexedMapNodeOfLabelIndexedMap*) this.NativeHandle;
            return result;
        }
    }
}
