using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// This class implements the union of two selection operators.
    /// </summary>
    public class OCIFSelect_SelectUnion : OCIFSelect_SelectCombine
    {
        /// <summary>
        /// Initializes a new instance of OCIFSelect_SelectUnion that wraps a native <see cref="global::IFSelect_SelectUnion"/> instance.
        /// </summary>
        /// <param name="handle">A native pointer to the unmanaged <see cref="global::IFSelect_SelectUnion"/> object.</param>
        public unsafe OCIFSelect_SelectUnion(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The handle is copied into a fresh 8-byte block from Module1.cwns, so
                // NativeHandle never points at the caller's storage. handle is dereferenced
                // unchecked and must not be null.
                global::Handle_IFSelect_SelectUnion* handleCopy = (global::Handle_IFSelect_SelectUnion*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                // A null block skips the copy and leaves NativeHandle zero without an exception.
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SelectUnion*)handle;
                    // The copy is passed on as a Handle_Standard_Transient pointer, so this handle
                    // type must share that layout.
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                // This overload always marks the wrapper as owner.
                _isOwner = true;
            }
            catch
            {
                // Dispose(true) runs on the partly built instance before the original exception is
                // rethrown.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of OCIFSelect_SelectUnion that wraps a native <see cref="global::IFSelect_SelectUnion"/> instance.
        /// </summary>
        /// <param name="handle">A native pointer to the unmanaged <see cref="global::IFSelect_SelectUnion"/> object.</param>
        /// <param name="isOwner">true if the instance is owned by OC; otherwise, false.</param>
        public unsafe OCIFSelect_SelectUnion(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SelectUnion* handleCopy = (global::Handle_IFSelect_SelectUnion*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SelectUnion*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                // Only the ownership flag differs from the one-argument constructor.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of OCIFSelect_SelectUnion.
        /// </summary>
        /// <remarks>
        /// The instance is not valid! You must initialize the instance in a derived class.
        /// </remarks>
        public unsafe OCIFSelect_SelectUnion(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)((void*)(null));
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Gets a native pointer to the wrapped <see cref="global::IFSelect_SelectUnion"/>.
        /// </summary>
        /// <returns>A native pointer to the wrapped <see cref="global::IFSelect_SelectUnion"/>.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_IFSelect_SelectUnion* GetHandle()
        {
            // Points at the copied handle block, not at the native object; it is zero after the
            // dummy constructor.
            return (global::Handle_IFSelect_SelectUnion*)(void*)NativeHandle;
        }

    }


}
