using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCgp_Pln : IDisposable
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
        /// Constructor for gp_Pln.
        /// </summary>
        /// <param name="handle">Handle to the unamanged gp_Pln object.</param>
        public unsafe OCgp_Pln(void* handle)
        {
            // The plane pointer is kept unchanged, with no null check, and this wrapper takes
            // ownership.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Constructor for gp_Pln.
        /// </summary>
        /// <param name="handle">Handle to the unamanged gp_Pln object.</param>
        /// <param name="isOwner">Owning flag.</param>
        public unsafe OCgp_Pln(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            // isOwner is a one-byte marshalled boolean. Pass false when another object owns the
            // native plane.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Constructor for handle-based objects.
        /// </summary>
        /// <param name="dummy">An OCDummy object.</param>
        public unsafe OCgp_Pln(OCDummy dummy)
        {
            // NativeHandle stays null and _isOwner stays false.
            NativeHandle = (void*) 0;
        }
        /// <summary>
        /// Get the unmanaged handle.
        /// </summary>
        /// <returns>The unmanaged handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe gp_Pln* GetHandle()
        {
            // Reinterprets the stored pointer without checking it. A wrapper built from OCDummy
            // returns null.
            gp_Pln* handle = ((gp_Pln*) NativeHandle);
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
        /// Under .NET 4.0 this allows corrupted-state exceptions such as access violations to be
        /// caught here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so the disposing flag does not change cleanup.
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
            // Comes after Dispose(true), so finalization is cancelled only once cleanup has
            // returned.
            GC.SuppressFinalize(this);
        }
    }
}
