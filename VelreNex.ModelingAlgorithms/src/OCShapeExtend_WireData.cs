using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wraps a reference-counted native handle: each wrapper holds its own 8-byte handle copy that
    /// keeps the native object alive until disposed.
    /// </summary>
    public class OCShapeExtend_WireData : OCMMgt_TShared
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeExtend_WireData(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocates an 8-byte slot for a handle of its own rather than reusing the
                // caller's, so the caller's handle and this wrapper's copy are released
                // separately.
                var temp0 = (Handle_ShapeExtend_WireData*)Module1.bzye(8);
                Handle_ShapeExtend_WireData* temp2;
                try
                {
                    Handle_ShapeExtend_WireData* temp1;
                    // If the allocation returned null, the wrapper is left with a null handle
                    // instead of writing through it.
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        // The raw copy above duplicates the pointer without counting it; this call
                        // registers the extra reference so that releasing either handle leaves the
                        // object alive for the other.
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeExtend_WireData*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    // If registering the reference throws, the slot allocated above is freed here
                    // so it does not leak, and the exception is then rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = true;
            }
            catch
            {
                // Any failure leaves the object partly built, so it is disposed before the
                // exception propagates.
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as the single-argument constructor, but the caller decides whether this wrapper
        /// releases the handle copy on disposal.
        /// </summary>
        public unsafe OCShapeExtend_WireData(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var temp0 = (Handle_ShapeExtend_WireData*)Module1.bzye(8);
                Handle_ShapeExtend_WireData* temp2;
                try
                {
                    Handle_ShapeExtend_WireData* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeExtend_WireData*)0L;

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
        public unsafe OCShapeExtend_WireData(OCDummy dummy) : base(dummy)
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
        /// Reads and writes the native flag as an int in place; any nonzero value reads as true and
        /// a write stores 1 or 0.
        /// </summary>
        public unsafe bool ManifoldMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                var handlePtr = GetHandle();
                return OCConverter.StandardBooleanToBoolean(
                    unchecked((uint) (*(int*) Module1.ciys(
                        *(long*) handlePtr
                    ))));
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                var handlePtr = GetHandle();
                (*(int*) Module1.ciys(
                    *(long*) handlePtr
                )) = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Used to get a pointer to the underlying native C++ class that is wrapped by this .NET wrapper class.
        /// Do not call this unless you understand what you are doing because if you modify the
        /// underlying object pointed to inside the Handle then the .NET wrapper functionality will break.
        /// </summary>
        /// <returns>A pointer to the underlying native C++ Handle instance of this object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeExtend_WireData* GetHandle()
        {
            Handle_ShapeExtend_WireData* result_ = (Handle_ShapeExtend_WireData*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
