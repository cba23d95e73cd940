/*
 * Wraps a raw CDF_DirectoryIterator pointer, stored without copying, in a disposable object with
 * an ownership flag. Both Dispose branches, DestroyNative and FinalizeNative all end in
 * __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe partial class OCCDF_DirectoryIterator: IDisposable {

[EditorBrowsable(EditorBrowsableState.Never)]
public void* NativeHandle;

protected bool _isOwner;

public OCCDF_DirectoryIterator(void* handle) {
    this.NativeHandle = handle;
    this._isOwner = true;
}



public OCCDF_DirectoryIterator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
    this.NativeHandle = handle;
    this._isOwner = isOwner;
}



/// <summary>
/// _isOwner stays at its default of false and NativeHandle is null.
/// </summary>
public OCCDF_DirectoryIterator(OCDummy dummy) {
    this.NativeHandle = null;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public CDF_DirectoryIterator* GetHandle() {
    // There is no null check, so an instance built from OCDummy yields null.
    CDF_DirectoryIterator* result = (CDF_DirectoryIterator*)this.NativeHandle;
    return result;
}


private void DestroyNative() {
    
        __OCCleanUp__();
}

private void FinalizeNative() {
    
        __OCCleanUp__();
}

[HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    if (disposing)
    {
        
            __OCCleanUp__();
    }
    else
    {
        
            __OCCleanUp__();
    }
}

public void Dispose() {
    this.Dispose(true);
    // Called after Dispose(true), so finalization is skipped for this instance.
    GC.SuppressFinalize(this);
}


}


}
