using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_EntityCluster OC .Net Wrapper Class
    /// <summary>
    /// Holds the native cluster through a reference-counted handle: each instance copies the 8-byte
    /// handle and adds its own reference.
    /// </summary>
    public class OCInterface_EntityCluster : OCMMgt_TShared {
  /// <summary>
  /// Public constructor using native pointer.  Sets the DotNet Object owner to _isOwner = true
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  public unsafe OCInterface_EntityCluster(void* handle) : base((OCDummy)null) {
     // The base is built through its dummy path so only this constructor sets NativeHandle; if any
     // step throws, the base is disposed and the exception rethrown.
     try {
      Handle_Interface_EntityCluster *_real;
      // 8 bytes holds one handle, the width of the Int64 copy below.
      Handle_Interface_EntityCluster *tmp = (Handle_Interface_EntityCluster *)NativeModule.AllocateNative(8);
      try{
      // handle must point to a readable 8-byte handle; only its value is copied, so the caller's
      // handle is left untouched.
      if (tmp != null){
        *((Int64*) tmp) =  *((Int64*)handle);
        // The copy is a new holder, so its reference keeps the native cluster alive while this
        // wrapper refers to it.
        NativeModule.AddHandleReference((Handle_Standard_Transient*)tmp);
        _real = tmp;
      }else{
        // A failed allocation leaves NativeHandle null and takes no reference.
        _real = null;
      }
      }catch{
       // Releases the slot when the copy or reference step throws, so it does not leak.
       NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&NativeModule.DeleteNative), (void*)tmp);
       throw;
      }
      // Set only after the reference is added, so a failure never leaves an unreferenced handle in
      // place.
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
  public unsafe OCInterface_EntityCluster(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
     try {
      Handle_Interface_EntityCluster *_real;
      Handle_Interface_EntityCluster *tmp = (Handle_Interface_EntityCluster *)NativeModule.AllocateNative(8);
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
  public unsafe OCInterface_EntityCluster(OCDummy dummy) : base(dummy) {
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
  public unsafe Handle_Interface_EntityCluster *GetHandle() {
    // Returns the address of the handle slot, not of the native cluster.
    Handle_Interface_EntityCluster *_real = (Handle_Interface_EntityCluster *)NativeHandle;
    return _real;
  }
}
    #endregion
}
