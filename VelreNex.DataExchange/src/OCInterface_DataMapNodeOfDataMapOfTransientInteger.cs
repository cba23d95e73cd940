using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_DataMapNodeOfDataMapOfTransientInteger OC .Net Wrapper Class
    /// <summary>
    /// Unlike the map and iterator wrappers, a node is held through a reference-counted handle:
    /// each instance copies the 8-byte handle and adds its own reference.
    /// </summary>
    public class OCInterface_DataMapNodeOfDataMapOfTransientInteger : OCTCollection_MapNode {
  /// <summary>
  /// Public constructor using native pointer.  Sets the DotNet Object owner to _isOwner = true
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  public unsafe OCInterface_DataMapNodeOfDataMapOfTransientInteger(void* handle) : base((OCDummy)null) {
     // The base is built through its dummy path so only this constructor sets NativeHandle; any
     // failure disposes the base before the exception escapes.
     try {
      Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *_real;
      // 8 bytes is one handle, matching the Int64 copy below.
      Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *tmp = (Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *)NativeModule.AllocateNative(8);
      try{
      // handle must point to a readable 8-byte handle; its value is copied, so the caller keeps
      // its own handle.
      if (tmp != null){
        *((Int64*) tmp) =  *((Int64*)handle);
        // This copy is a separate holder, so it takes a reference that keeps the native node alive
        // while the wrapper points to it.
        NativeModule.AddHandleReference((Handle_Standard_Transient*)tmp);
        _real = tmp;
      }else{
        // If the slot cannot be allocated, NativeHandle stays null and no reference is taken.
        _real = null;
      }
      }catch{
       // Frees the slot if copying or referencing throws, so the allocation does not leak.
       NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&NativeModule.DeleteNative), (void*)tmp);
       throw;
      }
      // Assigned only after the reference succeeds, so no unreferenced copy is ever stored.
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
  public unsafe OCInterface_DataMapNodeOfDataMapOfTransientInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
     try {
      Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *_real;
      Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *tmp = (Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *)NativeModule.AllocateNative(8);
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
      // isOwner settles who releases the handle copy; the reference above is taken either way.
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
  public unsafe OCInterface_DataMapNodeOfDataMapOfTransientInteger(OCDummy dummy) : base(dummy) {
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
  public unsafe Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *GetHandle() {
    // Returns the address of the handle slot, not of the native node.
    Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *_real = (Handle_Interface_DataMapNodeOfDataMapOfTransientInteger *)NativeHandle;
    return _real;
  }
}
    #endregion
}
