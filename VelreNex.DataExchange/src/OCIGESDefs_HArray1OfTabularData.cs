/*
 * Wraps a native handle in an OCMMgt_TShared subclass. A pointer constructor takes 8 bytes from
 * handle, places them in a slot from OCNative.Allocate, and calls OCNative.BeginScope on that slot
 * as a Handle_Standard_Transient*. The constructor then records the slot in NativeHandle. The
 * OCDummy constructor sets null, and GetHandle returns the slot cast to
 * Handle_IGESDefs_HArray1OfTabularData*.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESDefs_HArray1OfTabularData : OCMMgt_TShared {

public unsafe OCIGESDefs_HArray1OfTabularData(void* handle) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESDefs_HArray1OfTabularData*)OCNative.Allocate(8ul);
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
    // The one-argument form always marks the wrapper as owner.
    _isOwner = true;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
public unsafe OCIGESDefs_HArray1OfTabularData(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESDefs_HArray1OfTabularData*)OCNative.Allocate(8ul);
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
      // Dispose(true) runs before the caught exception is rethrown from the finally block.
      try { Dispose(true); }
      finally  { throw e; }
    }

}
/// <summary>
/// A null constructor
/// </summary>
public unsafe OCIGESDefs_HArray1OfTabularData(OCDummy dummy) : base(dummy){

    try{
    // No allocation or BeginScope happens here, so there is no slot for GetHandle to return; it
    // gives null.
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESDefs_HArray1OfTabularData* GetHandle() {
    var tmp = (Handle_IGESDefs_HArray1OfTabularData*) NativeHandle; 
    return tmp;
}
}
}
