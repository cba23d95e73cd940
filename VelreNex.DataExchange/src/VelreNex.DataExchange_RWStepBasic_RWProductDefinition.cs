/*
 * Binds a raw native pointer to a managed object that can be disposed: NativeHandle holds the
 * pointer exactly as received, GetHandle returns it retyped, and every Dispose route reaches
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public partial class OCRWStepBasic_RWProductDefinition : IDisposable {

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// Set to true by the one-argument constructor, to the caller's value by the two-argument one,
    /// and left false by the OCDummy one.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCRWStepBasic_RWProductDefinition(void* handle) {
        NativeHandle = handle;
        this._isOwner = true;
    }

    public unsafe OCRWStepBasic_RWProductDefinition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        this._isOwner = isOwner;
    }

#pragma warning disable 1591


#pragma warning restore 1591
    public unsafe OCRWStepBasic_RWProductDefinition(OCDummy dummy) {
        NativeHandle = null;
    }
    
    /// <summary>
    /// Nothing is validated: the result is whatever NativeHandle holds, null included.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductDefinition* GetHandle() {
        var ptr = (global::RWStepBasic_RWProductDefinition*)NativeHandle;
        return ptr;
    }

    private void ReleaseOnDestroy() {
        __OCCleanUp__();
    }
    private void ReleaseOnFinalize() {
        __OCCleanUp__();
    }

    /// <summary>
    /// Whether disposing is true or false, __OCCleanUp__ runs once per call.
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
