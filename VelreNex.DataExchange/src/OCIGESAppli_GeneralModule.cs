/*
 * Wraps a native handle in an OCIGESData_GeneralModule subclass. Each pointer constructor copies
 * the 8-byte value behind handle into a slot from OCNative.Allocate, opens it with
 * OCNative.BeginScope, and keeps that slot in NativeHandle, so the wrapper never stores the
 * caller's pointer. The OCDummy constructor sets NativeHandle to null, and GetHandle hands back
 * the stored slot with its typed pointer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESAppli_GeneralModule : OCIGESData_GeneralModule {

public unsafe OCIGESAppli_GeneralModule(void* handle) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_GeneralModule*)OCNative.Allocate(8ul);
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
      // Dispose(true) runs first. The finally then rethrows the caught exception, and that
      // exception replaces any exception Dispose itself raised.
      try { Dispose(true); }
      finally  { throw e; }
    }

}
/// <summary>
/// Identical to the one-argument constructor, except that _isOwner takes the caller's value instead
/// of true.
/// </summary>
public unsafe OCIGESAppli_GeneralModule(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_GeneralModule*)OCNative.Allocate(8ul);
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
public unsafe OCIGESAppli_GeneralModule(OCDummy dummy) : base(dummy){

    try{
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESAppli_GeneralModule* GetHandle() {
    // Returns null for a wrapper built with OCDummy, or when Allocate returned null.
    var tmp = (Handle_IGESAppli_GeneralModule*) NativeHandle; 
    return tmp;
}
}
}
