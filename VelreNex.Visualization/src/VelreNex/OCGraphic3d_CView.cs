/*
 * Stores the given pointer to a native Graphic3d_CView directly in NativeHandle, recording
 * ownership as true or as passed, and stores null for the dummy constructor. Dispose() calls
 * Dispose(true), which in turn calls __OCCleanUp__, and then suppresses finalization.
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
    public partial class OCGraphic3d_CView : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCGraphic3d_CView(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGraphic3d_CView(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// No ownership is recorded here, so _isOwner stays false, and NativeHandle is null.
        /// </summary>
        public unsafe OCGraphic3d_CView(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Graphic3d_CView* GetHandle()
        {
            Graphic3d_CView* result = (Graphic3d_CView*)NativeHandle;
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
            // If Dispose(true) throws, this line is not reached and finalization stays enabled.
            GC.SuppressFinalize(this);
        }
    }
}
