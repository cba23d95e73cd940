/*
 * Wraps a native abortive-transaction handle as a managed object derived from OCStandard_Failure.
 * The handle constructors pass a null OCDummy to the base, then copy the eight bytes that handle
 * points to into a freshly allocated eight-byte block. They pass that block to
 * Module1.HandleBeginScope and store it as NativeHandle. Nested try/finally blocks sharing one ok
 * flag undo the allocation or the base if a step throws, and GetHandle reads the stored block back
 * as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// This exception is raised when an Abort operation is performed.
    /// This exception is the mother class of transient transaction exception, which should be used during transaction.
    /// </summary>
    public class OCStandard_AbortiveTransaction : OCStandard_Failure
    {
        /// <summary>
        /// Precondition: handle must be non-null and point to at least eight readable bytes,
        /// because those bytes are copied verbatim into the new block.
        /// </summary>
        public unsafe OCStandard_AbortiveTransaction(void* handle) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_AbortiveTransaction*) Module1.NewMemory(8ul);
                Handle_Standard_AbortiveTransaction* p = default;
                try
                {
                    // If NewMemory returned null, p stays null and the object ends up with a null
                    // NativeHandle rather than throwing.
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
                    // ok is still false only if the copy or HandleBeginScope threw; the block and
                    // DeleteHandle are then passed to ___CxxCallUnwindDelDtor before the exception
                    // leaves the constructor.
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
                // ok is false here only when an exception escaped the inner block, so
                // base.Dispose(true) is called on the partly built object as well.
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCStandard_AbortiveTransaction(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_AbortiveTransaction*) Module1.NewMemory(8ul);
                Handle_Standard_AbortiveTransaction* p = default;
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

        public unsafe OCStandard_AbortiveTransaction(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_Standard_AbortiveTransaction* GetHandle()
        {
            return (Handle_Standard_AbortiveTransaction*) NativeHandle;
        }
    }
}
