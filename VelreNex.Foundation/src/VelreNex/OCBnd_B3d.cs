using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBnd_B3d : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the one-argument constructor and left false by the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Constructor for Bnd_B3d.
        /// </summary>
        /// <param name="handle">Handle to the unamanged Bnd_B3d object.</param>
        public unsafe OCBnd_B3d(void* handle)
        {
            // The native Bnd_B3d pointer is stored unchanged, with no null check, and this wrapper
            // owns it.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Constructor for Bnd_B3d.
        /// </summary>
        /// <param name="handle">Handle to the unamanged Bnd_B3d object.</param>
        /// <param name="isOwner">Owning flag.</param>
        public unsafe OCBnd_B3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            // isOwner is marshalled as a single byte. Use false when the box lives inside another
            // native object.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Constructor for handle-based objects.
        /// </summary>
        /// <param name="dummy">An OCDummy object.</param>
        public unsafe OCBnd_B3d(OCDummy dummy)
        {
            // Neither a pointer nor ownership is set: NativeHandle is null and _isOwner is false.
            NativeHandle = (void*) 0;
        }
        /// <summary>
        /// Get the unmanaged handle.
        /// </summary>
        /// <returns>The unmanaged handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Bnd_B3d* GetHandle()
        {
            // Only a cast of the stored pointer. The result is null for the OCDummy form.
            Bnd_B3d* handle = ((Bnd_B3d*) NativeHandle);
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
        /// Under .NET 4.0 this attribute lets this method catch corrupted-state exceptions such as
        /// access violations.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing makes no difference here, because both branches make the same call.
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
            // This comes after Dispose(true), so the finalizer still runs if that call throws.
            GC.SuppressFinalize(this);
        }
    }
}
