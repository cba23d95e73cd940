/*
 * Wraps an IntPatch_PointLine held through a Handle_IntPatch_PointLine, as a subclass of
 * OCIntPatch_Line. The handle constructors read the 64-bit value at handle into a fresh block from
 * Module1.bzye, call Module1.bzyc on that block, and keep the block in NativeHandle. The OCDummy
 * constructor only zeroes NativeHandle, which lets OCIntPatch_WLine reuse it before installing its
 * own block. Flags on the nested try/finally blocks select the cleanup for a failed step.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCIntPatch_PointLine : OCIntPatch_Line
    {
        /// <summary>
        /// handle is dereferenced, so it must point to readable memory. The wrapper stores its own
        /// block's address, not this argument.
        /// </summary>
        public unsafe OCIntPatch_PointLine(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_IntPatch_PointLine* ptrRef2;
                // A null block from Module1.bzye leaves ptrRef2 null; the constructor then
                // finishes with a null NativeHandle.
                Handle_IntPatch_PointLine* ptrRef = (Handle_IntPatch_PointLine*) Module1.bzye(8);
                bool flag2 = false;
                try
                {
                    // Copies exactly one 64-bit value from handle into the block. If handle's slot
                    // holds V, the block holds V when Module1.bzyc is called.
                    if (ptrRef != null)
                    {
                        *((long*) ptrRef) = *((long*) handle);
                        Module1.bzyc((Handle_Standard_Transient*) ptrRef);
                        ptrRef2 = ptrRef;
                    }
                    else
                    {
                        ptrRef2 = (Handle_IntPatch_PointLine*) 0L;
                    }
                    // If this line is not reached, the finally passes Module1.akeo and ptrRef to
                    // Module1.___CxxCallUnwindDelDtor.
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*) ptrRef);
                    }
                }
                // Assigned only once the inner block has completed, so the value is the filled
                // block or null.
                base.NativeHandle = ptrRef2;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                // A throw anywhere before flag = true ends in base.Dispose(true), which covers
                // failures from the copy step as well.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Repeats the allocation and copy of the one-argument constructor, storing isOwner in
        /// _isOwner.
        /// </summary>
        public unsafe OCIntPatch_PointLine(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_IntPatch_PointLine* ptrRef2;
                Handle_IntPatch_PointLine* ptrRef = (Handle_IntPatch_PointLine*) Module1.bzye(8);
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
                        ptrRef2 = (Handle_IntPatch_PointLine*) 0L;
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
        /// Also serves as the base step for OCIntPatch_WLine: it sets NativeHandle to zero and
        /// allocates nothing, so a subclass can assign its own block afterwards.
        /// </summary>
        public unsafe OCIntPatch_PointLine(OCDummy dummy) : base(dummy)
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
        /// Returns NativeHandle as the handle type without a check, giving null for an
        /// OCDummy-built wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_IntPatch_PointLine* GetHandle()
        {
           Handle_IntPatch_PointLine* ptrRef = (Handle_IntPatch_PointLine*) base.NativeHandle;
            return ptrRef;
        }
    }
}
