/*
 * Wraps a native pointer for managed code without copying it: NativeHandle keeps the address
 * handed to a constructor, GetHandle casts it to the typed native pointer, and Dispose() runs
 * Dispose(true) before suppressing finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public partial class OCRWStepBasic_RWProductContext : IDisposable {

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// Stores handle unchanged and sets _isOwner to true; the two-argument overload lets the caller
    /// pick the flag instead.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductContext(void* handle) {
        NativeHandle = handle;
        this._isOwner = true;
    }

    public unsafe OCRWStepBasic_RWProductContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        this._isOwner = isOwner;
    }

#pragma warning disable 1591


#pragma warning restore 1591
    /// <summary>
    /// Produces a wrapper whose NativeHandle is null, so a cast through GetHandle yields a null
    /// pointer.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductContext(OCDummy dummy) {
        NativeHandle = null;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductContext* GetHandle() {
        var ptr = (global::RWStepBasic_RWProductContext*)NativeHandle;
        return ptr;
    }

    private void ReleaseOnDestroy() {
        __OCCleanUp__();
    }
    private void ReleaseOnFinalize() {
        __OCCleanUp__();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            __OCCleanUp__();
        }
        else {
            __OCCleanUp__();
        }
    }
    
    /// <summary>
    /// SuppressFinalize follows Dispose(true) so the runtime does not also queue this object's
    /// finalizer.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
