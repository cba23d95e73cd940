using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_GTool OC .Net Wrapper Class
    /// <summary>
    /// Wraps a native handle rather than a bare object: each instance holds its own 8-byte handle
    /// copy and takes a reference on it.
    /// </summary>
    public class OCInterface_GTool : OCMMgt_TShared {
  /// <summary>
  /// Public constructor using native pointer.  Sets the DotNet Object owner to _isOwner = true
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  public unsafe OCInterface_GTool(void* handle) : base((OCDummy)null) {
     // The base is built through its dummy path so only this constructor sets NativeHandle; on any
     // failure the base is disposed before the exception escapes.
     try {
      Handle_Interface_GTool *_real;
      // 8 bytes holds one handle, matching the Int64 copy below.
      Handle_Interface_GTool *tmp = (Handle_Interface_GTool *)NativeModule.AllocateNative(8);
      try{
      // handle must point to a readable 8-byte handle; its value is copied, so the caller keeps
      // its own handle.
      if (tmp != null){
        *((Int64*) tmp) =  *((Int64*)handle);
        // The copy is a new holder, so it takes a reference that keeps the native object alive
        // while this wrapper points to it.
        NativeModule.AddHandleReference((Handle_Standard_Transient*)tmp);
        _real = tmp;
      }else{
        // If the slot could not be allocated, NativeHandle ends up null and no reference is taken.
        _real = null;
      }
      }catch{
       // Frees the slot when copying or referencing fails, so it does not leak.
       NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&NativeModule.DeleteNative), (void*)tmp);
       throw;
      }
      // Assigned only after the reference is added, so a failure never leaves a handle without its
      // reference.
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
  public unsafe OCInterface_GTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
     try {
      Handle_Interface_GTool *_real;
      Handle_Interface_GTool *tmp = (Handle_Interface_GTool *)NativeModule.AllocateNative(8);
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
  public unsafe OCInterface_GTool(OCDummy dummy) : base(dummy) {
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
  public unsafe Handle_Interface_GTool *GetHandle() {
    // Returns the address of the handle slot, not of the native object.
    Handle_Interface_GTool *_real = (Handle_Interface_GTool *)NativeHandle;
    return _real;
  }
}
    #endregion
}
