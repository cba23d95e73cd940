using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_DataMapIteratorOfDataMapOfTransientInteger OC .Net Wrapper Class
    /// <summary>
    /// Stores the native iterator pointer as given; there is no handle copy and no reference count,
    /// so the pointer is shared with the caller.
    /// </summary>
    public class OCInterface_DataMapIteratorOfDataMapOfTransientInteger : OCTCollection_BasicMapIterator {
  /// <summary>
  /// Public constructor using native pointer.  Sets the DotNet Object owner to _isOwner = true
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  public unsafe OCInterface_DataMapIteratorOfDataMapOfTransientInteger(void* handle) : base((OCDummy)null) {
     // The base is built through its dummy path, leaving NativeHandle to this constructor; a throw
     // here disposes the base and rethrows.
     try {
    NativeHandle = handle;
    // As owner, this wrapper releases the native iterator, so no other code may free it.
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
  public unsafe OCInterface_DataMapIteratorOfDataMapOfTransientInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
     try {
    NativeHandle = handle;
    // Pass false when the native iterator is destroyed elsewhere.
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
  public unsafe OCInterface_DataMapIteratorOfDataMapOfTransientInteger(OCDummy dummy) : base(dummy) {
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
  public unsafe Interface_DataMapIteratorOfDataMapOfTransientInteger *GetHandle() {
    // The cast is unchecked and yields null for a wrapper built from the dummy constructor.
    Interface_DataMapIteratorOfDataMapOfTransientInteger *_real = (Interface_DataMapIteratorOfDataMapOfTransientInteger *)NativeHandle;
    return _real;
  }
}
    #endregion
}
