/*
 * Wraps a native handle to an AppDef_HArray1OfMultiPointConstraint under the OCMMgt_TShared base.
 * Unlike the plain wrappers, the constructors that take a pointer do not keep the caller's
 * pointer. They allocate a fresh 8-byte block with OCModule.OperatorNew, copy the 8-byte value
 * found at handle into it, call HandleBeginScope on that block, and store the block's address in
 * NativeHandle. An inner try/finally frees the block if the copy step throws, and an outer one
 * disposes the base if the constructor fails later.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCAppDef_HArray1OfMultiPointConstraint : OCMMgt_TShared
    {
        public unsafe OCAppDef_HArray1OfMultiPointConstraint(void* handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // Allocates 8 bytes, matching the single long copied from handle below. handle
                // must therefore point to at least 8 readable bytes.
                global::Handle_AppDef_HArray1OfMultiPointConstraint* allocated = (global::Handle_AppDef_HArray1OfMultiPointConstraint*)OCModule.OperatorNew(8uL);
                bool copied = false;
                global::Handle_AppDef_HArray1OfMultiPointConstraint* copy;
                global::Handle_AppDef_HArray1OfMultiPointConstraint* handle_AppDef_HArray1OfMultiPointConstraint;
                try
                {
                    // If OperatorNew yields null, the copy and HandleBeginScope are skipped, and
                    // the wrapper ends up with a null NativeHandle.
                    if (allocated != null)
                    {
                        *(long*)allocated = *(long*)handle;
                        // Example: if the first 8 bytes at handle hold the value V, allocated now
                        // holds V as well. NativeHandle will be the address of allocated, not
                        // handle. HandleBeginScope acts on this new copy, not on the caller's
                        // block.
                        OCModule.HandleBeginScope((global::Handle_Standard_Transient*)allocated);
                        copy = allocated;
                    }

                    else
                    {
                        copy = null;
                    }

                    handle_AppDef_HArray1OfMultiPointConstraint = copy;
                    // copied is set only after the copy and HandleBeginScope finish, so an
                    // exception from either leaves it false.
                    copied = true;
                }

                finally
                {
                    if (!copied)
                    {
                        // On that failure path the fresh block is released through
                        // ___CxxCallUnwindDelDtor with OperatorDelete, and the exception keeps
                        // propagating.
                        OCModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&OCModule.OperatorDelete), (void*)allocated);
                    }
                }

                this.NativeHandle = (void*)handle_AppDef_HArray1OfMultiPointConstraint;
                _isOwner = true;
                constructed = true;
            }

            finally
            {
                // Reached with constructed false only when an exception escaped the steps above,
                // and base.Dispose(true) then cleans up the base.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        /// <summary>
        /// Runs the same allocate, copy and HandleBeginScope sequence. Only the ownership flag
        /// differs, taken from isOwner.
        /// </summary>
        public unsafe OCAppDef_HArray1OfMultiPointConstraint(void* handle, [MarshalAs(UnmanagedType.U1)]
        bool isOwner) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                global::Handle_AppDef_HArray1OfMultiPointConstraint* allocated = (global::Handle_AppDef_HArray1OfMultiPointConstraint*)OCModule.OperatorNew(8uL);
                bool copied = false;
                global::Handle_AppDef_HArray1OfMultiPointConstraint* copy;
                global::Handle_AppDef_HArray1OfMultiPointConstraint* handle_AppDef_HArray1OfMultiPointConstraint;
                try
                {
                    if (allocated != null)
                    {
                        *(long*)allocated = *(long*)handle;
                        OCModule.HandleBeginScope((global::Handle_Standard_Transient*)allocated);
                        copy = allocated;
                    }

                    else
                    {
                        copy = null;
                    }

                    handle_AppDef_HArray1OfMultiPointConstraint = copy;
                    copied = true;
                }

                finally
                {
                    if (!copied)
                    {
                        OCModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&OCModule.OperatorDelete), (void*)allocated);
                    }
                }

                this.NativeHandle = (void*)handle_AppDef_HArray1OfMultiPointConstraint;
                _isOwner = isOwner;
                constructed = true;
            }

            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        /// <summary>
        /// No block is allocated on this path: NativeHandle is null, and nothing is copied from the
        /// dummy.
        /// </summary>
        public unsafe OCAppDef_HArray1OfMultiPointConstraint(OCDummy dummy) : base(dummy)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = null;
                constructed = true;
            }

            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        /// <summary>
        /// Returns the address of the copied handle block, not the pointer given to the
        /// constructor. Two wrappers built from one handle therefore return different addresses
        /// that hold the same 8-byte value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_AppDef_HArray1OfMultiPointConstraint* GetHandle()
        {
            return (global::Handle_AppDef_HArray1OfMultiPointConstraint*)NativeHandle;
        }
    }
}
