/*
 * Lets managed code hold a native pointer inside an IDisposable wrapper: the address given to a
 * constructor goes straight into NativeHandle, GetHandle reads it back as the typed native
 * pointer, and every disposal route ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public partial class OCRWStepBasic_RWProductDefinitionFormationWithSpecifiedSource : IDisposable {

    /// <summary>
    /// Public raw address; nothing in this class checks it before GetHandle casts it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCRWStepBasic_RWProductDefinitionFormationWithSpecifiedSource(void* handle) {
        NativeHandle = handle;
        this._isOwner = true;
    }

    /// <summary>
    /// The U1 marshaling makes isOwner a one-byte boolean when this constructor is reached through
    /// interop; the value goes straight into _isOwner.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductDefinitionFormationWithSpecifiedSource(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        this._isOwner = isOwner;
    }

#pragma warning disable 1591


#pragma warning restore 1591
    public unsafe OCRWStepBasic_RWProductDefinitionFormationWithSpecifiedSource(OCDummy dummy) {
        NativeHandle = null;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductDefinitionFormationWithSpecifiedSource* GetHandle() {
        var ptr = (global::RWStepBasic_RWProductDefinitionFormationWithSpecifiedSource*)NativeHandle;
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
    /// Dispose(true) runs first, then SuppressFinalize keeps the runtime from also finalizing this
    /// object.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
