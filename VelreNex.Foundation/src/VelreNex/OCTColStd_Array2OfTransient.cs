/*
 * Keeps a native pointer plus ownership flag and gives it back as TColStd_Array2OfTransient*
 * through GetHandle. No work beyond field assignment happens at construction, and every teardown
 * path ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array2OfTransient : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// This is false unless one of the pointer constructors sets it.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTColStd_Array2OfTransient(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array2OfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// The dummy argument is unused, and the wrapper starts with a null NativeHandle.
    /// </summary>
    public unsafe OCTColStd_Array2OfTransient(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array2OfTransient* GetHandle()
    {
      TColStd_Array2OfTransient* nativeHandle = (TColStd_Array2OfTransient*) this.NativeHandle;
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
      // The same cleanup runs whichever value disposing has.
      if (disposing)
        this.__OCCleanUp__();
      else
        this.__OCCleanUp__();
    }

    public void Dispose() {
      // The ordering matters because finalization is suppressed only after cleanup has been
      // requested.
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
