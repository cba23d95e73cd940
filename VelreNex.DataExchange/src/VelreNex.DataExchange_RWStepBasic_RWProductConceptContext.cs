/*
 * Holds a native pointer inside a disposable managed wrapper: the constructors store the pointer
 * unchanged in NativeHandle, GetHandle reads it back as the typed native pointer, and both Dispose
 * overloads end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public partial class OCRWStepBasic_RWProductConceptContext : IDisposable {

    /// <summary>
    /// Stored as given, with no copy and no null check, so it is usable only as long as its target
    /// exists.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCRWStepBasic_RWProductConceptContext(void* handle) {
        NativeHandle = handle;
        this._isOwner = true;
    }

    public unsafe OCRWStepBasic_RWProductConceptContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        this._isOwner = isOwner;
    }

#pragma warning disable 1591


#pragma warning restore 1591
    /// <summary>
    /// Leaves NativeHandle null and _isOwner at its default of false, so GetHandle returns null for
    /// such an object.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductConceptContext(OCDummy dummy) {
        NativeHandle = null;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductConceptContext* GetHandle() {
        var ptr = (global::RWStepBasic_RWProductConceptContext*)NativeHandle;
        return ptr;
    }

    private void ReleaseOnDestroy() {
        __OCCleanUp__();
    }
    private void ReleaseOnFinalize() {
        __OCCleanUp__();
    }

    /// <summary>
    /// Both branches call __OCCleanUp__, so disposing and finalizing take the same path.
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
