/*
 * Wraps a raw CDF pointer, stored as given with no copy, in a disposable object with an ownership
 * flag. Every cleanup path calls __OCCleanUp__: Dispose(true), Dispose(false), DestroyNative and
 * FinalizeNative.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe partial class OCCDF: IDisposable {

[EditorBrowsable(EditorBrowsableState.Never)]
public void* NativeHandle;

protected bool _isOwner;

public OCCDF(void* handle) {
    this.NativeHandle = handle;
    this._isOwner = true;
}



public OCCDF(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
    this.NativeHandle = handle;
    this._isOwner = isOwner;
}



/// <summary>
/// _isOwner keeps its default value of false here.
/// </summary>
public OCCDF(OCDummy dummy) {
    this.NativeHandle = null;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public CDF* GetHandle() {
    CDF* result = (CDF*)this.NativeHandle;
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
    // Stops the runtime from finalizing this instance once Dispose has run.
    GC.SuppressFinalize(this);
}


}


}
