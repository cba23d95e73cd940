/*
 * Wraps a native license-not-found handle as a managed object derived from
 * OCStandard_LicenseError. The handle constructors first run the base's OCDummy constructor, which
 * nulls NativeHandle. They then allocate an eight-byte block, copy one long from handle into it,
 * pass it to Module1.HandleBeginScope and store the block as NativeHandle. GetHandle returns that
 * block typed as Handle_Standard_LicenseNotFound*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// This exception is raised when a desired license is not found.
    /// </summary>
    public class OCStandard_LicenseNotFound : OCStandard_LicenseError
    {
        /// <summary>
        /// handle is dereferenced as a long, so it must be non-null with at least eight readable
        /// bytes behind it.
        /// </summary>
        public unsafe OCStandard_LicenseNotFound(void* handle) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                // The allocation size equals the one long copied from handle.
                var tempPtr = (Handle_Standard_LicenseNotFound*) Module1.NewMemory(8ul);
                Handle_Standard_LicenseNotFound* p = default;
                try
                {
                    // A null allocation is not raised as an error: p stays null and NativeHandle
                    // ends up null.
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
                    // ok is false here only when the copy or HandleBeginScope threw. The block and
                    // DeleteHandle are then passed to ___CxxCallUnwindDelDtor before the exception
                    // moves on.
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
                // After an inner failure ok remains false, so base.Dispose(true) is called on the
                // partly built object.
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCStandard_LicenseNotFound(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_LicenseNotFound*) Module1.NewMemory(8ul);
                Handle_Standard_LicenseNotFound* p = default;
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
        /// The dummy is forwarded to OCStandard_LicenseError's OCDummy constructor, so NativeHandle
        /// is nulled at both levels.
        /// </summary>
        public unsafe OCStandard_LicenseNotFound(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_Standard_LicenseNotFound* GetHandle()
        {
            return (Handle_Standard_LicenseNotFound*) NativeHandle;
        }
    }
}
