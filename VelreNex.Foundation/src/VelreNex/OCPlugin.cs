/*
 * Holds a raw Plugin pointer and an ownership flag, and GetHandle casts the stored pointer back.
 * Every release path, including both private Release methods and Dispose(bool) whatever its
 * argument, ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCPlugin: IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;
    
    public unsafe OCPlugin(void* handle)
    {
      // The pointer is stored with no copy or reference call, so the wrapper and the caller refer
      // to the same native object.
      this.NativeHandle = (void*)handle;
      this._isOwner = true;
    }
    
    public unsafe OCPlugin(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
      this.NativeHandle = (void*)handle;
      this._isOwner = isOwner;
    }
    
    public unsafe OCPlugin(OCDummy dummy)
    {
      // _isOwner stays false by default.
      this.NativeHandle = (void*)0L;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Plugin* GetHandle()
    {
      Plugin* result = (Plugin*)(void*)this.NativeHandle;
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
      // The same call appears in both branches, so the argument does not change what is cleaned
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
      // Finalization is skipped only if Dispose(true) returned without throwing.
      GC.SuppressFinalize(this);
    }
  }
}
