/*
 * Wraps a raw native pointer in a disposable managed class: constructors store the address without
 * copying or checking it, GetHandle casts NativeHandle to the typed native pointer, and the
 * Dispose overloads and the two Release methods all route to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public partial class OCRWStepBasic_RWProductDefinitionFormationRelationship : IDisposable {

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// Sets _isOwner to true beside the unchanged pointer; use the two-argument overload to pass
    /// false.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductDefinitionFormationRelationship(void* handle) {
        NativeHandle = handle;
        this._isOwner = true;
    }

    public unsafe OCRWStepBasic_RWProductDefinitionFormationRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        this._isOwner = isOwner;
    }

#pragma warning disable 1591


#pragma warning restore 1591
    /// <summary>
    /// Builds an empty wrapper, with NativeHandle null and _isOwner at its default of false.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductDefinitionFormationRelationship(OCDummy dummy) {
        NativeHandle = null;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductDefinitionFormationRelationship* GetHandle() {
        var ptr = (global::RWStepBasic_RWProductDefinitionFormationRelationship*)NativeHandle;
        return ptr;
    }

    private void ReleaseOnDestroy() {
        __OCCleanUp__();
    }
    private void ReleaseOnFinalize() {
        __OCCleanUp__();
    }

    /// <summary>
    /// Either value of disposing leads to exactly one __OCCleanUp__ call per invocation.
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
