using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_InterfaceError OC .Net Wrapper Class
    /// <summary>
    /// Wraps the native failure through a reference-counted handle: each instance copies the 8-byte
    /// handle and adds its own reference.
    /// </summary>
    public class OCInterface_InterfaceError : OCStandard_Failure {
  /// <summary>
  /// Public constructor using native pointer.  Sets the DotNet Object owner to _isOwner = true
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  public unsafe OCInterface_InterfaceError(void* handle) : base((OCDummy)null) {
     // The base is built through its dummy path so only this constructor sets NativeHandle; if any
     // step throws, the base is disposed and the exception rethrown.
     try {
      Handle_Interface_InterfaceError *_real;
      // 8 bytes is exactly one handle, the size of the Int64 copied below.
      Handle_Interface_InterfaceError *tmp = (Handle_Interface_InterfaceError *)NativeModule.AllocateNative(8);
      try{
      // handle must point to a readable 8-byte handle; only its value is copied, so the caller's
      // handle stays untouched.
      if (tmp != null){
        *((Int64*) tmp) =  *((Int64*)handle);
        // The added reference accounts for this new copy, so the native object stays alive as long
        // as the wrapper holds it.
        NativeModule.AddHandleReference((Handle_Standard_Transient*)tmp);
        _real = tmp;
      }else{
        // A failed allocation leaves a null NativeHandle and takes no reference.
        _real = null;
      }
      }catch{
       // Releases the slot when the copy or reference step throws, so the allocation does not
       // leak.
       NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&NativeModule.DeleteNative), (void*)tmp);
       throw;
      }
      // Set only after referencing succeeds, so NativeHandle never holds an unreferenced copy.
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
  public unsafe OCInterface_InterfaceError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
     try {
      Handle_Interface_InterfaceError *_real;
      Handle_Interface_InterfaceError *tmp = (Handle_Interface_InterfaceError *)NativeModule.AllocateNative(8);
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
      // isOwner decides who releases the handle copy; the reference above is taken in either case.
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
  public unsafe OCInterface_InterfaceError(OCDummy dummy) : base(dummy) {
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
  public unsafe Handle_Interface_InterfaceError *GetHandle() {
    // Returns a pointer to the handle slot, not to the native failure object.
    Handle_Interface_InterfaceError *_real = (Handle_Interface_InterfaceError *)NativeHandle;
    return _real;
  }
}
    #endregion
}
