/*
 * Wraps a native license-error handle as a managed object derived from OCStandard_Failure. The
 * handle constructors pass a null OCDummy to the base and allocate an eight-byte block. They copy
 * one long from handle into it, pass it to Module1.HandleBeginScope and store it in NativeHandle.
 * The nested finally blocks release the block or dispose the base when an exception interrupts
 * these steps. OCStandard_LicenseNotFound builds on this class through its OCDummy constructor.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// This exception is raised when an error is detected while a license manager.
    /// </summary>
    public class OCStandard_LicenseError : OCStandard_Failure
    {
        /// <summary>
        /// handle must be non-null and point to at least eight readable bytes, since one long is
        /// copied from it.
        /// </summary>
        public unsafe OCStandard_LicenseError(void* handle) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_LicenseError*) Module1.NewMemory(8ul);
                Handle_Standard_LicenseError* p = default;
                try
                {
                    // If NewMemory yields null, no copy happens and NativeHandle is left null.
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
                    // ok is false only when the copy or HandleBeginScope threw, and the block and
                    // DeleteHandle are then passed to ___CxxCallUnwindDelDtor.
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
                // The same ok is still false after an inner failure, so base.Dispose(true) also
                // runs.
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCStandard_LicenseError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_LicenseError*) Module1.NewMemory(8ul);
                Handle_Standard_LicenseError* p = default;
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
        /// Also runs when OCStandard_LicenseNotFound chains base((OCDummy) null), leaving
        /// NativeHandle null until that subclass assigns its own block.
        /// </summary>
        public unsafe OCStandard_LicenseError(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_Standard_LicenseError* GetHandle()
        {
            return (Handle_Standard_LicenseError*) NativeHandle;
        }
    }
}
