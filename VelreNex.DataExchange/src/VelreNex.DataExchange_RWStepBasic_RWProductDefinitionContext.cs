/*
 * Gives managed code a disposable handle on a native object: a pointer passed to a constructor is
 * kept as it is in NativeHandle, GetHandle hands it back as the typed native pointer, and Dispose,
 * ReleaseOnDestroy and ReleaseOnFinalize all call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public partial class OCRWStepBasic_RWProductDefinitionContext : IDisposable {

    /// <summary>
    /// Raw address of the native object; EditorBrowsable Never hides it from editor completion,
    /// though it stays public.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCRWStepBasic_RWProductDefinitionContext(void* handle) {
        NativeHandle = handle;
        this._isOwner = true;
    }

    public unsafe OCRWStepBasic_RWProductDefinitionContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        this._isOwner = isOwner;
    }

#pragma warning disable 1591


#pragma warning restore 1591
    /// <summary>
    /// Skips the handle: NativeHandle becomes null and _isOwner keeps its default of false.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductDefinitionContext(OCDummy dummy) {
        NativeHandle = null;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductDefinitionContext* GetHandle() {
        var ptr = (global::RWStepBasic_RWProductDefinitionContext*)NativeHandle;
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
    /// Calls Dispose(true), then SuppressFinalize so the finalizer is not also queued for this
    /// object.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
