using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public partial class OCIGESData_DirChecker : IDisposable {
#if VELRENEX_REPEAT // repeat of OCIGESData_DirChecker.NativeHandle; the built copy is in OCIGESData_DirChecker.cs
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCIGESData_DirChecker._isOwner; the built copy is in OCIGESData_DirChecker.cs
protected bool _isOwner;
#endif

/// <summary>
/// Stores the pointer as given, with no copy and no BeginScope, unlike the handle wrappers.
/// </summary>
#if VELRENEX_REPEAT // repeat of OCIGESData_DirChecker..ctor; the built copy is in OCIGESData_DirChecker.cs
public unsafe OCIGESData_DirChecker(void* handle) {
    NativeHandle = handle;
    _isOwner = true;
}
#endif
#if VELRENEX_REPEAT // repeat of OCIGESData_DirChecker..ctor; the built copy is in OCIGESData_DirChecker.cs
public unsafe OCIGESData_DirChecker(void* handle, bool isOwner) {
    NativeHandle = handle;
    _isOwner = isOwner;
}
#endif
/// <summary>
/// A null constructor
/// </summary>
public unsafe OCIGESData_DirChecker(OCDummy dummy) {

    NativeHandle=null;

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe IGESData_DirChecker* GetHandle() {
    var tmp = (IGESData_DirChecker*) NativeHandle; 
    return tmp;
}
~OCIGESData_DirChecker() {
    Dispose(false);
}
[HandleProcessCorruptedStateExceptions]
protected virtual void Dispose(bool disposing) {
    __OCCleanUp__();
}

public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so suppressing finalization keeps the finalizer from running it a
    // second time.
    GC.SuppressFinalize(this);
}
}
}
