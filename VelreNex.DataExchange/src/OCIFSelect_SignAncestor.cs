using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// This Signature takes the Type of an Entity, that is to say, it
    /// works on StepEntity from Interface.
    /// </summary>
    public class OCIFSelect_SignAncestor : OCIFSelect_SignType
    {
        /// <summary>
        /// Initializes a new instance of OCIFSelect_SignAncestor that wraps a native <see cref="global::IFSelect_SignAncestor"/> instance.
        /// </summary>
        /// <param name="handle">A native pointer to the unmanaged <see cref="global::IFSelect_SignAncestor"/> object.</param>
        public unsafe OCIFSelect_SignAncestor(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            // The base call runs the OCIFSelect_SignType dummy constructor, which sets
            // NativeHandle to zero; the assignments below replace that value.
            try
            {
                // A copy of the handle goes into a fresh 8-byte block from Module1.cwns. handle
                // must not be null, as it is read without a check.
                global::Handle_IFSelect_SignAncestor* handleCopy = (global::Handle_IFSelect_SignAncestor*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                // When the block is null, the copy is skipped and NativeHandle stays zero, with no
                // exception.
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SignAncestor*)handle;
                    // The copy is handed over as a Handle_Standard_Transient pointer, so the two
                    // handle types must share one layout.
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of OCIFSelect_SignAncestor that wraps a native <see cref="global::IFSelect_SignAncestor"/> instance.
        /// </summary>
        /// <param name="handle">A native pointer to the unmanaged <see cref="global::IFSelect_SignAncestor"/> object.</param>
        /// <param name="isOwner">true if the instance is owned by OC; otherwise, false.</param>
        public unsafe OCIFSelect_SignAncestor(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SignAncestor* handleCopy = (global::Handle_IFSelect_SignAncestor*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SignAncestor*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                // Copying is the same as in the one-argument constructor, which always sets
                // ownership; here the caller decides.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of OCIFSelect_SignAncestor.
        /// </summary>
        /// <remarks>
        /// The instance is not valid! You must initialize the instance in a derived class.
        /// </remarks>
        public unsafe OCIFSelect_SignAncestor(global::VelreNex.OCDummy dummy)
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
        /// Gets a native pointer to the wrapped <see cref="global::IFSelect_SignAncestor"/>.
        /// </summary>
        /// <returns>A native pointer to the wrapped <see cref="global::IFSelect_SignAncestor"/>.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_IFSelect_SignAncestor* GetHandle()
        {
            // Points at the copied handle block, not at the native object, and is zero after the
            // dummy constructor.
            return (global::Handle_IFSelect_SignAncestor*)(void*)NativeHandle;
        }

    }


}
