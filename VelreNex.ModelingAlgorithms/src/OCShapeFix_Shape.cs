using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Derives from the root fixer wrapper but stores a handle of its own type in the same
    /// NativeHandle field.
    /// </summary>
    public partial class OCShapeFix_Shape : OCShapeFix_Root
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeFix_Shape(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocates an 8-byte slot for a private copy of the caller's handle.
                var temp0 = (Handle_ShapeFix_Shape*)Module1.bzye(8);
                Handle_ShapeFix_Shape* temp2;
                try
                {
                    Handle_ShapeFix_Shape* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        // Adds a reference for the copied pointer so the native object outlives
                        // whichever handle is released first.
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeFix_Shape*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    // If taking the reference fails, the slot is freed and the exception rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = true;
            }
            catch
            {
                // A constructor failure disposes the partly built object before rethrowing.
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The isOwner flag decides whether disposal releases this wrapper's handle copy.
        /// </summary>
        public unsafe OCShapeFix_Shape(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var temp0 = (Handle_ShapeFix_Shape*)Module1.bzye(8);
                Handle_ShapeFix_Shape* temp2;
                try
                {
                    Handle_ShapeFix_Shape* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeFix_Shape*)0L;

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
        public unsafe OCShapeFix_Shape(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_ShapeFix_Shape* GetHandle()
        {
            Handle_ShapeFix_Shape* result_ = (Handle_ShapeFix_Shape*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
