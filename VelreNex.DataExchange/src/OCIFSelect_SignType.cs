using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Gives the type of an Entity
    /// </summary>
    public class OCIFSelect_SignType : OCIFSelect_Signature
    {
        /// <summary>
        /// Initializes a new instance of OCIFSelect_SignType that wraps a native <see cref="global::IFSelect_SignType"/> instance.
        /// </summary>
        /// <param name="handle">A native pointer to the unmanaged <see cref="global::IFSelect_SignType"/> object.</param>
        public unsafe OCIFSelect_SignType(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The handle is copied into its own 8-byte block from Module1.cwns; NativeHandle
                // points at that block, never at the caller's storage.
                global::Handle_IFSelect_SignType* handleCopy = (global::Handle_IFSelect_SignType*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                // A null block skips the copy, so NativeHandle becomes zero with no exception.
                // Otherwise handle is dereferenced unchecked and must not be null.
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SignType*)handle;
                    // This is called through a Handle_Standard_Transient pointer, which needs this
                    // handle type to share that layout.
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                // The one-argument form always marks the wrapper as owner.
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                // throw; rethrows the original exception after Dispose(true) has run on the partly
                // built instance.
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of OCIFSelect_SignType that wraps a native <see cref="global::IFSelect_SignType"/> instance.
        /// </summary>
        /// <param name="handle">A native pointer to the unmanaged <see cref="global::IFSelect_SignType"/> object.</param>
        /// <param name="isOwner">true if the instance is owned by OC; otherwise, false.</param>
        public unsafe OCIFSelect_SignType(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SignType* handleCopy = (global::Handle_IFSelect_SignType*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SignType*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of OCIFSelect_SignType.
        /// </summary>
        /// <remarks>
        /// The instance is not valid! You must initialize the instance in a derived class.
        /// </remarks>
        public unsafe OCIFSelect_SignType(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // A derived class such as OCIFSelect_SignAncestor must set NativeHandle; until
                // then it is zero.
                NativeHandle = (void*)((void*)(null));
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Gets a native pointer to the wrapped <see cref="global::IFSelect_SignType"/>.
        /// </summary>
        /// <returns>A native pointer to the wrapped <see cref="global::IFSelect_SignType"/>.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_IFSelect_SignType* GetHandle()
        {
            return (global::Handle_IFSelect_SignType*)(void*)NativeHandle;
        }

    }


}
