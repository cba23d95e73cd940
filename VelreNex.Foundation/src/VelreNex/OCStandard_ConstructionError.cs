/*
 * Wraps a native construction-error handle as a managed object derived from
 * OCStandard_DomainError. Each handle constructor calls the base with a null OCDummy and allocates
 * an eight-byte block. It copies the first eight bytes at handle into that block, passes the block
 * to Module1.HandleBeginScope and keeps it as NativeHandle, so the object holds its own block
 * rather than the caller's pointer. The OCDummy constructor leaves NativeHandle null, and
 * GetHandle returns the block as Handle_Standard_ConstructionError*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// An exception raised in case of a construction error.
    /// Raised by object constructor, for example if,(geometrical construction but not limited to) :
    ///   - An invalid argument is passed to constructor, according to its type and semantic in this constructor.
    ///   - The constructor fails without possibility to diagnose why it happened (special error code for this).
    /// </summary>
    public class OCStandard_ConstructionError : OCStandard_DomainError
    {
        public unsafe OCStandard_ConstructionError(void* handle) : base((OCDummy) null)
        {
            // One ok flag serves both try blocks. It turns true at the end of the inner block and
            // again after the fields are set, so each finally acts only when an exception
            // interrupted its own block.
            var ok = false;
            try
            {
                // Eight bytes matches the single long copied from handle a few steps below.
                var tempPtr = (Handle_Standard_ConstructionError*) Module1.NewMemory(8ul);
                Handle_Standard_ConstructionError* p = default;
                try
                {
                    // A null block from NewMemory is not treated as an error: p stays null and
                    // NativeHandle ends up null.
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
                    // Runs when the copy or HandleBeginScope threw; the block and DeleteHandle are
                    // passed to ___CxxCallUnwindDelDtor before the exception propagates.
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
                // ok is also false after an inner failure, so base.Dispose(true) is called on the
                // partly built object.
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the one-argument constructor, and handle must likewise point
        /// to at least eight readable bytes.
        /// </summary>
        public unsafe OCStandard_ConstructionError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_ConstructionError*) Module1.NewMemory(8ul);
                Handle_Standard_ConstructionError* p = default;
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

        public unsafe OCStandard_ConstructionError(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_Standard_ConstructionError* GetHandle()
        {
            return (Handle_Standard_ConstructionError*) NativeHandle;
        }
    }
}
