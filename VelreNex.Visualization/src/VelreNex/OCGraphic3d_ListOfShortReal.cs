/*
 * Keeps the caller's pointer to a native Graphic3d_ListOfShortReal unchanged in NativeHandle and
 * exposes two float values, First and Last. Dispose() calls Dispose(true), which runs
 * __OCCleanUp__, then suppresses finalization.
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
    public partial class OCGraphic3d_ListOfShortReal : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCGraphic3d_ListOfShortReal(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGraphic3d_ListOfShortReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner is not set here, so it stays false, and NativeHandle is null.
        /// </summary>
        public unsafe OCGraphic3d_ListOfShortReal(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Reads and writes go through the float pointer returned by Module1.ybg for NativeHandle;
        /// every access calls ybg again rather than caching the pointer.
        /// </summary>
        public unsafe float First
        {
            get
            {
                float result = *Module1.ybg((Graphic3d_ListOfShortReal*)NativeHandle);
                return result;
            }
            set
            {
                *Module1.ybg((Graphic3d_ListOfShortReal*)NativeHandle) = value;
            }
        }

        /// <summary>
        /// Works like First but through Module1.ybh, so the two properties reach different
        /// locations only if ybg and ybh return different pointers.
        /// </summary>
        public unsafe float Last
        {
            get
            {
                float result = *Module1.ybh((Graphic3d_ListOfShortReal*)NativeHandle);
                return result;
            }
            set
            {
                *Module1.ybh((Graphic3d_ListOfShortReal*)NativeHandle) = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Graphic3d_ListOfShortReal* GetHandle()
        {
            Graphic3d_ListOfShortReal* result = (Graphic3d_ListOfShortReal*)NativeHandle;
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
            // Suppresses finalization once cleanup has run through Dispose(true).
            GC.SuppressFinalize(this);
        }
    }
}
