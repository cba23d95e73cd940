/*
 * Holds a raw pointer typed as ShapeConstruct with no copying. The two pointer constructors store
 * it as given and differ only in whether _isOwner defaults to true or comes from the caller. The
 * dummy constructor sets NativeHandle to null, and GetHandle then returns that null unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCShapeConstruct : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCShapeConstruct(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCShapeConstruct(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCShapeConstruct(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeConstruct* GetHandle()
        {
            return (ShapeConstruct*)NativeHandle;
        }

        #region CustomCode

        /// <summary>
        /// The disposing flag is not consulted, so an explicit Dispose and the finalizer run the
        /// same __OCCleanUp__ call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        ~OCShapeConstruct()
        {
            Dispose(disposing: false);
        }

        #endregion
    }
}
