using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    #region Generated Interface_Category OC .Net Wrapper Class
 public partial class OCInterface_Category : IDisposable {
/// <summary>
/// pointer to the Native OCC object.
/// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_Category.NativeHandle; the built copy is in OCInterface_Model.cs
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
  public unsafe OCInterface_Category(void* handle) {
    // The pointer is stored without copying, so the native category object is shared with the
    // caller.
    NativeHandle = handle;
    // As owner, this wrapper releases the native object on disposal; no other code may free it.
    _isOwner = true;
  }
  /// <summary>
  /// Public constructor using native pointer.
  /// WARNING !!!!!!  Probably should not be used by programmer.  All required native pointers should be initialized in
  /// the constructors provided.  If you must use it, data that must initialized by .Net CLR must be set manually.
  /// </summary>
  /// <param name="handle">Must be valid native pointer to a native object instance of this kind or 0 (null)</param>
  /// <param name="isOwner">Set to true if the .Net Object owns the native pointer, or false if you want to handle the native object destruction manuall with the module wrapper's Destroy() method</param>
  public unsafe OCInterface_Category(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
    NativeHandle = handle;
    // With false, the caller remains responsible for destroying the native object.
    _isOwner = isOwner;
  }
  /// <summary>
  /// Public constructor using the OCDummy object.  This creates a NULL native pointer.
  /// NOTE: this is required for proper implementation of inheritance in the object hierarchy.
  /// </summary>
  /// <param name="dummy">Provides flag to route construction to the correct OCDummy constructor</param>
  public unsafe OCInterface_Category(OCDummy dummy) {
    // _isOwner stays at its default of false, so nothing is claimed by a wrapper built this way.
    NativeHandle = null;
  }
  #endregion

/// <summary>
/// provides direct access to native pointer
/// WARNING !!!!!  INTENDED FOR INTERNAL USE ONLY TO SIMPLIFY NATIVE COMPILER NAME MANGLING
/// </summary>
/// <returns>Native object pointer</returns>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Interface_Category *GetHandle() {
    // The cast is unchecked and yields null for a wrapper made through the dummy constructor.
    Interface_Category *_real = (Interface_Category *)NativeHandle;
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
      // Both paths run the same cleanup, so the native object is released on explicit disposal and
      // on finalization alike.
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
      // Cleanup has run, so the runtime is told not to finalize this object again.
      GC.SuppressFinalize(this);
  }
}
    #endregion
}
