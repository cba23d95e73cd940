/*
 * Wraps a GeomPlate_PointConstraint, reached through a Handle_GeomPlate_PointConstraint, as a
 * subclass of OCMMgt_TShared. The handle constructors do not keep the caller's pointer. They get a
 * block from Module1.bzye, copy the 64-bit value at handle into it, call Module1.bzyc on it, and
 * record the block in NativeHandle. Inner and outer try/finally blocks use separate flags, so a
 * failure in the copy step and a failure later each trigger their own cleanup. GetHandle returns
 * the stored block typed as the handle.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCGeomPlate_PointConstraint : OCMMgt_TShared
    {
        /// <summary>
        /// The caller's pointer is only read from; NativeHandle will hold a different address,
        /// namely that of the block allocated below.
        /// </summary>
        public unsafe OCGeomPlate_PointConstraint(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_GeomPlate_PointConstraint* ptrRef2;
                // A null result from Module1.bzye skips the copy and leaves the wrapper with a
                // null NativeHandle rather than raising an error.
                Handle_GeomPlate_PointConstraint* ptrRef = (Handle_GeomPlate_PointConstraint*) Module1.bzye(8);
                bool flag2 = false;
                try
                {
                    // Copies one 64-bit value from handle into the new block. A slot holding V
                    // produces a block holding V, which Module1.bzyc then receives.
                    if (ptrRef != null)
                    {
                        *((long*) ptrRef) = *((long*) handle);
                        Module1.bzyc((Handle_Standard_Transient*) ptrRef);
                        ptrRef2 = ptrRef;
                    }
                    else
                    {
                        ptrRef2 = (Handle_GeomPlate_PointConstraint*) 0L;
                    }
                    // Setting flag2 last means the finally calls Module1.___CxxCallUnwindDelDtor
                    // with Module1.akeo and ptrRef only when the copy or the Module1.bzyc call was
                    // interrupted.
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*) ptrRef);
                    }
                }
                // ptrRef2 here is either the filled block or null, depending on what Module1.bzye
                // returned.
                base.NativeHandle = ptrRef2;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                // Runs only when the outer try stopped before flag was set, for example because
                // the inner block threw; the object is then disposed through the base class.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Repeats the allocation and copy of the first constructor, with _isOwner taken from
        /// isOwner.
        /// </summary>
        public unsafe OCGeomPlate_PointConstraint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_GeomPlate_PointConstraint* ptrRef2;
                Handle_GeomPlate_PointConstraint* ptrRef = (Handle_GeomPlate_PointConstraint*) Module1.bzye(8);
                bool flag2 = false;
                try
                {
                    if (ptrRef != null)
                    {
                        *((long*) ptrRef) = *((long*) handle);
                        Module1.bzyc((Handle_Standard_Transient*) ptrRef);
                        ptrRef2 = ptrRef;
                    }
                    else
                    {
                        ptrRef2 = (Handle_GeomPlate_PointConstraint*) 0L;
                    }
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*) ptrRef);
                    }
                }
                base.NativeHandle = ptrRef2;
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Takes the OCDummy path: nothing is allocated or copied, and NativeHandle is zero.
        /// </summary>
        public unsafe OCGeomPlate_PointConstraint(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = (void*) 0L;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Casts NativeHandle back to the handle type. It yields null for an OCDummy-built wrapper,
        /// or when Module1.bzye returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_GeomPlate_PointConstraint* GetHandle()
        {
           Handle_GeomPlate_PointConstraint* ptrRef = (Handle_GeomPlate_PointConstraint*) base.NativeHandle;
            return ptrRef;
        }
    }
}
