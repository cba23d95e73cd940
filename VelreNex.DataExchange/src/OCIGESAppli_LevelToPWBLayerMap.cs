/*
 * Wraps a native handle in an OCIGESData_IGESEntity subclass. Each pointer constructor reads 8
 * bytes from handle, writes them into a slot from OCNative.Allocate, and passes that slot to
 * OCNative.BeginScope as a Handle_Standard_Transient*. It then keeps the slot in NativeHandle. The
 * OCDummy form leaves NativeHandle null, and GetHandle exposes the slot as
 * Handle_IGESAppli_LevelToPWBLayerMap*.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESAppli_LevelToPWBLayerMap : OCIGESData_IGESEntity {

public unsafe OCIGESAppli_LevelToPWBLayerMap(void* handle) : base((OCDummy)null){

    try{
    // A fresh slot per wrapper means the caller's own handle storage stays the caller's.
    var copy = (Handle_IGESAppli_LevelToPWBLayerMap*)OCNative.Allocate(8ul);
    bool copied = false;
    try {
        if (copy != null) {
            *(long*)copy = *(long*)handle;
            OCNative.BeginScope((Handle_Standard_Transient*)copy);
        }
        copied = true;
    } finally {
        // When copied is still false, an exception is in flight, and this frees the slot before
        // the exception reaches the outer catch.
        if (!copied) { OCNative.DeleteHandle(copy); }
    }
    NativeHandle = copy;
    _isOwner = true;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
public unsafe OCIGESAppli_LevelToPWBLayerMap(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_LevelToPWBLayerMap*)OCNative.Allocate(8ul);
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
    // Unlike the one-argument form, _isOwner can be false here.
    _isOwner = isOwner;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
/// <summary>
/// A null constructor
/// </summary>
public unsafe OCIGESAppli_LevelToPWBLayerMap(OCDummy dummy) : base(dummy){

    try{
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESAppli_LevelToPWBLayerMap* GetHandle() {
    var tmp = (Handle_IGESAppli_LevelToPWBLayerMap*) NativeHandle; 
    return tmp;
}
}
}
