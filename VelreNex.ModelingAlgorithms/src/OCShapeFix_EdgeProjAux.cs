using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wrapper that keeps its own reference-counted handle copy to the native projection object.
    /// </summary>
    public class OCShapeFix_EdgeProjAux : OCMMgt_TShared
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeFix_EdgeProjAux(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocates the 8-byte slot that receives the copied handle pointer.
                var temp0 = (Handle_ShapeFix_EdgeProjAux*)Module1.bzye(8);
                Handle_ShapeFix_EdgeProjAux* temp2;
                try
                {
                    Handle_ShapeFix_EdgeProjAux* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        // Registers the copied pointer as an extra reference; without it the two
                        // handles would share one count.
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeFix_EdgeProjAux*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    // The slot is freed if registering the reference throws, so nothing leaks.
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = true;
            }
            catch
            {
                // Disposes any partial state before the exception propagates.
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The caller chooses ownership; with false, this wrapper never releases the copy on
        /// disposal.
        /// </summary>
        public unsafe OCShapeFix_EdgeProjAux(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var temp0 = (Handle_ShapeFix_EdgeProjAux*)Module1.bzye(8);
                Handle_ShapeFix_EdgeProjAux* temp2;
                try
                {
                    Handle_ShapeFix_EdgeProjAux* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeFix_EdgeProjAux*)0L;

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
        public unsafe OCShapeFix_EdgeProjAux(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_ShapeFix_EdgeProjAux* GetHandle()
        {
            Handle_ShapeFix_EdgeProjAux* result_ = (Handle_ShapeFix_EdgeProjAux*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
