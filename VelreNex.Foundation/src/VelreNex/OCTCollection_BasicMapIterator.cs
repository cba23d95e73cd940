/*
 * Holds a raw TCollection_BasicMapIterator pointer and an ownership flag. It is the base of the
 * function-map iterator wrapper, which builds it through the OCDummy constructor and then stores
 * its own pointer. Dispose(bool) in either mode and both private Release methods all call
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTCollection_BasicMapIterator: IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;
    
    public unsafe OCTCollection_BasicMapIterator(void* handle)
    {
      // The pointer is kept as given, with no copy or reference call, and ownership is always
      // claimed.
      this.NativeHandle = (void*)handle;
      this._isOwner = true;
    }
    
    public unsafe OCTCollection_BasicMapIterator(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
      this.NativeHandle = (void*)handle;
      this._isOwner = isOwner;
    }
    
    public unsafe OCTCollection_BasicMapIterator(OCDummy dummy)
    {
      // Derived wrappers come through here, so NativeHandle is zero until they set it, and
      // _isOwner remains false.
      this.NativeHandle = (void*)0L;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TCollection_BasicMapIterator* GetHandle()
    {
      // A plain cast of the stored field, returning null until a pointer has been assigned.
      TCollection_BasicMapIterator* result = (TCollection_BasicMapIterator*)(void*)this.NativeHandle;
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
      // Both branches do the same cleanup, so the disposing flag does not matter.
      if(disposing) {
        this.__OCCleanUp__();
      } else {
        this.__OCCleanUp__();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      // Runs after cleanup, so finalization is suppressed only when Dispose(true) did not throw.
      GC.SuppressFinalize(this);
    }
  }
}
