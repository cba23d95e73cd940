/*
 * Wraps a native immutable-object handle as a managed object derived from OCStandard_DomainError.
 * A handle constructor initialises the base with a null OCDummy and allocates an eight-byte block.
 * It copies one long from handle into the block, passes the block to Module1.HandleBeginScope and
 * stores it as NativeHandle. The OCDummy constructor just nulls NativeHandle, and GetHandle
 * returns the stored block typed as Handle_Standard_ImmutableObject*.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Exception raised when a modification query is performed in a non-modifiable object.
    /// </summary>
    public class OCStandard_ImmutableObject : OCStandard_DomainError
    {
        /// <summary>
        /// handle is read as a long, so it must be non-null and address at least eight readable
        /// bytes.
        /// </summary>
        public unsafe OCStandard_ImmutableObject(void* handle) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                // Eight bytes holds exactly the single long copied from handle.
                var tempPtr = (Handle_Standard_ImmutableObject*) Module1.NewMemory(8ul);
                Handle_Standard_ImmutableObject* p = default;
                try
                {
                    // A failed allocation is absorbed: p stays null, so NativeHandle is null
                    // afterwards.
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
                    // Reached with ok false only if the copy or HandleBeginScope threw. The block
                    // and DeleteHandle then go to ___CxxCallUnwindDelDtor before the exception
                    // propagates.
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
                // The shared ok flag is still false after an inner failure, so base.Dispose(true)
                // is called on the incomplete object.
                if (!ok)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCStandard_ImmutableObject(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var ok = false;
            try
            {
                var tempPtr = (Handle_Standard_ImmutableObject*) Module1.NewMemory(8ul);
                Handle_Standard_ImmutableObject* p = default;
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

        public unsafe OCStandard_ImmutableObject(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_Standard_ImmutableObject* GetHandle()
        {
            return (Handle_Standard_ImmutableObject*) NativeHandle;
        }
    }
}
