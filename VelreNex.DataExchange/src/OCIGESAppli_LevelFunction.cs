/*
 * Wraps a native handle in an OCIGESData_IGESEntity subclass. A constructor taking a pointer
 * duplicates the 8-byte handle value into a newly allocated slot, calls OCNative.BeginScope on it,
 * and stores the slot in NativeHandle. The OCDummy constructor stores null. GetHandle returns
 * NativeHandle cast to Handle_IGESAppli_LevelFunction*, and both ownership forms differ only in
 * the _isOwner value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESAppli_LevelFunction : OCIGESData_IGESEntity {

public unsafe OCIGESAppli_LevelFunction(void* handle) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_LevelFunction*)OCNative.Allocate(8ul);
    bool copied = false;
    try {
        if (copy != null) {
            *(long*)copy = *(long*)handle;
            // copied is set only after this call returns, so a throw here makes the finally delete
            // the slot.
            OCNative.BeginScope((Handle_Standard_Transient*)copy);
        }
        copied = true;
    } finally {
        if (!copied) { OCNative.DeleteHandle(copy); }
    }
    NativeHandle = copy;
    _isOwner = true;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
/// <summary>
/// The caller decides _isOwner here; the copy and BeginScope steps match the other pointer
/// constructor.
/// </summary>
public unsafe OCIGESAppli_LevelFunction(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_LevelFunction*)OCNative.Allocate(8ul);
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
public unsafe OCIGESAppli_LevelFunction(OCDummy dummy) : base(dummy){

    try{
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESAppli_LevelFunction* GetHandle() {
    // Only a cast: no check is made, so the result can be null.
    var tmp = (Handle_IGESAppli_LevelFunction*) NativeHandle; 
    return tmp;
}
}
}
