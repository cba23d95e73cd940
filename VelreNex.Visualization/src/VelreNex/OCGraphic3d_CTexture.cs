/*
 * Keeps the caller's pointer to a native Graphic3d_CTexture as is in NativeHandle, with _isOwner
 * true or taken from the caller, while the dummy constructor stores null. Dispose() runs
 * Dispose(true), which calls __OCCleanUp__, then suppresses finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public partial class OCGraphic3d_CTexture : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCGraphic3d_CTexture(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGraphic3d_CTexture(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner keeps its default false, and GetHandle returns null for this instance.
        /// </summary>
        public unsafe OCGraphic3d_CTexture(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Graphic3d_CTexture* GetHandle()
        {
            Graphic3d_CTexture* result = (Graphic3d_CTexture*)NativeHandle;
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Placed after cleanup, so finalization is skipped only once Dispose(true) has
            // returned without throwing.
            GC.SuppressFinalize(this);
        }
    }
}
