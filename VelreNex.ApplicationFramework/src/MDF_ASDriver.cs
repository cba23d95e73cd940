/*
 * Wraps a native MDF_ASDriver reference through an 8-byte block that holds the native handle
 * value, with NativeHandle pointing at the block. The default constructor puts zero in the block.
 * The handle constructors copy the value from the caller's slot and call
 * Handle_Standard_Transient_BeginScope on the block, freeing it again if that call throws. The
 * OCDummy constructor allocates nothing, so subclasses can supply their own block. WriteMessage
 * dereferences the block obtained from GetHandle and forwards the handle value with the message's
 * native pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// generated from C++ class MDF_ASDriver
    /// - base class => MMgt_TShared
    /// - is abstract => False
    /// - default ctor => True
    /// - has finalize => False
    /// </summary>
    public class OCMDF_ASDriver : OCMMgt_TShared
    {
        #region default constructor
        /// <summary>
        /// Initializes a new instance of MDF_ASDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_ASDriver() : base((OCDummy)null)
        {
            try
            {
                // Sized for exactly one 64-bit handle value.
                Handle_MDF_ASDriver* native = (Handle_MDF_ASDriver*)NativeMethods.OperatorNew((ulong)8);
                // A null allocation skips the write and leaves NativeHandle null.
                if (native != null)
                {
                    *(long*)native = 0L;
                }
                NativeHandle = native;
                _isOwner = true;
            }
            catch
            {
                // Passes the unfinished object to the base Dispose(true) and rethrows the original
                // exception.
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region constructor override
        /// <summary>
        /// Initializes a new instance of MDF_ASDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_ASDriver(void* handle) : base((OCDummy)null)
        {
            try
            {
                Handle_MDF_ASDriver* native = (Handle_MDF_ASDriver*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    // Copies the handle value found at handle into this wrapper's block; after
                    // construction handle is no longer read.
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        // Releases the block when BeginScope fails; it was never stored in
                        // NativeHandle.
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // Ownership is always recorded as true in this overload.
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDF_ASDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_ASDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_MDF_ASDriver* native = (Handle_MDF_ASDriver*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // Ownership is whatever the caller passes; the other steps match the
                // single-argument constructor.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDF_ASDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_ASDriver(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Leaves NativeHandle null; subclasses chain here and then assign their own block.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region method override
        /// <summary>
        /// Method: WriteMessage.
        /// </summary>
        /// <param name="theMessage">An const parameter OCTCollection_ExtendedString.</param>
        public unsafe void WriteMessage(OCTCollection_ExtendedString theMessage)
        {
            try
            {
                TCollection_ExtendedString* message = (TCollection_ExtendedString*)theMessage.NativeHandle;
                // Needs a non-null NativeHandle, because the handle value is read through
                // GetHandle, and a non-null theMessage, whose NativeHandle becomes the native
                // string pointer.
                NativeMethods.MDF_ASDriver_WriteMessage(*(long*)GetHandle(), message);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region handle
        /// <summary>
        /// Gets the Handle_MDF_ASDriver nativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_MDF_ASDriver* GetHandle()
        {
            // The pointer is to the 8-byte block; the handle value is *(long*) of it.
            return (Handle_MDF_ASDriver*)NativeHandle;
        }
        #endregion
    }
}
