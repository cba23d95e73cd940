using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCgp_Ax1 : IDisposable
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
        /// Constructor for gp_Ax1.
        /// </summary>
        /// <param name="handle">Handle to the unamanged gp_Ax1 object.</param>
        public unsafe OCgp_Ax1(void* handle)
        {
            // The pointer is stored as given, without a null check, and this wrapper is treated as
            // its owner.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Constructor for gp_Ax1.
        /// </summary>
        /// <param name="handle">Handle to the unamanged gp_Ax1 object.</param>
        /// <param name="isOwner">Owning flag.</param>
        public unsafe OCgp_Ax1(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            // isOwner is marshalled as a one-byte boolean. Pass false when something else owns the
            // native object.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Constructor for handle-based objects.
        /// </summary>
        /// <param name="dummy">An OCDummy object.</param>
        public unsafe OCgp_Ax1(OCDummy dummy)
        {
            // NativeHandle stays null and _isOwner stays false.
            NativeHandle = (void*) 0;
        }
        /// <summary>
        /// Get the unmanaged handle.
        /// </summary>
        /// <returns>The unmanaged handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe gp_Ax1* GetHandle()
        {
            // This only reinterprets the stored pointer. It is null for a wrapper built from
            // OCDummy.
            gp_Ax1* handle = ((gp_Ax1*) NativeHandle);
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

        /// <summary>
        /// Under .NET 4.0 this lets corrupted-state exceptions, such as access violations, be
        /// caught inside this method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so explicit disposal and finalization clean up the
            // same way.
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
            // This runs after Dispose(true), so if cleanup throws, the finalizer stays registered.
            GC.SuppressFinalize(this);
        }
    }
}
