using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_Array1OfFileParameter OC .Net Wrapper Class
 public partial class OCInterface_Array1OfFileParameter : IDisposable {
/// <summary>
/// pointer to the Native OCC object.
/// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_Array1OfFileParameter.NativeHandle; the built copy is in OCInterface_Model.cs
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe void *NativeHandle;
#endif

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
  public unsafe OCInterface_Array1OfFileParameter(void* handle) {
    // The pointer is kept as given, not copied; this wrapper and the caller share one native
    // array.
    NativeHandle = handle;
    // As owner, this wrapper releases the native array when disposed, so no other code may free
    // it.
    _isOwner = true;
  }
  /// <summary>
  /// Public constructor using native pointer.
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  /// <param name="isOwner">Set to true if the .Net Object owns the native pointer, or false if you want to handle the native object destruction manuall with the module wrapper's Destroy() method</param>
  public unsafe OCInterface_Array1OfFileParameter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
    NativeHandle = handle;
    // Passing false leaves destruction of the native array to the caller.
    _isOwner = isOwner;
  }
  /// <summary>
  /// Public constructor using the OCDummy object.  This creates a NULL native pointer.
  /// NOTE: this is required for proper implementation of inheritance in the object hierarchy.
  /// </summary>
  /// <param name="dummy">Provides flag to route construction to the correct OCDummy constructor</param>
  public unsafe OCInterface_Array1OfFileParameter(OCDummy dummy) {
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
  public unsafe Interface_Array1OfFileParameter *GetHandle() {
    // No type check is made on the cast; for a wrapper built from the dummy constructor the result
    // is null.
    Interface_Array1OfFileParameter *_real = (Interface_Array1OfFileParameter *)NativeHandle;
    return _real;
  }

  /// <summary>
  /// Calls the native cleanup directly and does not suppress finalization the way Dispose() does.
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
      // Both branches run the same cleanup, so the native array is released whether disposal is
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
      // Cleanup is done, so the runtime is told not to finalize this object afterwards.
      GC.SuppressFinalize(this);
  }
}
    #endregion
}
