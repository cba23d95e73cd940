/*
 * Holds a raw pointer typed as ShapeCustom plus an ownership flag, storing whatever pointer it is
 * given with no copy. The dummy constructor leaves the pointer null and _isOwner false. Cleanup
 * runs through Dispose(bool), which calls __OCCleanUp__ for both explicit disposal and
 * finalization. Dispose() then suppresses the finalizer so the collector does not repeat the call.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCShapeCustom : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCShapeCustom(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCShapeCustom(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCShapeCustom(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeCustom* GetHandle()
        {
            return (ShapeCustom*)NativeHandle;
        }

        #region CustomCode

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

        ~OCShapeCustom()
        {
            Dispose(disposing: false);
        }

        #endregion
    }
}
