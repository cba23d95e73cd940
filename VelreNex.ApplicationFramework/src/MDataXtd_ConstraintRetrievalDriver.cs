/*
 * Wraps a native MDataXtd_ConstraintRetrievalDriver reference as a subclass of OCMDF_ARDriver.
 * Constructors chain to the base OCDummy constructor, which only sets NativeHandle to null. This
 * class then allocates the 8-byte block that holds the copied handle value. WriteMessage comes
 * from the base and reads the handle value through the base GetHandle, so it works on this block.
 * The new GetHandle exposes the same pointer as the derived handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// generated from C++ class MDataXtd_ConstraintRetrievalDriver
    /// - base class => MDF_ARDriver
    /// - is abstract => False
    /// - default ctor => False
    /// - has finalize => False
    /// </summary>
    public class OCMDataXtd_ConstraintRetrievalDriver : OCMDF_ARDriver
    {
        #region constructor override
        /// <summary>
        /// Initializes a new instance of MDataXtd_ConstraintRetrievalDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_ConstraintRetrievalDriver(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocated after the base constructor has finished and left NativeHandle null.
                Handle_MDataXtd_ConstraintRetrievalDriver* native = (Handle_MDataXtd_ConstraintRetrievalDriver*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    // Copies the caller's handle value into the block and then runs BeginScope on
                    // it.
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        // Releases the block on a BeginScope failure, before the outer catch
                        // disposes the object.
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // This overload always records ownership as true.
                _isOwner = true;
            }
            catch
            {
                // Disposes via the Dispose(true) inherited through OCMDF_ARDriver, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDataXtd_ConstraintRetrievalDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_ConstraintRetrievalDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_MDataXtd_ConstraintRetrievalDriver* native = (Handle_MDataXtd_ConstraintRetrievalDriver*)NativeMethods.OperatorNew((ulong)8);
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
                // Ownership is taken from the caller; allocation and copying are the same as in
                // the single-argument constructor.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDataXtd_ConstraintRetrievalDriver.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDataXtd_ConstraintRetrievalDriver(OCDummy dummy) : base(dummy)
        {
            try
            {
                // NativeHandle is already null from the base OCDummy constructor; no block is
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
        /// Gets the Handle_MDataXtd_ConstraintRetrievalDriver nativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_MDataXtd_ConstraintRetrievalDriver* GetHandle()
        {
            // Hides the base GetHandle with new; static type picks the method, and both return
            // NativeHandle.
            return (Handle_MDataXtd_ConstraintRetrievalDriver*)NativeHandle;
        }
        #endregion
    }
}
