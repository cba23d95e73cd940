using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_GeneralLib OC .Net Wrapper Class
 public partial class OCInterface_GeneralLib : IDisposable {
/// <summary>
/// pointer to the Native OCC object.
/// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe void *NativeHandle;

  #region protected variables
  /// <summary> flag that determines if this object owns the pointer (destroys the native object when disposed if true)</summary>
  protected bool _isOwner = false;
  #endregion

  #region Constructors
  /// <summary>
  /// Public constructor using native pointer.  Sets the DotNet Object owner to _isOwner = true
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  public unsafe OCInterface_GeneralLib(void* handle) {
    // The pointer is kept without copying, so the native library object is shared with the caller.
    NativeHandle = handle;
    // As owner, this wrapper releases the native object when disposed; the caller must not free it
    // too.
    _isOwner = true;
  }
  /// <summary>
  /// Public constructor using native pointer.
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  /// <param name="isOwner">Set to true if the .Net Object owns the native pointer, or false if you want to handle the native object destruction manuall with the module wrapper's Destroy() method</param>
  public unsafe OCInterface_GeneralLib(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
    NativeHandle = handle;
    // Pass false to keep destruction of the native object with the caller.
    _isOwner = isOwner;
  }
  /// <summary>
  /// Public constructor using the OCDummy object.  This creates a NULL native pointer.
  /// NOTE: this is required for proper implementation of inheritance in the object hierarchy.
  /// </summary>
  /// <param name="dummy">Provides flag to route construction to the correct OCDummy constructor</param>
  public unsafe OCInterface_GeneralLib(OCDummy dummy) {
    // _isOwner stays at its default of false, so this wrapper never claims a native object.
    NativeHandle = null;
  }
  #endregion

/// <summary>
/// provides direct access to native pointer
/// WARNING !!!!!  INTENDED FOR INTERNAL USE ONLY TO SIMPLIFY NATIVE COMPILER NAME MANGLING
/// </summary>
/// <returns>Native object pointer</returns>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Interface_GeneralLib *GetHandle() {
    // The cast is unchecked; a wrapper built from the dummy constructor returns null.
    Interface_GeneralLib *_real = (Interface_GeneralLib *)NativeHandle;
    return _real;
  }

  /// <summary>
  /// Runs the native cleanup directly, without the finalization suppression Dispose() adds.
  /// </summary>
  private void TemporaryFlag() {
    this.__OCCleanUp__(); 
  }
  private void TemporaryFlag2() {
    this.__OCCleanUp__(); 
  }
  /// <summary>
  /// Implements IDisposable pattern - Automatically destroys native object if this .Net object owns the pointer (_isOwner = true).
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
      // Both paths run the same cleanup, so the native object is released on explicit disposal and
      // on finalization.
      if (disposing){
         this.__OCCleanUp__(); 
      }else{
        this.__OCCleanUp__();
      }
  }
  ///
  /// <summary>
  /// Implements IDisposable pattern.  Automatically Destroys native object if this .Net object owns the pointer (_isOwner = true).
  /// </summary>  
  public void Dispose()
  {
      Dispose(true);
      // Because cleanup already ran, the runtime is told not to finalize this object.
      GC.SuppressFinalize(this);
  }
}
    #endregion
}
