/*
 * Holds a raw PLib pointer and an ownership flag, and hands the pointer back through GetHandle.
 * Every release route ends in __OCCleanUp__: Dispose(bool) in either mode and both private Release
 * methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCPLib: IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;
    
    public unsafe OCPLib(void* handle)
    {
      this.NativeHandle = (void*)handle;
      this._isOwner = true;
    }
    
    public unsafe OCPLib(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
      this.NativeHandle = (void*)handle;
      this._isOwner = isOwner;
    }
    
    public unsafe OCPLib(OCDummy dummy)
    {
      // Only NativeHandle is set, so _isOwner keeps its default of false.
      this.NativeHandle = (void*)0L;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe PLib* GetHandle()
    {
      PLib* result = (PLib*)(void*)this.NativeHandle;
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
      // Both branches make the same call, so the disposing flag does not change what gets cleaned
      // up.
      if(disposing) {
        this.__OCCleanUp__();
      } else {
        this.__OCCleanUp__();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      // Tells the runtime not to finalize this object once cleanup has run. If Dispose(true)
      // throws, this line is never reached.
      GC.SuppressFinalize(this);
    }
  }
}
