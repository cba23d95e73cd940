/*
 * Holds the address of a native Graphic3d_ListIteratorOfListOfShortReal as given, without copying
 * it, and exposes a single float through Value. Dispose() runs Dispose(true), which calls
 * __OCCleanUp__, and then suppresses finalization.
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
    public partial class OCGraphic3d_ListIteratorOfListOfShortReal : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCGraphic3d_ListIteratorOfListOfShortReal(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGraphic3d_ListIteratorOfListOfShortReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves _isOwner at its default false and NativeHandle null.
        /// </summary>
        public unsafe OCGraphic3d_ListIteratorOfListOfShortReal(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Both accessors call Module1.ybe on NativeHandle each time and dereference the float
        /// pointer it returns, so a set writes to that location rather than to a field of this
        /// object.
        /// </summary>
        public unsafe float Value
        {
            get
            {
                float result = *Module1.ybe((Graphic3d_ListIteratorOfListOfShortReal*)NativeHandle);
                return result;
            }
            set
            {
                *Module1.ybe((Graphic3d_ListIteratorOfListOfShortReal*)NativeHandle) = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Graphic3d_ListIteratorOfListOfShortReal* GetHandle()
        {
            Graphic3d_ListIteratorOfListOfShortReal* result = (Graphic3d_ListIteratorOfListOfShortReal*)NativeHandle;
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
            // Called after cleanup so that the runtime skips finalization of this object.
            GC.SuppressFinalize(this);
        }
    }
}
