/*
 * Holds a raw TCollection_BasicMap pointer and an ownership flag. It serves as the base of the
 * function-map wrapper, whose constructors call the OCDummy constructor here before storing their
 * own pointer. Every release path, Dispose(bool) in either mode and both private Release methods,
 * ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTCollection_BasicMap: IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;
    
    public unsafe OCTCollection_BasicMap(void* handle)
    {
      // The pointer is stored unchanged, and the one-argument form always marks the wrapper as its
      // owner.
      this.NativeHandle = (void*)handle;
      this._isOwner = true;
    }
    
    public unsafe OCTCollection_BasicMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
      this.NativeHandle = (void*)handle;
      this._isOwner = isOwner;
    }
    
    public unsafe OCTCollection_BasicMap(OCDummy dummy)
    {
      // Derived wrappers enter through this constructor, so NativeHandle is zero until they assign
      // it. _isOwner stays false here.
      this.NativeHandle = (void*)0L;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TCollection_BasicMap* GetHandle()
    {
      TCollection_BasicMap* result = (TCollection_BasicMap*)(void*)this.NativeHandle;
      return result;
    }
  
    private void ReleaseOnDestroy()
    {
      this.__OCCleanUp__();
    }
  
    private void ReleaseOnFinalize()
    {
      this.__OCCleanUp__();
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // The branches are identical, so the argument has no effect on the cleanup performed.
      if(disposing) {
        this.__OCCleanUp__();
      } else {
        this.__OCCleanUp__();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      // Suppresses finalization only after Dispose(true) returned without throwing.
      GC.SuppressFinalize(this);
    }
  }
}
