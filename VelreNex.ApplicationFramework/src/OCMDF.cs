/*
 * Wraps a native MDF pointer in a disposable managed object, with the raw handle in NativeHandle
 * and an ownership flag in _isOwner. Constructors adopt a given pointer, take one from
 * Module1.azgq, or leave it null, and every disposal path ends in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
  public partial class OCMDF : IDisposable {
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public /*public*/ void* NativeHandle;
    protected /*protected*/ bool _isOwner = false;
  
    /// <summary>
    /// The new handle comes from Module1.azgq(1ul), not from other; a null result is stored as
    /// null, and the object is still marked owner.
    /// </summary>
    unsafe public OCMDF(OCMDF other) {
      global::MDF* o, allocated;
      global::MDF* p = (global::MDF*)other.NativeHandle;
      allocated = (global::MDF*)global::Module1.azgq(1ul);
      if (allocated != null) {
        o = allocated;
      } else {
        o = null;
      }
      NativeHandle = (void*)o;
      _isOwner = true;
    }
    
    unsafe public OCMDF(void* handle) {
        NativeHandle = handle;
        _isOwner = true;
      }
    
    unsafe public OCMDF(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
        NativeHandle = handle;
        _isOwner = isOwner;
      }
    
    /// <summary>
    /// Leaves the handle null and _isOwner at its default of false.
    /// </summary>
    unsafe public OCMDF(OCDummy dummy) {
        NativeHandle = (global::MDF*)0;
      }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public global::MDF* GetHandle() {
      global::MDF* to = (global::MDF*)NativeHandle;
      return to;
    }
    
    private /*private*/ void ReleaseOnDispose() {
      __OCCleanUp__();
    }
    
    private /*private*/ void ReleaseOnFinalize() {
      __OCCleanUp__();
    }
    
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
          __OCCleanUp__();
        } else {
          __OCCleanUp__();
        }
    }
    
    public void Dispose() {
      Dispose(true);
      // Runs after cleanup so that any finalizer does not repeat it.
      global::System.GC.SuppressFinalize(this);
    }
  }
  
}
