/*
 * Wraps a native numeric-error handle as a managed object derived from OCStandard_Failure. The
 * handle constructors pass a null OCDummy to the base and allocate an eight-byte block. They copy
 * one long from handle into it, pass the block to Module1.HandleBeginScope and store it as
 * NativeHandle. Nested try/finally blocks sharing one ok flag undo the block or the base when a
 * step throws. OCStandard_DivideByZero uses the OCDummy constructor here as its base step.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Exception raised when a computation can not be done due to numeric exception.
    /// For example:
    ///  - A divide by zero occurs, [for a integer or a double type of division]
    ///  - The result is too large to be represented,
    ///  - A loss of accuracy is detected.
    /// </summary>
    public class OCStandard_NumericError : OCStandard_Failure
    {
        /// <summary>
        /// handle must be non-null and point to at least eight readable bytes, because one long is
        /// copied from it verbatim.
        /// </summary>
        public unsafe OCStandard_NumericError(void* handle) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                // Eight bytes fits exactly the single long copied in below.
                var tempPtr = (Handle_Standard_NumericError*) Module1.NewMemory(8ul);
                Handle_Standard_NumericError* p = default;
                try
                {
                    // When NewMemory returns null, the copy and HandleBeginScope are skipped and
                    // NativeHandle is null.
                    if (tempPtr != null)
                    {
                        *(long*) tempPtr = *(long*) handle;
                        Module1.HandleBeginScope((Handle_Standard_Transient*) tempPtr);
                        p = tempPtr;
                    }
                    else
                    {
                        p = null;
                    }

                    ok = true;
                }
                finally
                {
                    // Only a throw from the copy or HandleBeginScope leaves ok false here. The
                    // block and DeleteHandle are then passed to ___CxxCallUnwindDelDtor.
                    if (!ok)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.DeleteHandle), tempPtr);
                    }
                }

                NativeHandle = p;
                _isOwner = true;
                ok = true;
            }
            finally
            {
                // ok is still false after an inner failure, so base.Dispose(true) is called before
                // the exception leaves the constructor.
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCStandard_NumericError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_NumericError*) Module1.NewMemory(8ul);
                Handle_Standard_NumericError* p = default;
                try
                {
                    if (tempPtr != null)
                    {
                        *(long*) tempPtr = *(long*) handle;
                        Module1.HandleBeginScope((Handle_Standard_Transient*) tempPtr);
                        p = tempPtr;
                    }
                    else
                    {
                        p = null;
                    }

                    ok = true;
                }
                finally
                {
                    if (!ok)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.DeleteHandle), tempPtr);
                    }
                }

                NativeHandle = p;
                _isOwner = isOwner;
                ok = true;
            }
            finally
            {
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// OCStandard_DivideByZero's constructors reach this through base((OCDummy) null). It sets
        /// NativeHandle to null, and the subclass then replaces it with its own block.
        /// </summary>
        public unsafe OCStandard_NumericError(OCDummy dummy) : base(dummy)
        {
            var ok = false;
            try
            {
                NativeHandle = null;
                ok = true;
            }
            finally
            {
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Gets the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Standard_NumericError* GetHandle()
        {
            return (Handle_Standard_NumericError*) NativeHandle;
        }
    }
}
