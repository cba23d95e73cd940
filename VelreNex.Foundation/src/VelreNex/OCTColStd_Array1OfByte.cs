/*
 * Wraps a native pointer in a disposable object. A constructor stores the pointer, GetHandle casts
 * it to TColStd_Array1OfByte*, and every cleanup route (Dispose, Destroy or FinalizeNative) calls
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array1OfByte : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCTColStd_Array1OfByte(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array1OfByte(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// Builds an empty wrapper: NativeHandle becomes null and _isOwner keeps its default of false.
    /// </summary>
    public unsafe OCTColStd_Array1OfByte(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array1OfByte* GetHandle()
    {
      TColStd_Array1OfByte* nativeHandle = (TColStd_Array1OfByte*) this.NativeHandle;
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
      // The disposing flag does not change what runs, because both branches perform the same
      // cleanup.
      if (disposing)
        this.__OCCleanUp__();
      else
        this.__OCCleanUp__();
    }

    public void Dispose() {
      this.Dispose(true);
      // Runs after cleanup so the garbage collector will not call a finalizer on this object
      // afterwards.
      GC.SuppressFinalize((object) this);
    }
  }
}
