/*
 * Wraps a native MDataXtd_AxisRetrievalDriver reference as a subclass of OCMDF_ARDriver. Each
 * constructor chains to the base OCDummy constructor, which only sets NativeHandle to null, so the
 * base allocates nothing and this class installs its own 8-byte block holding the copied handle
 * value. WriteMessage is inherited and reads NativeHandle through the base GetHandle, so it acts
 * on the block set here. The new GetHandle returns the same pointer under the derived handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// generated from C++ class MDataXtd_AxisRetrievalDriver
    /// - base class => MDF_ARDriver
    /// - is abstract => False
    /// - default ctor => False
    /// - has finalize => False
    /// </summary>
    public class OCMDataXtd_AxisRetrievalDriver : OCMDF_ARDriver
    {
        #region constructor override
        /// <summary>
        /// Initializes a new instance of MDataXtd_AxisRetrievalDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_AxisRetrievalDriver(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocated after the base constructor has finished, by which point NativeHandle
                // is null.
                Handle_MDataXtd_AxisRetrievalDriver* native = (Handle_MDataXtd_AxisRetrievalDriver*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    // The handle value at handle is copied into the block, and then BeginScope
                    // runs on the block.
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        // Frees the block if BeginScope fails; NativeHandle is still null from the
                        // base constructor.
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // Always true in this overload.
                _isOwner = true;
            }
            catch
            {
                // Disposes through the Dispose(true) inherited from OCMDF_ARDriver and rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDataXtd_AxisRetrievalDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_AxisRetrievalDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_MDataXtd_AxisRetrievalDriver* native = (Handle_MDataXtd_AxisRetrievalDriver*)NativeMethods.OperatorNew((ulong)8);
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
                // Caller-supplied ownership; otherwise identical to the single-argument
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
        /// Initializes a new instance of MDataXtd_AxisRetrievalDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_AxisRetrievalDriver(OCDummy dummy) : base(dummy)
        {
            try
            {
                // The base OCDummy constructor has already set NativeHandle to null, and this
                // assignment repeats it.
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
        /// Gets the Handle_MDataXtd_AxisRetrievalDriver nativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_MDataXtd_AxisRetrievalDriver* GetHandle()
        {
            // Hides the base GetHandle with new, so the method that runs depends on the
            // reference's static type; both return the same NativeHandle pointer.
            return (Handle_MDataXtd_AxisRetrievalDriver*)NativeHandle;
        }
        #endregion
    }
}
