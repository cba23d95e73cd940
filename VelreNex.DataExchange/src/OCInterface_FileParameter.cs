using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_FileParameter OC .Net Wrapper Class
 public partial class OCInterface_FileParameter : IDisposable {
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
  public unsafe OCInterface_FileParameter(void* handle) {
    // The pointer is stored as given, not copied, so this wrapper and the caller refer to the same
    // native object.
    NativeHandle = handle;
    // Owning means disposal runs native cleanup on this object, so the caller must not free it as
    // well.
    _isOwner = true;
  }
  /// <summary>
  /// Public constructor using native pointer.
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  /// <param name="isOwner">Set to true if the .Net Object owns the native pointer, or false if you want to handle the native object destruction manuall with the module wrapper's Destroy() method</param>
  public unsafe OCInterface_FileParameter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
    NativeHandle = handle;
    // With isOwner false the native object outlives this wrapper and has to be destroyed
    // elsewhere.
    _isOwner = isOwner;
  }
  /// <summary>
  /// Public constructor using the OCDummy object.  This creates a NULL native pointer.
  /// NOTE: this is required for proper implementation of inheritance in the object hierarchy.
  /// </summary>
  /// <param name="dummy">Provides flag to route construction to the correct OCDummy constructor</param>
  public unsafe OCInterface_FileParameter(OCDummy dummy) {
    // _isOwner keeps its field default of false here, so a wrapper built this way never claims a
    // native object.
    NativeHandle = null;
  }
  #endregion

/// <summary>
/// provides direct access to native pointer
/// WARNING !!!!!  INTENDED FOR INTERNAL USE ONLY TO SIMPLIFY NATIVE COMPILER NAME MANGLING
/// </summary>
/// <returns>Native object pointer</returns>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Interface_FileParameter *GetHandle() {
    // The cast does no type check; a wrapper built through the dummy constructor returns null.
    Interface_FileParameter *_real = (Interface_FileParameter *)NativeHandle;
    return _real;
  }

  /// <summary>
  /// Runs the native cleanup directly, without the finalization suppression that Dispose() adds.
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
      // Native cleanup runs on both paths, so the native object is released whether disposal is
      // explicit or comes from finalization.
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
      // Cleanup has already run, so the runtime is told not to finalize this object as well.
      GC.SuppressFinalize(this);
  }
}
    #endregion
}
