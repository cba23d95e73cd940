using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps a reference-counted native handle in a slot of its own, as the other handle wrappers
    /// here do.
    /// </summary>
    public partial class OCShapeFix_Root : OCMMgt_TShared
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeFix_Root(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocates a separate 8-byte handle so the caller's handle and this copy are
                // released independently.
                var temp0 = (Handle_ShapeFix_Root*)Module1.bzye(8);
                Handle_ShapeFix_Root* temp2;
                try
                {
                    Handle_ShapeFix_Root* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        // Counts the copied pointer as an extra reference; a bare copy alone would
                        // let one release free the object under the other.
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeFix_Root*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    // Frees the slot if taking the reference throws, then rethrows.
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = true;
            }
            catch
            {
                // A partly built wrapper is disposed before the exception leaves the constructor.
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Ownership comes from the caller; when it is false, disposal does not release this handle
        /// copy.
        /// </summary>
        public unsafe OCShapeFix_Root(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var temp0 = (Handle_ShapeFix_Root*)Module1.bzye(8);
                Handle_ShapeFix_Root* temp2;
                try
                {
                    Handle_ShapeFix_Root* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeFix_Root*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Do not call this - internal constructor to block public ctor. Calling this may cause memory leaks and if this function is not called it is guaranteed to cause a memory leak.
        /// </summary>
        public unsafe OCShapeFix_Root(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = (void*) 0;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Used to get a pointer to the underlying native C++ class that is wrapped by this .NET wrapper class.
        /// Do not call this unless you understand what you are doing because if you modify the
        /// underlying object pointed to inside the Handle then the .NET wrapper functionality will break.
        /// </summary>
        /// <returns>A pointer to the underlying native C++ Handle instance of this object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeFix_Root* GetHandle()
        {
            Handle_ShapeFix_Root* result_ = (Handle_ShapeFix_Root*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
