using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Provides a .NET API for instances of native type <c>RWStepShape_RWShellBasedSurfaceModel</c>.
    /// </summary>

    public unsafe partial class OCRWStepShape_RWShellBasedSurfaceModel : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCRWStepShape_RWShellBasedSurfaceModel(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCRWStepShape_RWShellBasedSurfaceModel(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCRWStepShape_RWShellBasedSurfaceModel(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public RWStepShape_RWShellBasedSurfaceModel* GetHandle()
        {
            var ___tmp = (RWStepShape_RWShellBasedSurfaceModel*)NativeHandle;
            return ___tmp;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
            System.GC.SuppressFinalize(this);
        }
    }
}
