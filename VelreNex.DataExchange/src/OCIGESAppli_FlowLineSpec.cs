/*
 * Wraps a native handle in an OCIGESData_IGESEntity subclass. Each constructor that takes a
 * pointer allocates its own 8-byte slot, copies the caller's handle value into it, calls
 * OCNative.BeginScope on it, and stores it in NativeHandle. The OCDummy constructor leaves
 * NativeHandle null. GetHandle returns the slot typed as Handle_IGESAppli_FlowLineSpec*.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESAppli_FlowLineSpec : OCIGESData_IGESEntity {

public unsafe OCIGESAppli_FlowLineSpec(void* handle) : base((OCDummy)null){

    try{
    // The value behind handle is copied, not the pointer itself, so handle must point to 8
    // readable bytes. If Allocate returns null, nothing is copied and NativeHandle ends up null.
    var copy = (Handle_IGESAppli_FlowLineSpec*)OCNative.Allocate(8ul);
    bool copied = false;
    try {
        if (copy != null) {
            *(long*)copy = *(long*)handle;
            OCNative.BeginScope((Handle_Standard_Transient*)copy);
        }
        copied = true;
    } finally {
        // Frees the slot only when the copy or BeginScope threw before copied was set to true.
        if (!copied) { OCNative.DeleteHandle(copy); }
    }
    NativeHandle = copy;
    _isOwner = true;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
public unsafe OCIGESAppli_FlowLineSpec(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_FlowLineSpec*)OCNative.Allocate(8ul);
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
public unsafe OCIGESAppli_FlowLineSpec(OCDummy dummy) : base(dummy){

    try{
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESAppli_FlowLineSpec* GetHandle() {
    var tmp = (Handle_IGESAppli_FlowLineSpec*) NativeHandle; 
    return tmp;
}
}
}
