/*
 * Wraps a native MDataXtd_ConstraintStorageDriver reference as a subclass of OCMDF_ASDriver.
 * Constructors go through the base OCDummy constructor, which allocates nothing and nulls
 * NativeHandle. This class then sets NativeHandle to its own 8-byte block holding the handle value
 * copied from the caller. The inherited WriteMessage uses that block through the base GetHandle,
 * and the new GetHandle returns the same pointer as the derived handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// generated from C++ class MDataXtd_ConstraintStorageDriver
    /// - base class => MDF_ASDriver
    /// - is abstract => False
    /// - default ctor => False
    /// - has finalize => False
    /// </summary>
    public class OCMDataXtd_ConstraintStorageDriver : OCMDF_ASDriver
    {
        #region constructor override
        /// <summary>
        /// Initializes a new instance of MDataXtd_ConstraintStorageDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_ConstraintStorageDriver(void* handle) : base((OCDummy)null)
        {
            try
            {
                // The only handle block for this object, since the base OCDummy constructor
                // allocated none.
                Handle_MDataXtd_ConstraintStorageDriver* native = (Handle_MDataXtd_ConstraintStorageDriver*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    // Copies the handle value at handle, then calls BeginScope on the new block.
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        // Frees the block if BeginScope throws; NativeHandle is still null at this
                        // point.
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // Ownership is always true for the single-argument form.
                _isOwner = true;
            }
            catch
            {
                // Disposes through the inherited Dispose(true) and rethrows so the caller sees the
                // failure.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDataXtd_ConstraintStorageDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_ConstraintStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_MDataXtd_ConstraintStorageDriver* native = (Handle_MDataXtd_ConstraintStorageDriver*)NativeMethods.OperatorNew((ulong)8);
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
                // The caller decides ownership; the other steps match the single-argument
                // constructor.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDataXtd_ConstraintStorageDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_ConstraintStorageDriver(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Same null assignment the base OCDummy constructor already made; nothing is
                // allocated.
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
        /// Gets the Handle_MDataXtd_ConstraintStorageDriver nativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_MDataXtd_ConstraintStorageDriver* GetHandle()
        {
            // Hides the base GetHandle; both versions return the pointer to the same block.
            return (Handle_MDataXtd_ConstraintStorageDriver*)NativeHandle;
        }
        #endregion
    }
}
