/*
 * Wraps a native dimension-mismatch handle as a managed object derived from
 * OCStandard_DimensionError. Both handle constructors start the base with a null OCDummy. They
 * then allocate an eight-byte block, copy one long from handle into it, pass it to
 * Module1.HandleBeginScope and store it as NativeHandle. They differ only in whether _isOwner is
 * fixed at true or taken from the caller. GetHandle returns that stored block typed as
 * Handle_Standard_DimensionMismatch*.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Exception raised when parameters' dimensions are inconsistent.
    /// </summary>
    public class OCStandard_DimensionMismatch : OCStandard_DimensionError
    {
        /// <summary>
        /// handle is dereferenced as a long, so it must be non-null and point to at least eight
        /// readable bytes.
        /// </summary>
        public unsafe OCStandard_DimensionMismatch(void* handle) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                // The block is exactly the size of the one long copied into it.
                var tempPtr = (Handle_Standard_DimensionMismatch*) Module1.NewMemory(8ul);
                Handle_Standard_DimensionMismatch* p = default;
                try
                {
                    // On a null allocation the copy and HandleBeginScope are skipped and
                    // NativeHandle is set to null.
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
                    // The inner ok is reached false only if the copy or HandleBeginScope threw.
                    // The unfinished block is then handed with DeleteHandle to
                    // ___CxxCallUnwindDelDtor, and the exception continues outward.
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
                // An inner failure leaves ok false, so this finally also calls base.Dispose(true)
                // before the exception leaves the constructor.
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCStandard_DimensionMismatch(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_DimensionMismatch*) Module1.NewMemory(8ul);
                Handle_Standard_DimensionMismatch* p = default;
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

        public unsafe OCStandard_DimensionMismatch(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_Standard_DimensionMismatch* GetHandle()
        {
            return (Handle_Standard_DimensionMismatch*) NativeHandle;
        }
    }
}
