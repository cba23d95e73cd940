/*
 * Wraps an IntPatch_WLine held through a Handle_IntPatch_WLine, as a subclass of
 * OCIntPatch_PointLine. The handle constructors pass a null OCDummy to OCIntPatch_PointLine, whose
 * matching constructor sets NativeHandle to zero, so only one block is created: the one made here.
 * That block comes from Module1.bzye, receives the 64-bit value at handle, is passed to
 * Module1.bzyc, and becomes NativeHandle. GetHandle returns it typed as the WLine handle.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCIntPatch_WLine : OCIntPatch_PointLine
    {
        /// <summary>
        /// The base call runs OCIntPatch_PointLine's OCDummy constructor, which zeroes
        /// NativeHandle; this body then replaces that zero with its own block.
        /// </summary>
        public unsafe OCIntPatch_WLine(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_IntPatch_WLine* ptrRef2;
                // If Module1.bzye returns null, nothing is copied and NativeHandle is set to null.
                Handle_IntPatch_WLine* ptrRef = (Handle_IntPatch_WLine*) Module1.bzye(8);
                bool flag2 = false;
                try
                {
                    // Copies the single 64-bit value at handle into the block. For a slot holding
                    // V, the block also holds V before Module1.bzyc is applied.
                    if (ptrRef != null)
                    {
                        *((long*) ptrRef) = *((long*) handle);
                        Module1.bzyc((Handle_Standard_Transient*) ptrRef);
                        ptrRef2 = ptrRef;
                    }
                    else
                    {
                        ptrRef2 = (Handle_IntPatch_WLine*) 0L;
                    }
                    // Marks the inner step as complete, so its finally skips
                    // Module1.___CxxCallUnwindDelDtor; that call runs only when the copy step
                    // threw.
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*) ptrRef);
                    }
                }
                // ptrRef2 is the filled block or null at this point, and it overwrites the zero
                // left by the base constructor.
                base.NativeHandle = ptrRef2;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                // Disposes through the base chain when construction stopped before flag was set.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Matches the one-argument constructor step for step, except that _isOwner comes from
        /// isOwner.
        /// </summary>
        public unsafe OCIntPatch_WLine(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_IntPatch_WLine* ptrRef2;
                Handle_IntPatch_WLine* ptrRef = (Handle_IntPatch_WLine*) Module1.bzye(8);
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
                        ptrRef2 = (Handle_IntPatch_WLine*) 0L;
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
        /// Passes the OCDummy up the chain and keeps NativeHandle at zero; no block is allocated.
        /// </summary>
        public unsafe OCIntPatch_WLine(OCDummy dummy) : base(dummy)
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
        /// Casts NativeHandle to the WLine handle type. The result is null for an OCDummy-built
        /// wrapper or when Module1.bzye returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_IntPatch_WLine* GetHandle()
        {
           Handle_IntPatch_WLine* ptrRef = (Handle_IntPatch_WLine*) base.NativeHandle;
            return ptrRef;
        }
    }
}
