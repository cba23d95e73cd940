using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_CheckFailure OC .Net Wrapper Class
    /// <summary>
    /// Derives from the InterfaceError wrapper but keeps its own handle copy and reference, typed
    /// as a CheckFailure handle.
    /// </summary>
    public class OCInterface_CheckFailure : OCInterface_InterfaceError {
  /// <summary>
  /// Public constructor using native pointer.  Sets the DotNet Object owner to _isOwner = true
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  public unsafe OCInterface_CheckFailure(void* handle) : base((OCDummy)null) {
     // The parent is entered through its dummy constructor, which leaves NativeHandle null, so the
     // handle is copied once, here, not twice.
     try {
      Handle_Interface_CheckFailure *_real;
      // 8 bytes holds one handle, the same width as the Int64 copy.
      Handle_Interface_CheckFailure *tmp = handle != null ? (Handle_Interface_CheckFailure *)NativeModule.AllocateNative(8) : null;
      try{
      // handle must point to a readable 8-byte handle; its value is copied, so the caller's own
      // handle is left as it was.
      if (tmp != null){
        *((Int64*) tmp) =  *((Int64*)handle);
        // This copy counts as a separate holder, so it adds a reference that keeps the native
        // object alive.
        NativeModule.AddHandleReference((Handle_Standard_Transient*)tmp);
        _real = tmp;
      }else{
        // If the handle is null or allocation returns null, the wrapper keeps a null NativeHandle
        // and takes no reference.
        _real = null;
      }
      }catch{
       // Frees the slot if copying or referencing throws, so the allocation is not leaked.
       NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&NativeModule.DeleteNative), (void*)tmp);
       throw;
      }
      // Assigned only after the reference is in place, so no unreferenced copy is ever stored.
      NativeHandle = _real;
      _isOwner = true;
    }catch{
      base.Dispose(true);
      throw;
    }
  }
  /// <summary>
  /// Public constructor using native pointer.
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  /// <param name="isOwner">Set to true if the .Net Object owns the native pointer, or false if you want to handle the native object destruction manuall with the module wrapper's Destroy() method</param>
  public unsafe OCInterface_CheckFailure(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
     try {
      Handle_Interface_CheckFailure *_real;
      Handle_Interface_CheckFailure *tmp = handle != null ? (Handle_Interface_CheckFailure *)NativeModule.AllocateNative(8) : null;
      try{
      if (tmp != null){
        *((Int64*) tmp) =  *((Int64*)handle);
        NativeModule.AddHandleReference((Handle_Standard_Transient*)tmp);
        _real = tmp;
      }else{
        _real = null;
      }
      }catch{
       NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&NativeModule.DeleteNative), (void*)tmp);
       throw;
      }
      NativeHandle = _real;
      _isOwner = isOwner;
    }catch{
      base.Dispose(true);
      throw;
    }
  }
  /// <summary>
  /// Public constructor using the OCDummy object.  This creates a NULL native pointer.
  /// NOTE: this is required for proper implementation of inheritance in the object hierarchy.
  /// </summary>
  /// <param name="dummy">Provides flag to route construction to the correct OCDummy constructor</param>
  public unsafe OCInterface_CheckFailure(OCDummy dummy) : base(dummy) {
     try {
    NativeHandle = null;
    }catch{
      base.Dispose(true);
      throw;
    }
  }

/// <summary>
/// provides direct access to native pointer
/// WARNING !!!!!  INTENDED FOR INTERNAL USE ONLY TO SIMPLIFY NATIVE COMPILER NAME MANGLING
/// </summary>
/// <returns>Native object pointer</returns>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Interface_CheckFailure *GetHandle() {
    // Returns the handle slot's address, not the native object's.
    Handle_Interface_CheckFailure *_real = (Handle_Interface_CheckFailure *)NativeHandle;
    return _real;
  }
}
    #endregion
}
