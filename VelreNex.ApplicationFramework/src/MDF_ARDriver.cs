/*
 * Wraps a native MDF_ARDriver reference: each instance keeps an 8-byte block from
 * NativeMethods.OperatorNew that holds the native handle value, and NativeHandle points at that
 * block. The default constructor stores zero in the block. The handle constructors copy the
 * caller's value into it and call Handle_Standard_Transient_BeginScope on it. The OCDummy
 * constructor leaves NativeHandle null so that derived wrappers can install their own block, and
 * WriteMessage reads the stored value through GetHandle and passes it to the native call.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// generated from C++ class MDF_ARDriver
    /// - base class => MMgt_TShared
    /// - is abstract => False
    /// - default ctor => True
    /// - has finalize => False
    /// </summary>
    public class OCMDF_ARDriver : OCMMgt_TShared
    {
        #region default constructor
        /// <summary>
        /// Initializes a new instance of MDF_ARDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_ARDriver() : base((OCDummy)null)
        {
            try
            {
                // One 64-bit slot, read and written as a long by every constructor and by
                // WriteMessage.
                Handle_MDF_ARDriver* native = (Handle_MDF_ARDriver*)NativeMethods.OperatorNew((ulong)8);
                // If the allocation returns null, nothing is written and NativeHandle is left
                // null.
                if (native != null)
                {
                    *(long*)native = 0L;
                }
                NativeHandle = native;
                _isOwner = true;
            }
            catch
            {
                // Hands the partly built object to the base Dispose(true), then rethrows so the
                // caller still sees the failure.
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region constructor override
        /// <summary>
        /// Initializes a new instance of MDF_ARDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_ARDriver(void* handle) : base((OCDummy)null)
        {
            try
            {
                Handle_MDF_ARDriver* native = (Handle_MDF_ARDriver*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    // The copy takes the 64-bit value stored at handle rather than the pointer
                    // itself, so this wrapper keeps no reference to the caller's slot.
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        // Frees the block if BeginScope throws, before the outer catch runs;
                        // NativeHandle does not point at it yet.
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // The single-argument form always records ownership as true.
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDF_ARDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_ARDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_MDF_ARDriver* native = (Handle_MDF_ARDriver*)NativeMethods.OperatorNew((ulong)8);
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
                // Same copy and BeginScope steps as the single-argument constructor, but ownership
                // comes from the caller.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDF_ARDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_ARDriver(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No block is allocated; derived wrappers chain to this constructor and then set
                // NativeHandle to their own block.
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
                // Dereferences GetHandle to pass the stored handle value, so NativeHandle must be
                // non-null. theMessage must be non-null too, because its NativeHandle is read
                // first and passed as is.
                NativeMethods.MDF_ARDriver_WriteMessage(*(long*)GetHandle(), message);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region handle
        /// <summary>
        /// Gets the Handle_MDF_ARDriver nativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_MDF_ARDriver* GetHandle()
        {
            // Returns the block address, not the native object; callers read *(long*) of it to get
            // the handle value.
            return (Handle_MDF_ARDriver*)NativeHandle;
        }
        #endregion
    }
}
