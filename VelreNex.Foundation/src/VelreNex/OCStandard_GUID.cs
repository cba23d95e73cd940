/*
 * Holds a raw Standard_GUID pointer and an ownership flag; GetHandle casts the stored pointer
 * back. Dispose(bool), whatever its argument, and both private Release methods all lead to
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCStandard_GUID: IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;
    
    public unsafe OCStandard_GUID(void* handle)
    {
      // The pointer is kept as given, with no copy or reference call, and ownership is always
      // claimed.
      this.NativeHandle = (void*)handle;
      this._isOwner = true;
    }
    
    public unsafe OCStandard_GUID(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
      this.NativeHandle = (void*)handle;
      this._isOwner = isOwner;
    }
    
    public unsafe OCStandard_GUID(OCDummy dummy)
    {
      // _isOwner keeps its default of false, and GetHandle will return null.
      this.NativeHandle = (void*)0L;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Standard_GUID* GetHandle()
    {
      Standard_GUID* result = (Standard_GUID*)(void*)this.NativeHandle;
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
      // Both branches are the same call, so the disposing flag does not change what is cleaned up.
      if(disposing) {
        this.__OCCleanUp__();
      } else {
        this.__OCCleanUp__();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      // Skips finalization only once Dispose(true) has returned without throwing.
      GC.SuppressFinalize(this);
    }
  }
}
