/*
 * Wraps a native handle in an OCMMgt_TShared subclass. Each pointer constructor copies the value
 * behind handle into an 8-byte slot from OCNative.Allocate and calls OCNative.BeginScope on that
 * slot. It then stores the slot in NativeHandle. If this fails, the slot is deleted, Dispose(true)
 * runs, and the exception is rethrown. The OCDummy constructor sets null, and GetHandle returns
 * NativeHandle as Handle_Interface_GeneralModule*.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCInterface_GeneralModule : OCMMgt_TShared {

public unsafe OCInterface_GeneralModule(void* handle) : base((OCDummy)null){

    try{
    var copy = (Handle_Interface_GeneralModule*)OCNative.Allocate(8ul);
    bool copied = false;
    try {
        // A null slot skips both the copy and BeginScope, leaving NativeHandle null.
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
      // Dispose(true) is called before the caught exception object is thrown again from the
      // finally.
      try { Dispose(true); }
      finally  { throw e; }
    }

}
public unsafe OCInterface_GeneralModule(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_Interface_GeneralModule*)OCNative.Allocate(8ul);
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
public unsafe OCInterface_GeneralModule(OCDummy dummy) : base(dummy){

    try{
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_Interface_GeneralModule* GetHandle() {
    // Returns null when no slot was stored.
    var tmp = (Handle_Interface_GeneralModule*) NativeHandle; 
    return tmp;
}
}
}
