/*
 * Holds a native pointer exposed as TColStd_Array1OfTransient*, along with whether this wrapper
 * was marked as its owner. Disposal, Destroy and FinalizeNative share one cleanup call,
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array1OfTransient : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// A wrapper created this way is marked as owner without any argument from the caller.
    /// </summary>
    public unsafe OCTColStd_Array1OfTransient(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    /// <summary>
    /// Stores the pointer unchanged; isOwner is kept exactly as passed.
    /// </summary>
    public unsafe OCTColStd_Array1OfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTColStd_Array1OfTransient(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array1OfTransient* GetHandle()
    {
      // This is an unchecked cast of the stored address.
      TColStd_Array1OfTransient* nativeHandle = (TColStd_Array1OfTransient*) this.NativeHandle;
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
      if (disposing)
        this.__OCCleanUp__();
      else
        this.__OCCleanUp__();
    }

    public void Dispose() {
      this.Dispose(true);
      // Called after cleanup so the object is not finalized again by the runtime.
      GC.SuppressFinalize((object) this);
    }
  }
}
