using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCgp_Ax3 : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the one-argument constructor. The OCDummy constructor leaves it at its
        /// default of false.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Constructor for gp_Ax3.
        /// </summary>
        /// <param name="handle">Handle to the unamanged gp_Ax3 object.</param>
        public unsafe OCgp_Ax3(void* handle)
        {
            // The pointer is kept as passed, without a null check, and this wrapper takes
            // ownership of it.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Constructor for gp_Ax3.
        /// </summary>
        /// <param name="handle">Handle to the unamanged gp_Ax3 object.</param>
        /// <param name="isOwner">Owning flag.</param>
        public unsafe OCgp_Ax3(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            // isOwner crosses interop as a one-byte boolean. Pass false if the native gp_Ax3
            // belongs to another object.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Constructor for handle-based objects.
        /// </summary>
        /// <param name="dummy">An OCDummy object.</param>
        public unsafe OCgp_Ax3(OCDummy dummy)
        {
            // NativeHandle stays null and _isOwner stays false.
            NativeHandle = (void*) 0;
        }
        /// <summary>
        /// Get the unmanaged handle.
        /// </summary>
        /// <returns>The unmanaged handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe gp_Ax3* GetHandle()
        {
            // A plain cast of NativeHandle with no check. A wrapper built from OCDummy returns
            // null.
            gp_Ax3* handle = ((gp_Ax3*) NativeHandle);
            return handle;
        }

        private void ReleaseOnDestroy()
        {
            __OCCleanUp__();
        }

        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so the disposing flag does not change what cleanup
            // does.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        /// <summary>
        /// Perform application-defined tasks associated with freeing, releasing, or
        /// resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppression follows the cleanup call, so a throwing cleanup leaves the finalizer in
            // place.
            GC.SuppressFinalize(this);
        }
    }
}
