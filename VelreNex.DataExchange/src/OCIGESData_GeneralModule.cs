/*
 * Wraps a native handle in a subclass of OCInterface_GeneralModule. Each pointer constructor
 * allocates an 8-byte slot and copies the value at handle into it. It calls OCNative.BeginScope on
 * the slot and stores it in NativeHandle with _isOwner set to true or to the caller's value. The
 * OCDummy constructor stores null, and GetHandle returns NativeHandle as
 * Handle_IGESData_GeneralModule*.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESData_GeneralModule : OCInterface_GeneralModule {

public unsafe OCIGESData_GeneralModule(void* handle) : base((OCDummy)null){

    try{
    // If Allocate returns null, the copy is skipped but copied still becomes true, so NativeHandle
    // is set to null.
    var copy = (Handle_IGESData_GeneralModule*)OCNative.Allocate(8ul);
    bool copied = false;
    try {
        if (copy != null) {
            *(long*)copy = *(long*)handle;
            OCNative.BeginScope((Handle_Standard_Transient*)copy);
        }
        copied = true;
    } finally {
        // Deletes the slot only on the exception path, when copied never became true.
        if (!copied) { OCNative.DeleteHandle(copy); }
    }
    NativeHandle = copy;
    _isOwner = true;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
public unsafe OCIGESData_GeneralModule(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESData_GeneralModule*)OCNative.Allocate(8ul);
    bool copied = false;
    try {
        if (copy != null) {
            *(long*)copy = *(long*)handle;
            OCNative.BeginScope((Handle_Standard_Transient*)copy);
        }
        copied = true;
    } finally {
        if (!copied) { OCNative.DeleteHandle(copy); }
    }
    NativeHandle = copy;
    _isOwner = isOwner;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
/// <summary>
/// A null constructor
/// </summary>
public unsafe OCIGESData_GeneralModule(OCDummy dummy) : base(dummy){

    try{
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
/// <summary>
/// Hidden from editor listings; returns the stored slot without any check.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESData_GeneralModule* GetHandle() {
    var tmp = (Handle_IGESData_GeneralModule*) NativeHandle; 
    return tmp;
}
}
}
