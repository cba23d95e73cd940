/*
 * Stores a raw pointer typed as ShapeBuild_Vertex as given, with no copy into a new slot, and
 * records in _isOwner whether this wrapper owns it. The dummy constructor leaves NativeHandle null
 * and _isOwner at its default of false. Dispose() and the finalizer both route into Dispose(bool),
 * which calls __OCCleanUp__ whatever the disposing flag is. Dispose() then suppresses finalization
 * so the collector does not repeat that call.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCShapeBuild_Vertex : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCShapeBuild_Vertex(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCShapeBuild_Vertex(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCShapeBuild_Vertex(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe ShapeBuild_Vertex* GetHandle()
        {
            return (ShapeBuild_Vertex*)NativeHandle;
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

        ~OCShapeBuild_Vertex()
        {
            Dispose(disposing: false);
        }

        #endregion
    }
}
