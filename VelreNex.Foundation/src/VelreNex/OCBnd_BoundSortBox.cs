using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBnd_BoundSortBox : IDisposable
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
        /// Constructor for Bnd_BoundSortBox.
        /// </summary>
        /// <param name="handle">Handle to the unamanged Bnd_BoundSortBox object.</param>
        public unsafe OCBnd_BoundSortBox(void* handle)
        {
            // The sorter pointer is stored as given, without a null check, and this wrapper is its
            // owner.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Constructor for Bnd_BoundSortBox.
        /// </summary>
        /// <param name="handle">Handle to the unamanged Bnd_BoundSortBox object.</param>
        /// <param name="isOwner">Owning flag.</param>
        public unsafe OCBnd_BoundSortBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            // isOwner is marshalled as one byte. Pass false if the native Bnd_BoundSortBox is
            // owned elsewhere.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Constructor for handle-based objects.
        /// </summary>
        /// <param name="dummy">An OCDummy object.</param>
        public unsafe OCBnd_BoundSortBox(OCDummy dummy)
        {
            // NativeHandle stays null and _isOwner keeps its default of false.
            NativeHandle = (void*) 0;
        }
        /// <summary>
        /// Get the unmanaged handle.
        /// </summary>
        /// <returns>The unmanaged handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Bnd_BoundSortBox* GetHandle()
        {
            // Only a cast of NativeHandle, with no check. The result is null for the OCDummy form.
            Bnd_BoundSortBox* handle = ((Bnd_BoundSortBox*) NativeHandle);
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
        /// Under .NET 4.0 this lets corrupted-state exceptions raised in native code be caught by
        /// this method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored, because both branches make the same call.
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
            // Follows Dispose(true), so if that call throws, the finalizer is still left to run.
            GC.SuppressFinalize(this);
        }
    }
}
