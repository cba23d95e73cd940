/*
 * Wraps a native handle in an OCIGESData_IGESEntity subclass. The two pointer constructors copy
 * the 8-byte handle value into a freshly allocated slot, call OCNative.BeginScope on it, and store
 * it in NativeHandle. They differ only in whether _isOwner is fixed at true or given by the
 * caller. The OCDummy constructor leaves NativeHandle null, and GetHandle returns the slot typed
 * as Handle_IGESGraph_TextDisplayTemplate*.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESGraph_TextDisplayTemplate : OCIGESData_IGESEntity {

public unsafe OCIGESGraph_TextDisplayTemplate(void* handle) : base((OCDummy)null){

    try{
    // handle is dereferenced as a long, so it must point to at least 8 readable bytes.
    var copy = (Handle_IGESGraph_TextDisplayTemplate*)OCNative.Allocate(8ul);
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
    _isOwner = true;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
/// <summary>
/// Same copy and BeginScope steps as above, with _isOwner taken from isOwner.
/// </summary>
public unsafe OCIGESGraph_TextDisplayTemplate(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESGraph_TextDisplayTemplate*)OCNative.Allocate(8ul);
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
public unsafe OCIGESGraph_TextDisplayTemplate(OCDummy dummy) : base(dummy){

    try{
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
/// <summary>
/// The returned pointer is the wrapper's own slot, not the pointer passed to a constructor.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESGraph_TextDisplayTemplate* GetHandle() {
    var tmp = (Handle_IGESGraph_TextDisplayTemplate*) NativeHandle; 
    return tmp;
}
}
}
