/*
 * Wraps a native handle in an OCIGESData_IGESEntity subclass. The constructors taking a pointer
 * copy the handle's 8-byte value into their own allocated slot, call OCNative.BeginScope on it,
 * and assign it to NativeHandle. A failure in that sequence deletes the slot, calls Dispose(true)
 * and rethrows. The OCDummy constructor sets NativeHandle to null, and GetHandle returns the typed
 * slot.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex {
public class OCIGESAppli_LineWidening : OCIGESData_IGESEntity {

public unsafe OCIGESAppli_LineWidening(void* handle) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_LineWidening*)OCNative.Allocate(8ul);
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
    // NativeHandle is assigned only after the copy block finishes, so a slot deleted by the
    // finally is never stored.
    NativeHandle = copy;
    _isOwner = true;
    } catch (Exception e) {
      // The finally rethrows the caught exception even when Dispose(true) itself throws.
      try { Dispose(true); }
      finally  { throw e; }
    }

}
public unsafe OCIGESAppli_LineWidening(void* handle, bool isOwner) : base((OCDummy)null){

    try{
    var copy = (Handle_IGESAppli_LineWidening*)OCNative.Allocate(8ul);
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
public unsafe OCIGESAppli_LineWidening(OCDummy dummy) : base(dummy){

    try{
    NativeHandle=null;
    } catch (Exception e) {
      try { Dispose(true); }
      finally  { throw e; }
    }

}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_IGESAppli_LineWidening* GetHandle() {
    // The result is null when the OCDummy constructor was used.
    var tmp = (Handle_IGESAppli_LineWidening*) NativeHandle; 
    return tmp;
}
}
}
