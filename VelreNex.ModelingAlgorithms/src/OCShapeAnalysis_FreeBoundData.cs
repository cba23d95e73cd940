using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Free-boundary data wrapper holding its own reference-counted handle copy.
    /// </summary>
    public partial class OCShapeAnalysis_FreeBoundData : OCMMgt_TShared
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeAnalysis_FreeBoundData(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocates the 8-byte slot for the handle copy that belongs to this wrapper.
                var temp0 = (Handle_ShapeAnalysis_FreeBoundData*)Module1.bzye(8);
                Handle_ShapeAnalysis_FreeBoundData* temp2;
                try
                {
                    Handle_ShapeAnalysis_FreeBoundData* temp1;
                    // A null slot yields a null handle, with no write through it.
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        // Adds the reference that the raw pointer copy above does not take,
                        // keeping the count equal to the number of live handles.
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeAnalysis_FreeBoundData*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    // The slot is freed if registering the reference throws.
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = true;
            }
            catch
            {
                // A partly built wrapper is disposed before rethrowing.
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The isOwner flag controls whether disposal releases the handle copy.
        /// </summary>
        public unsafe OCShapeAnalysis_FreeBoundData(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var temp0 = (Handle_ShapeAnalysis_FreeBoundData*)Module1.bzye(8);
                Handle_ShapeAnalysis_FreeBoundData* temp2;
                try
                {
                    Handle_ShapeAnalysis_FreeBoundData* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeAnalysis_FreeBoundData*)0L;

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
        public unsafe OCShapeAnalysis_FreeBoundData(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_ShapeAnalysis_FreeBoundData* GetHandle()
        {
            Handle_ShapeAnalysis_FreeBoundData* result_ = (Handle_ShapeAnalysis_FreeBoundData*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
