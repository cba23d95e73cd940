/*
 * Wraps a native handle in an OCMMgt_TShared subclass. The pointer constructors allocate an 8-byte
 * slot and copy the handle value into it. They register the slot with OCNative.BeginScope and
 * store it in NativeHandle, and an inner finally deletes the slot if that sequence is cut short.
 * The OCDummy constructor assigns null instead. GetHandle casts NativeHandle to
 * Handle_IGESAppli_HArray1OfFlow*.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESAppli_HArray1OfFlow : OCMMgt_TShared {

public unsafe OCIGESAppli_HArray1OfFlow(void* handle) : base((OCDummy)null){

    try{
    // The 8ul size matches the single long that is copied below.
    var copy = (Handle_IGESAppli_HArray1OfFlow*)OCNative.Allocate(8ul);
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
      // If anything in the try throws, Dispose(true) is called before the same exception object is
      // thrown again.
      try { Dispose(true); }
      finally  { throw e; }
    }

}
public unsafe OCIGESAppli_HArray1OfFlow(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_HArray1OfFlow*)OCNative.Allocate(8ul);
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
public unsafe OCIGESAppli_HArray1OfFlow(OCDummy dummy) : base(dummy){

    try{
    // With no slot allocated, GetHandle on this instance returns null.
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESAppli_HArray1OfFlow* GetHandle() {
    var tmp = (Handle_IGESAppli_HArray1OfFlow*) NativeHandle; 
    return tmp;
}
}
}
