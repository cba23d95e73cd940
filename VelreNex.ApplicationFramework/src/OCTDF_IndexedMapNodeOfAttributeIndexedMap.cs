/*
 * Wraps a native Handle_TDF_IndexedMapNodeOfAttributeIndexedMap in a managed object deriving from
 * OCTCollection_MapNode. Both pointer constructors allocate a fresh native block with
 * Module1.OC_new, copy the first eight bytes of the given handle into it, register the block
 * through Module1.OCRegisterObject and store it as NativeHandle. They differ only in the _isOwner
 * value. The OCDummy constructor allocates nothing and leaves NativeHandle zero, and GetHandle
 * returns whatever NativeHandle holds.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents an indexed map node.
    /// <br />See also (C++ type): Handle_TDF_IndexedMapNodeOfAttributeIndexedMap
    /// </summary>
    public unsafe class OCTDF_IndexedMapNodeOfAttributeIndexedMap : OCTCollection_MapNode
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_IndexedMapNodeOfAttributeIndexedMap(void* handle) : base((OCDummy) null)
        {
            // flag is set only after NativeHandle and _isOwner are both assigned. If the body
            // throws first, the outer finally sees it still false and calls base.Dispose(true).
            bool flag = false;
            try
            {
                // The caller's pointer is not kept. A new block of
                // sizeof(Handle_TDF_IndexedMapNodeOfAttributeIndexedMap) bytes is allocated here
                // and becomes NativeHandle, so the wrapper and handle hold different addresses.
                Handle_TDF_IndexedMapNodeOfAttributeIndexedMap* ptr = (Handle_TDF_IndexedMapNodeOfAttributeIndexedMap*) Module1.OC_new((ulong) sizeof(Handle_TDF_IndexedMapNodeOfAttributeIndexedMap));
                bool flag2 = false;
                Handle_TDF_IndexedMapNodeOfAttributeIndexedMap* handle_TDF_IndexedMapNodeOfAttributeIndexedMap;
                Handle_TDF_IndexedMapNodeOfAttributeIndexedMap* result;
                try
                {
                    // If OC_new returned null, nothing is copied or registered and NativeHandle
                    // becomes null. Otherwise the eight bytes at handle are read as one long and
                    // written into the new block before it is registered, so handle must point at
                    // eight readable bytes.
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_IndexedMapNodeOfAttributeIndexedMap = ptr;
                    }
                    else
                    {
                        handle_TDF_IndexedMapNodeOfAttributeIndexedMap = null;
                    }
                    result = handle_TDF_IndexedMapNodeOfAttributeIndexedMap;
                    flag2 = true;
                }
                finally
                {
                    // Runs only when the inner try throws before flag2 is set. It hands ptr to
                    // OC_delete so the new block is released, while on the normal path ptr
                    // survives as result.
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // This overload marks the instance as owner in every case, including a null
                // result.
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
        public unsafe OCTDF_IndexedMapNodeOfAttributeIndexedMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_TDF_IndexedMapNodeOfAttributeIndexedMap* ptr = (Handle_TDF_IndexedMapNodeOfAttributeIndexedMap*) Module1.OC_new((ulong) sizeof(Handle_TDF_IndexedMapNodeOfAttributeIndexedMap));
                bool flag2 = false;
                Handle_TDF_IndexedMapNodeOfAttributeIndexedMap* handle_TDF_IndexedMapNodeOfAttributeIndexedMap;
                Handle_TDF_IndexedMapNodeOfAttributeIndexedMap* result;
                try
                {
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_IndexedMapNodeOfAttributeIndexedMap = ptr;
                    }
                    else
                    {
                        handle_TDF_IndexedMapNodeOfAttributeIndexedMap = null;
                    }
                    result = handle_TDF_IndexedMapNodeOfAttributeIndexedMap;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // This is the only step that differs from the one-argument constructor: ownership
                // comes from the caller.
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
        public unsafe OCTDF_IndexedMapNodeOfAttributeIndexedMap(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // Only NativeHandle is zeroed here; nothing is allocated or registered.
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
        public unsafe Handle_TDF_IndexedMapNodeOfAttributeIndexedMap* GetHandle()
        {
            // This is a plain cast of NativeHandle with no null check, so callers get null for an
            // OCDummy-built instance or after OC_new returned null.
            Handle_TDF_IndexedMapNodeOfAttributeIndexedMap* result = (Handle_TDF_IndexedMapNodeOfAttributeIndexedMap*) this.NativeHandle;
            return result;
        }
    }
}
