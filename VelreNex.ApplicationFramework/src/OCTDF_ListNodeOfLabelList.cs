/*
 * Wraps a native Handle_TDF_ListNodeOfLabelList in an OCTCollection_MapNode subclass. Both pointer
 * constructors allocate their own handle-sized native block using Module1.OC_new, copy one long
 * from the caller's handle into it, register it through Module1.OCRegisterObject and store it as
 * NativeHandle. They differ only in whether _isOwner is true or caller-chosen. The OCDummy
 * constructor leaves NativeHandle zero, and GetHandle casts NativeHandle to the handle pointer
 * type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents a list node.
    /// <br />See also (C++ type): Handle_TDF_ListNodeOfLabelList
    /// </summary>
    public unsafe class OCTDF_ListNodeOfLabelList : OCTCollection_MapNode
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_ListNodeOfLabelList(void* handle) : base((OCDummy) null)
        {
            // The outer finally uses this flag to call base.Dispose(true) when construction stops
            // early on an exception.
            bool flag = false;
            try
            {
                // This separate allocation, not handle, is what ends up in NativeHandle.
                Handle_TDF_ListNodeOfLabelList* ptr = (Handle_TDF_ListNodeOfLabelList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfLabelList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfLabelList* handle_TDF_ListNodeOfLabelList;
                Handle_TDF_ListNodeOfLabelList* result;
                try
                {
                    // When OC_new returns null, the copy and registration are skipped and
                    // NativeHandle is null. Otherwise the first eight bytes of handle are copied
                    // into ptr, so handle must be readable that far, and the block is registered
                    // after the copy.
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfLabelList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfLabelList = null;
                    }
                    result = handle_TDF_ListNodeOfLabelList;
                    flag2 = true;
                }
                finally
                {
                    // This releases ptr through OC_delete only when the inner try threw before
                    // flag2 was set.
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // This overload always marks the instance as owner.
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
        public unsafe OCTDF_ListNodeOfLabelList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_TDF_ListNodeOfLabelList* ptr = (Handle_TDF_ListNodeOfLabelList*) Module1.OC_new((ulong) sizeof(Handle_TDF_ListNodeOfLabelList));
                bool flag2 = false;
                Handle_TDF_ListNodeOfLabelList* handle_TDF_ListNodeOfLabelList;
                Handle_TDF_ListNodeOfLabelList* result;
                try
                {
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_ListNodeOfLabelList = ptr;
                    }
                    else
                    {
                        handle_TDF_ListNodeOfLabelList = null;
                    }
                    result = handle_TDF_ListNodeOfLabelList;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // The caller's isOwner flag decides ownership.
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
        public unsafe OCTDF_ListNodeOfLabelList(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // NativeHandle is zeroed, and no native block is allocated or registered.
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
        public unsafe Handle_TDF_ListNodeOfLabelList* GetHandle()
        {
            // There is no null check, so a zero NativeHandle comes back as null.
            Handle_TDF_ListNodeOfLabelList* result = (Handle_TDF_ListNodeOfLabelList*) this.NativeHandle;
            return result;
        }
    }
}
