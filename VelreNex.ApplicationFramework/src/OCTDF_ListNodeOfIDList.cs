/*
 * Stores a native Handle_TDF_ListNodeOfIDList in a managed OCTCollection_MapNode subclass. The
 * pointer constructors allocate a new handle-sized block with Module1.OC_new, copy the first eight
 * bytes of the given handle into it, register the block via Module1.OCRegisterObject and save it
 * as NativeHandle. One sets _isOwner to true and the other to its argument. The OCDummy
 * constructor zeroes NativeHandle without touching native memory, and GetHandle returns that
 * pointer cast to the handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents a list node.
    /// <br />See also (C++ type): Handle_TDF_ListNodeOfIDList
    /// </summary>
    public unsafe class OCTDF_ListNodeOfIDList : OCTCollection_MapNode
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_ListNodeOfIDList(void* handle) : base((OCDummy) null)
        {
            // flag is set only after both fields are assigned. An exception before that triggers
            // base.Dispose(true) in the outer finally.
            bool flag = false;
            try
            {
                // The wrapper keeps this fresh allocation, not the pointer it was given.
                Handle_TDF_ListNodeOfIDList* ptr = (Handle_TDF_ListNodeOfIDList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfIDList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfIDList* handle_TDF_ListNodeOfIDList;
                Handle_TDF_ListNodeOfIDList* result;
                try
                {
                    // A null ptr means no copy, no registration and a null NativeHandle. A
                    // non-null ptr receives the eight bytes at handle as one long and is then
                    // registered.
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfIDList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfIDList = null;
                    }
                    result = handle_TDF_ListNodeOfIDList;
                    flag2 = true;
                }
                finally
                {
                    // Only on a throw before flag2 is ptr passed to OC_delete, so a failed
                    // constructor does not leave the block behind.
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // Ownership is always set here, even for a null result.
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
        public unsafe OCTDF_ListNodeOfIDList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_TDF_ListNodeOfIDList* ptr = (Handle_TDF_ListNodeOfIDList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfIDList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfIDList* handle_TDF_ListNodeOfIDList;
                Handle_TDF_ListNodeOfIDList* result;
                try
                {
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfIDList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfIDList = null;
                    }
                    result = handle_TDF_ListNodeOfIDList;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // Ownership follows the caller's isOwner.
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
        public unsafe OCTDF_ListNodeOfIDList(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // Nothing is allocated or registered; NativeHandle simply becomes zero.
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
        public unsafe Handle_TDF_ListNodeOfIDList* GetHandle()
        {
            // The value is cast without checking, so a zero NativeHandle is returned as null.
            Handle_TDF_ListNodeOfIDList* result = (Handle_TDF_ListNodeOfIDList*) this.NativeHandle;
            return result;
        }
    }
}
