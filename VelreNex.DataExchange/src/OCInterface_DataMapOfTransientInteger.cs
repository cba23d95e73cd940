using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_DataMapOfTransientInteger OC .Net Wrapper Class
    /// <summary>
    /// Unlike the handle-based wrappers, this one keeps the native map pointer exactly as given,
    /// with no handle copy and no reference count.
    /// </summary>
    public class OCInterface_DataMapOfTransientInteger : OCTCollection_BasicMap {
  /// <summary>
  /// Public constructor using native pointer.  Sets the DotNet Object owner to _isOwner = true
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  public unsafe OCInterface_DataMapOfTransientInteger(void* handle) : base((OCDummy)null) {
     // The base is built through its dummy path so only this constructor sets NativeHandle; if a
     // step throws, the base is disposed and the exception rethrown.
     try {
    NativeHandle = handle;
    // Owning means this wrapper releases the native map, so the caller must not free it too.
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
  public unsafe OCInterface_DataMapOfTransientInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
     try {
    NativeHandle = handle;
    // With false, the caller keeps responsibility for destroying the native map.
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
  public unsafe OCInterface_DataMapOfTransientInteger(OCDummy dummy) : base(dummy) {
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
  public unsafe Interface_DataMapOfTransientInteger *GetHandle() {
    // No type check is made; a wrapper built through the dummy constructor returns null.
    Interface_DataMapOfTransientInteger *_real = (Interface_DataMapOfTransientInteger *)NativeHandle;
    return _real;
  }
}
    #endregion
}
