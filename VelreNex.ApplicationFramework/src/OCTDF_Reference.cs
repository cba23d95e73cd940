/*
 * Wraps a native Handle_TDF_Reference in a managed object deriving from OCTDF_Attribute. The two
 * pointer constructors allocate a handle-sized block through Module1.OC_new, copy the first eight
 * bytes of handle into it, register it with Module1.OCRegisterObject and keep it as NativeHandle.
 * _isOwner is true in one and caller-chosen in the other. The OCDummy constructor only zeroes
 * NativeHandle, and GetHandle returns it typed as the handle pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{

    /// <summary>
    /// This class represents a reference attribute.
    /// <br />See also (C++ type): Handle_TDF_Reference
    /// </summary>
    public unsafe class OCTDF_Reference : OCTDF_Attribute
    {
        /// <summary>
        /// Internal constructor wrapping the given native handle.
        /// </summary>
        /// <param name="handle">The native C++ handle.</param>
        public unsafe OCTDF_Reference(void* handle) : base((OCDummy) null)
        {
            // This flag turns true only after NativeHandle and _isOwner are set. Otherwise the
            // outer finally calls base.Dispose(true).
            bool flag = false;
            try
            {
                // The wrapper stores this new allocation rather than the handle it was passed.
                Handle_TDF_Reference* ptr = (Handle_TDF_Reference*) Module1.OC_new((ulong) sizeof(Handle_TDF_Reference));
                bool flag2 = false;
                Handle_TDF_Reference* handle_TDF_Reference;
                Handle_TDF_Reference* result;
                try
                {
                    // A null ptr leaves NativeHandle null with nothing copied or registered.
                    // Otherwise eight bytes from handle are copied into ptr, which requires handle
                    // to be readable, and then the block is registered.
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_Reference = ptr;
                    }
                    else
                    {
                        handle_TDF_Reference = null;
                    }
                    result = handle_TDF_Reference;
                    flag2 = true;
                }
                finally
                {
                    // If an exception left flag2 false, ptr is freed with OC_delete.
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // Ownership is claimed unconditionally here.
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
        public unsafe OCTDF_Reference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_TDF_Reference* ptr = (Handle_TDF_Reference*) Module1.OC_new((ulong) sizeof(Handle_TDF_Reference));
                bool flag2 = false;
                Handle_TDF_Reference* handle_TDF_Reference;
                Handle_TDF_Reference* result;
                try
                {
                    if (ptr != null)
                    {
                        *(long*) ptr = *(long*) handle;
                        Module1.OCRegisterObject((Handle_Standard_Transient*) ptr);
                        handle_TDF_Reference = ptr;
                    }
                    else
                    {
                        handle_TDF_Reference = null;
                    }
                    result = handle_TDF_Reference;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.OC_delete), (void*) ptr);
                }
                this.NativeHandle = (void*) result;
                // Here ownership comes from the isOwner argument.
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
        public unsafe OCTDF_Reference(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                // NativeHandle is only zeroed; no block is allocated.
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
        public unsafe Handle_TDF_Reference* GetHandle()
        {
            // The cast is unchecked, so the result is null whenever NativeHandle is zero.
            Handle_TDF_Reference* result = (Handle_TDF_Reference*) this.NativeHandle;
            return result;
        }
    }
}
