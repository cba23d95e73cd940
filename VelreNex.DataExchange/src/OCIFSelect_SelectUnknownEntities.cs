using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// This selection category selects the entities with unknown
    /// types in the model.
    /// </summary>
    public class OCIFSelect_SelectUnknownEntities : OCIFSelect_SelectExtract
    {
        /// <summary>
        /// Initializes a new instance of OCIFSelect_SelectUnknownEntities that wraps a native <see cref="global::IFSelect_SelectUnknownEntities"/> instance.
        /// </summary>
        /// <param name="handle">A native pointer to the unmanaged <see cref="global::IFSelect_SelectUnknownEntities"/> object.</param>
        public unsafe OCIFSelect_SelectUnknownEntities(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // A separate 8-byte block from Module1.cwns receives a copy of the handle, so the
                // wrapper never keeps the caller's pointer. handle must not be null, since it is
                // dereferenced without a check.
                global::Handle_IFSelect_SelectUnknownEntities* handleCopy = (global::Handle_IFSelect_SelectUnknownEntities*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                // If Module1.cwns returns null, no copy is made and NativeHandle is stored as
                // zero; nothing throws.
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SelectUnknownEntities*)handle;
                    // This call takes the copy as a Handle_Standard_Transient pointer, which
                    // relies on the two handle types sharing one layout.
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                // Without an isOwner argument, the wrapper is always marked as owner.
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of OCIFSelect_SelectUnknownEntities that wraps a native <see cref="global::IFSelect_SelectUnknownEntities"/> instance.
        /// </summary>
        /// <param name="handle">A native pointer to the unmanaged <see cref="global::IFSelect_SelectUnknownEntities"/> object.</param>
        /// <param name="isOwner">true if the instance is owned by OC; otherwise, false.</param>
        public unsafe OCIFSelect_SelectUnknownEntities(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SelectUnknownEntities* handleCopy = (global::Handle_IFSelect_SelectUnknownEntities*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SelectUnknownEntities*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                // The copy is made exactly as in the one-argument constructor; isOwner is stored
                // as given.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                // throw; keeps the original exception and stack trace after Dispose(true) has run.
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of OCIFSelect_SelectUnknownEntities.
        /// </summary>
        /// <remarks>
        /// The instance is not valid! You must initialize the instance in a derived class.
        /// </remarks>
        public unsafe OCIFSelect_SelectUnknownEntities(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // NativeHandle is left zero here; a derived class must assign it before use.
                NativeHandle = (void*)((void*)(null));
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Gets a native pointer to the wrapped <see cref="global::IFSelect_SelectUnknownEntities"/>.
        /// </summary>
        /// <returns>A native pointer to the wrapped <see cref="global::IFSelect_SelectUnknownEntities"/>.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_IFSelect_SelectUnknownEntities* GetHandle()
        {
            return (global::Handle_IFSelect_SelectUnknownEntities*)(void*)NativeHandle;
        }

    }


}
