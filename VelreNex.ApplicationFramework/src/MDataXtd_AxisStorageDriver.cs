/*
 * Wraps a native MDataXtd_AxisStorageDriver reference as a subclass of OCMDF_ASDriver. Every
 * constructor chains to the base OCDummy constructor, which only nulls NativeHandle, so the 8-byte
 * handle block is allocated once, here, and filled with the value copied from the caller's slot.
 * The inherited WriteMessage reaches this block through the base GetHandle. The new GetHandle
 * returns the same pointer typed as the derived handle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// generated from C++ class MDataXtd_AxisStorageDriver
    /// - base class => MDF_ASDriver
    /// - is abstract => False
    /// - default ctor => False
    /// - has finalize => False
    /// </summary>
    public class OCMDataXtd_AxisStorageDriver : OCMDF_ASDriver
    {
        #region constructor override
        /// <summary>
        /// Initializes a new instance of MDataXtd_AxisStorageDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_AxisStorageDriver(void* handle) : base((OCDummy)null)
        {
            try
            {
                // The base constructor left NativeHandle null, so this is the only block the
                // object gets.
                Handle_MDataXtd_AxisStorageDriver* native = (Handle_MDataXtd_AxisStorageDriver*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    // The value stored at handle is copied in, and BeginScope is called on the new
                    // block.
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        // Frees the block when BeginScope throws; NativeHandle still holds the
                        // base constructor's null.
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // Ownership is always true in the single-argument form.
                _isOwner = true;
            }
            catch
            {
                // Disposes through the inherited Dispose(true) and rethrows the original
                // exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDataXtd_AxisStorageDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_AxisStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_MDataXtd_AxisStorageDriver* native = (Handle_MDataXtd_AxisStorageDriver*)NativeMethods.OperatorNew((ulong)8);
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
                // Ownership comes from the caller; the remaining steps match the single-argument
                // form.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDataXtd_AxisStorageDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_AxisStorageDriver(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Repeats the null assignment already made by the base OCDummy constructor.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region handle
        /// <summary>
        /// Gets the Handle_MDataXtd_AxisStorageDriver nativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_MDataXtd_AxisStorageDriver* GetHandle()
        {
            // Hides the base GetHandle; whichever is called, the result is the same block pointer.
            return (Handle_MDataXtd_AxisStorageDriver*)NativeHandle;
        }
        #endregion
    }
}
