using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_Array1OfHAsciiString OC .Net Wrapper Class
 public partial class OCInterface_Array1OfHAsciiString : IDisposable {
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
  public unsafe OCInterface_Array1OfHAsciiString(void* handle) {
    // The pointer is stored unchanged; the native array is shared with the caller, not duplicated.
    NativeHandle = handle;
    // Ownership here means disposal releases the native array, so the caller must not free it too.
    _isOwner = true;
  }
  /// <summary>
  /// Public constructor using native pointer.
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  /// <param name="isOwner">Set to true if the .Net Object owns the native pointer, or false if you want to handle the native object destruction manuall with the module wrapper's Destroy() method</param>
  public unsafe OCInterface_Array1OfHAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
    NativeHandle = handle;
    // When isOwner is false, releasing the native array remains the caller's job.
    _isOwner = isOwner;
  }
  /// <summary>
  /// Public constructor using the OCDummy object.  This creates a NULL native pointer.
  /// NOTE: this is required for proper implementation of inheritance in the object hierarchy.
  /// </summary>
  /// <param name="dummy">Provides flag to route construction to the correct OCDummy constructor</param>
  public unsafe OCInterface_Array1OfHAsciiString(OCDummy dummy) {
    // _isOwner is left at its default of false, so a wrapper made this way owns nothing.
    NativeHandle = null;
  }
  #endregion

/// <summary>
/// provides direct access to native pointer
/// WARNING !!!!!  INTENDED FOR INTERNAL USE ONLY TO SIMPLIFY NATIVE COMPILER NAME MANGLING
/// </summary>
/// <returns>Native object pointer</returns>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Interface_Array1OfHAsciiString *GetHandle() {
    // The cast is unchecked; a wrapper built through the dummy path hands back null.
    Interface_Array1OfHAsciiString *_real = (Interface_Array1OfHAsciiString *)NativeHandle;
    return _real;
  }

  /// <summary>
  /// Runs native cleanup directly, without the finalization suppression that Dispose() performs.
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
      // Cleanup runs on both paths, releasing the native array whether disposal is explicit or
      // comes from finalization.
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
      // Since cleanup already ran, the runtime is told to skip finalizing this object.
      GC.SuppressFinalize(this);
  }
}
    #endregion
}
