using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBnd_B3f : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// true after the one-argument constructor and false after the OCDummy one.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Constructor for Bnd_B3f.
        /// </summary>
        /// <param name="handle">Handle to the unamanged Bnd_B3f object.</param>
        public unsafe OCBnd_B3f(void* handle)
        {
            // The handle is taken as is, without a null check, and this wrapper becomes its owner.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Constructor for Bnd_B3f.
        /// </summary>
        /// <param name="handle">Handle to the unamanged Bnd_B3f object.</param>
        /// <param name="isOwner">Owning flag.</param>
        public unsafe OCBnd_B3f(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            // isOwner uses one-byte marshalling. Pass false if the native Bnd_B3f is owned
            // elsewhere.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Constructor for handle-based objects.
        /// </summary>
        /// <param name="dummy">An OCDummy object.</param>
        public unsafe OCBnd_B3f(OCDummy dummy)
        {
            // NativeHandle is left null and _isOwner keeps its default of false.
            NativeHandle = (void*) 0;
        }
        /// <summary>
        /// Get the unmanaged handle.
        /// </summary>
        /// <returns>The unmanaged handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Bnd_B3f* GetHandle()
        {
            // The stored pointer is reinterpreted, not checked. It is null for a wrapper built
            // from OCDummy.
            Bnd_B3f* handle = ((Bnd_B3f*) NativeHandle);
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
        /// Under .NET 4.0 this lets corrupted-state exceptions from native code be caught in this
        /// method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths make the same call, so the disposing flag has no effect.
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
            // Placed after Dispose(true) so that a throwing cleanup does not also cancel
            // finalization.
            GC.SuppressFinalize(this);
        }
    }
}
