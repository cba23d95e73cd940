/*
 * Keeps a native pointer in a managed wrapper that implements IDisposable: constructors copy only
 * the address into NativeHandle, GetHandle reinterprets it as the typed native pointer, and
 * Dispose(true) and Dispose(false) run the same cleanup.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public partial class OCRWStepBasic_RWProductDefinitionEffectivity : IDisposable {

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// handle is not read here, so any value, null included, is accepted and later returned as it
    /// is by GetHandle.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductDefinitionEffectivity(void* handle) {
        NativeHandle = handle;
        this._isOwner = true;
    }

    public unsafe OCRWStepBasic_RWProductDefinitionEffectivity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        this._isOwner = isOwner;
    }

#pragma warning disable 1591


#pragma warning restore 1591
    /// <summary>
    /// With this constructor NativeHandle is null, so GetHandle returns a null typed pointer.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductDefinitionEffectivity(OCDummy dummy) {
        NativeHandle = null;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductDefinitionEffectivity* GetHandle() {
        var ptr = (global::RWStepBasic_RWProductDefinitionEffectivity*)NativeHandle;
        return ptr;
    }

    private void ReleaseOnDestroy() {
        __OCCleanUp__();
    }
    private void ReleaseOnFinalize() {
        __OCCleanUp__();
    }

    /// <summary>
    /// Passing false runs the same __OCCleanUp__ call as passing true; only the public Dispose()
    /// adds SuppressFinalize.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            __OCCleanUp__();
        }
        else {
            __OCCleanUp__();
        }
    }
    
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
