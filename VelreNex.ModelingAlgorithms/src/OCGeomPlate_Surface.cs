/*
 * Wraps a GeomPlate_Surface held through a Handle_GeomPlate_Surface, as a subclass of
 * OCGeom_Surface. Each handle constructor starts with the base OCDummy path, then builds its own
 * block with Module1.bzye and fills it with the 64-bit value read from handle. It passes the block
 * to Module1.bzyc and stores the block as NativeHandle. Separate flags guard the inner copy and
 * the outer assignment so the matching cleanup runs on failure. GetHandle exposes the stored block
 * as the handle type.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCGeomPlate_Surface : OCGeom_Surface
    {
        /// <summary>
        /// The argument is read through, so it must be a valid pointer. What gets stored is the
        /// address of a new block, not handle itself.
        /// </summary>
        public unsafe OCGeomPlate_Surface(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_GeomPlate_Surface* ptrRef2;
                // When Module1.bzye yields null, the copy and the Module1.bzyc call are skipped
                // and NativeHandle becomes null.
                Handle_GeomPlate_Surface* ptrRef = (Handle_GeomPlate_Surface*) Module1.bzye(8);
                bool flag2 = false;
                try
                {
                    // For a non-null block, the single 64-bit value at handle is copied first. A
                    // slot holding V gives a block holding V before Module1.bzyc sees it.
                    if (ptrRef != null)
                    {
                        *((long*) ptrRef) = *((long*) handle);
                        Module1.bzyc((Handle_Standard_Transient*) ptrRef);
                        ptrRef2 = ptrRef;
                    }
                    else
                    {
                        ptrRef2 = (Handle_GeomPlate_Surface*) 0L;
                    }
                    // flag2 is the last statement of the inner try, so
                    // Module1.___CxxCallUnwindDelDtor with Module1.akeo and ptrRef runs only if
                    // the copy step threw.
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*) ptrRef);
                    }
                }
                // Only after the inner block succeeds does the wrapper take ptrRef2 as its
                // NativeHandle.
                base.NativeHandle = ptrRef2;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                // If anything before flag = true threw, including an exception passed on from the
                // inner block, the base class disposes this object.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same block allocation and copy as the first constructor; the only difference is that
        /// ownership comes from isOwner.
        /// </summary>
        public unsafe OCGeomPlate_Surface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_GeomPlate_Surface* ptrRef2;
                Handle_GeomPlate_Surface* ptrRef = (Handle_GeomPlate_Surface*) Module1.bzye(8);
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
                        ptrRef2 = (Handle_GeomPlate_Surface*) 0L;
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
        /// Allocates nothing, and NativeHandle is left at zero for this empty wrapper.
        /// </summary>
        public unsafe OCGeomPlate_Surface(OCDummy dummy) : base(dummy)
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
        /// Yields the block created by a handle constructor, or null for an OCDummy-built wrapper
        /// or a failed Module1.bzye.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_GeomPlate_Surface* GetHandle()
        {
           Handle_GeomPlate_Surface* ptrRef = (Handle_GeomPlate_Surface*) base.NativeHandle;
            return ptrRef;
        }
    }
}
