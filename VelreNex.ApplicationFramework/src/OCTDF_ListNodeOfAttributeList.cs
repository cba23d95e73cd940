/*
 * Represents a native Handle_TDF_ListNodeOfAttributeList as a managed OCTCollection_MapNode
 * subclass. Pointer-based construction allocates a separate native block via Module1.OC_new,
 * copies one long from the caller's handle into it, registers it with Module1.OCRegisterObject and
 * stores it in NativeHandle. _isOwner is set to true or to the supplied flag. The OCDummy
 * constructor only zeroes NativeHandle, and GetHandle casts NativeHandle back to the handle
 * pointer type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents a list node.
    /// <br />See also (C++ type): Handle_TDF_ListNodeOfAttributeList
    /// </summary>
    public unsafe class OCTDF_ListNodeOfAttributeList : OCTCollection_MapNode
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_ListNodeOfAttributeList(void* handle) : base((OCDummy) null)
        {
            // The outer finally calls base.Dispose(true) only if this flag is still false, that
            // is, if the constructor threw before completing.
            bool flag = false;
            try
            {
                // The block is sized to the handle struct and replaces the caller's pointer as
                // what this object stores.
                Handle_TDF_ListNodeOfAttributeList* ptr = (Handle_TDF_ListNodeOfAttributeList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfAttributeList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfAttributeList* handle_TDF_ListNodeOfAttributeList;
                Handle_TDF_ListNodeOfAttributeList* result;
                try
                {
                    // A null ptr leaves NativeHandle null with nothing copied or registered.
                    // Otherwise eight bytes from handle are copied first and the block is
                    // registered second, so the registered block already carries the copied value.
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfAttributeList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfAttributeList = null;
                    }
                    result = handle_TDF_ListNodeOfAttributeList;
                    flag2 = true;
                }
                finally
                {
                    // This frees ptr through OC_delete only if an exception escaped the inner try
                    // before flag2 was set.
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // The instance is marked as owner here regardless of whether result is null.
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
        public unsafe OCTDF_ListNodeOfAttributeList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_TDF_ListNodeOfAttributeList* ptr = (Handle_TDF_ListNodeOfAttributeList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfAttributeList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfAttributeList* handle_TDF_ListNodeOfAttributeList;
                Handle_TDF_ListNodeOfAttributeList* result;
                try
                {
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfAttributeList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfAttributeList = null;
                    }
                    result = handle_TDF_ListNodeOfAttributeList;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // Ownership is supplied by the caller instead of being fixed to true.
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
        public unsafe OCTDF_ListNodeOfAttributeList(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // Zeroing NativeHandle means this instance has no allocated or registered block.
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
        public unsafe Handle_TDF_ListNodeOfAttributeList* GetHandle()
        {
            // This cast does not check for null, so zero in NativeHandle comes back as null.
            Handle_TDF_ListNodeOfAttributeList* result = (Handle_TDF_ListNodeOfAttributeList*) this.NativeHandle;
            return result;
        }
    }
}
