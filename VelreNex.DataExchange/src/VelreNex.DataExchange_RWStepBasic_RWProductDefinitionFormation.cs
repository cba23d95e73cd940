/*
 * Wraps a native pointer for managed callers without copying what it points at: NativeHandle keeps
 * the address from the constructor, GetHandle returns it as the typed native pointer, and disposal
 * in any form ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public partial class OCRWStepBasic_RWProductDefinitionFormation : IDisposable {

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// True from the one-argument constructor, the caller's value from the two-argument one, and
    /// false from the OCDummy one.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCRWStepBasic_RWProductDefinitionFormation(void* handle) {
        NativeHandle = handle;
        this._isOwner = true;
    }

    public unsafe OCRWStepBasic_RWProductDefinitionFormation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        this._isOwner = isOwner;
    }

#pragma warning disable 1591


#pragma warning restore 1591
    public unsafe OCRWStepBasic_RWProductDefinitionFormation(OCDummy dummy) {
        NativeHandle = null;
    }
    
    /// <summary>
    /// A plain reinterpretation of NativeHandle; a null handle comes back as a null typed pointer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductDefinitionFormation* GetHandle() {
        var ptr = (global::RWStepBasic_RWProductDefinitionFormation*)NativeHandle;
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
    /// Runs the disposing path first and only then suppresses finalization.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
