/*
 * Wraps a GeomPlate_HArray1OfHCurveOnSurface held through a
 * Handle_GeomPlate_HArray1OfHCurveOnSurface, as a subclass of OCMMgt_TShared. Wrappers such as
 * OCGeomPlate_Aij keep the caller's pointer, but the two handle constructors here obtain a fresh
 * block from Module1.bzye and copy into it the 64-bit value that handle points at. They then pass
 * the block to Module1.bzyc and store the block's address in NativeHandle. GetHandle later casts
 * that stored address back to the handle type. Nested try/finally blocks, each with its own flag,
 * decide which cleanup runs when a step throws.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCGeomPlate_HArray1OfHCurveOnSurface : OCMMgt_TShared
    {
        /// <summary>
        /// handle is dereferenced, not stored. It must point to readable memory that holds the
        /// value to copy, while the wrapper keeps the address of its own block.
        /// </summary>
        public unsafe OCGeomPlate_HArray1OfHCurveOnSurface(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_GeomPlate_HArray1OfHCurveOnSurface* ptrRef2;
                // If Module1.bzye returns null, no copy is made and NativeHandle ends up null;
                // this path does not throw.
                Handle_GeomPlate_HArray1OfHCurveOnSurface* ptrRef = (Handle_GeomPlate_HArray1OfHCurveOnSurface*) Module1.bzye(8);
                bool flag2 = false;
                try
                {
                    // Only a non-null block receives the copy. If handle points at a slot holding
                    // V, the block holds V too, and only after that is Module1.bzyc called on it.
                    if (ptrRef != null)
                    {
                        *((long*) ptrRef) = *((long*) handle);
                        // Module1.bzyc receives the block viewed as a Handle_Standard_Transient,
                        // after the copied value is already in place.
                        Module1.bzyc((Handle_Standard_Transient*) ptrRef);
                        ptrRef2 = ptrRef;
                    }
                    else
                    {
                        ptrRef2 = (Handle_GeomPlate_HArray1OfHCurveOnSurface*) 0L;
                    }
                    // flag2 marks that the inner block finished. Only if it did not does the
                    // finally pass Module1.akeo and ptrRef to Module1.___CxxCallUnwindDelDtor.
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*) ptrRef);
                    }
                }
                // Reached only when the inner block completed, so ptrRef2 is either the filled
                // block or null.
                base.NativeHandle = ptrRef2;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                // flag is set last, so any exception before it, including one that passes through
                // the inner finally, leads to base.Dispose(true).
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Performs the same allocation, copy and Module1.bzyc call as the constructor above; only
        /// _isOwner differs, taking isOwner instead of true.
        /// </summary>
        public unsafe OCGeomPlate_HArray1OfHCurveOnSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_GeomPlate_HArray1OfHCurveOnSurface* ptrRef2;
                Handle_GeomPlate_HArray1OfHCurveOnSurface* ptrRef = (Handle_GeomPlate_HArray1OfHCurveOnSurface*) Module1.bzye(8);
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
                        ptrRef2 = (Handle_GeomPlate_HArray1OfHCurveOnSurface*) 0L;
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
        /// No block is allocated on this path. NativeHandle stays zero, so GetHandle returns null.
        /// </summary>
        public unsafe OCGeomPlate_HArray1OfHCurveOnSurface(OCDummy dummy) : base(dummy)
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
        /// Returns the address of the block filled by a constructor, not the handle pointer that
        /// was originally passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_GeomPlate_HArray1OfHCurveOnSurface* GetHandle()
        {
           Handle_GeomPlate_HArray1OfHCurveOnSurface* ptrRef = (Handle_GeomPlate_HArray1OfHCurveOnSurface*) base.NativeHandle;
            return ptrRef;
        }
    }
}
