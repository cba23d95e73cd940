using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Provides a .NET API for instances of native type <c>RWStepShape_RWSphere</c>.
    /// </summary>

    public unsafe partial class OCRWStepShape_RWSphere : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCRWStepShape_RWSphere(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCRWStepShape_RWSphere(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCRWStepShape_RWSphere(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public RWStepShape_RWSphere* GetHandle()
        {
            var ___tmp = (RWStepShape_RWSphere*)NativeHandle;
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
