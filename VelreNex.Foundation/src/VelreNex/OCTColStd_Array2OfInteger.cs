/*
 * Stores a native pointer to a two-dimensional integer array and its ownership flag. GetHandle
 * returns the pointer as TColStd_Array2OfInteger*, and the disposal methods and the private
 * Destroy and FinalizeNative helpers all route to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array2OfInteger : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// Ownership is assumed here; pass isOwner to the other overload to set it explicitly.
    /// </summary>
    public unsafe OCTColStd_Array2OfInteger(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array2OfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTColStd_Array2OfInteger(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array2OfInteger* GetHandle()
    {
      // Returns the stored address cast without any validation.
      TColStd_Array2OfInteger* nativeHandle = (TColStd_Array2OfInteger*) this.NativeHandle;
      return nativeHandle;
    }

    private void Destroy()
    {
      this.__OCCleanUp__();
    }

    private void FinalizeNative()
    {
      this.__OCCleanUp__();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both outcomes call the same cleanup.
      if (disposing)
        this.__OCCleanUp__();
      else
        this.__OCCleanUp__();
    }

    public void Dispose() {
      // This disposes with disposing true, then suppresses finalization of this object.
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
