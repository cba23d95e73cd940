using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public partial class OCInterface_ShareTool : IDisposable {
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe void* NativeHandle;
protected bool _isOwner;

public unsafe OCInterface_ShareTool(void* handle) {
    NativeHandle = handle;
    _isOwner = true;
}
/// <summary>
/// The pointer is kept directly, and isOwner is recorded exactly as passed.
/// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_ShareTool..ctor; the built copy is in OCInterface_ShareTool.cs
public unsafe OCInterface_ShareTool(void* handle, bool isOwner) {
    NativeHandle = handle;
    _isOwner = isOwner;
}
#endif
/// <summary>
/// A null constructor
/// </summary>
public unsafe OCInterface_ShareTool(OCDummy dummy) {

    NativeHandle=null;

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Interface_ShareTool* GetHandle() {
    var tmp = (Interface_ShareTool*) NativeHandle; 
    return tmp;
}
/// <summary>
/// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
/// </summary>
~OCInterface_ShareTool() {
    Dispose(false);
}
[HandleProcessCorruptedStateExceptions]
protected virtual void Dispose(bool disposing) {
    __OCCleanUp__();
}

public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
}
}
}
