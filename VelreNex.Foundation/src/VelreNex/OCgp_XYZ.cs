/*
 * Carries the pointer and ownership flag for a native gp_XYZ. The constructors fill both, and
 * GetHandle casts the pointer for Module1 calls. Both Dispose and the finalizer hand off to
 * __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCgp_XYZ : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Read at disposal to decide whether this wrapper releases the pointer.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// A bare pointer is taken as owned, whereas results built in the members files use the
        /// two-argument form with true.
        /// </summary>
        public unsafe OCgp_XYZ(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Passing false makes this wrapper a borrower of a pointer whose lifetime is managed
        /// elsewhere.
        /// </summary>
        public unsafe OCgp_XYZ(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The pointer starts null and ownership stays at its default of false.
        /// </summary>
        public unsafe OCgp_XYZ(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe gp_XYZ* GetHandle()
        {
            return (gp_XYZ*) NativeHandle;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed after explicit disposal so that cleanup does not run
            // twice.
            GC.SuppressFinalize(this);
        }

        ~OCgp_XYZ()
        {
            Dispose(false);
        }
    }
}
