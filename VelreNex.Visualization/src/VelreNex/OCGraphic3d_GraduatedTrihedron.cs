/*
 * Holds the caller's pointer to a native Graphic3d_GraduatedTrihedron unchanged in NativeHandle,
 * with ownership true or chosen by the caller; the OCDummy constructor holds null. Dispose() runs
 * Dispose(true), whose body calls __OCCleanUp__, and then suppresses finalization.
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
    public partial class OCGraphic3d_GraduatedTrihedron : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCGraphic3d_GraduatedTrihedron(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGraphic3d_GraduatedTrihedron(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Sets only NativeHandle, to null; _isOwner keeps its default false.
        /// </summary>
        public unsafe OCGraphic3d_GraduatedTrihedron(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Returns NativeHandle retyped, with no check, so it is null after the dummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Graphic3d_GraduatedTrihedron* GetHandle()
        {
            Graphic3d_GraduatedTrihedron* result = (Graphic3d_GraduatedTrihedron*)NativeHandle;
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
            // Runs only after Dispose(true) returns normally.
            GC.SuppressFinalize(this);
        }
    }
}
