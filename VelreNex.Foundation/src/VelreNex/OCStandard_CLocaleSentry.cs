using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// POSIX platform-independent encapsulation of per-thread setlocale. The original locale will be restored on destruction of the sentry object.
    /// Note that result of setlocale() is thread-dependent on Unix, and thus numeric separator returned by Standard_CLocaleSentry::GetDecimalSeparator() will be valid only for current thread.
    /// On Windows setlocale() is global function, so multi-threaded application dealing with locales might be considered unsafe.
    /// </summary>
    public partial class OCStandard_CLocaleSentry : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native sentry. Releasing it is what restores the earlier locale.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag. It stays false when the dummy constructor is used.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// The wrapper owns the sentry by default, so disposing it restores the locale.
        /// </summary>
        public unsafe OCStandard_CLocaleSentry(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// With isOwner false, the lifetime of the sentry and the moment the locale is restored
        /// stay with the caller.
        /// </summary>
        public unsafe OCStandard_CLocaleSentry(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the handle null, so no locale change is held.
        /// </summary>
        public unsafe OCStandard_CLocaleSentry(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Gets the native handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Standard_CLocaleSentry* GetHandle()
        {
            // Unchecked cast. The result is null if no sentry is attached.
            return (Standard_CLocaleSentry*) NativeHandle;
        }

        ~OCStandard_CLocaleSentry() { __OCCleanUp__(); }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Implements the Dispose function
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The same cleanup runs on both paths. Call Dispose explicitly so that the locale
            // comes back at a known time and not whenever the finalizer happens to run.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }
    }
}
