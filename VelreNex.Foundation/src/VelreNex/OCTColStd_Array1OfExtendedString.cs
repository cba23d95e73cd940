/*
 * Stores a native pointer for managed code and returns it typed as TColStd_Array1OfExtendedString*
 * through GetHandle. Construction only assigns fields, and all teardown paths (Dispose, Destroy,
 * FinalizeNative) call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array1OfExtendedString : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// This is true after the one-argument constructor and matches isOwner after the two-argument
    /// one. The OCDummy constructor never sets it, so it stays false there.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTColStd_Array1OfExtendedString(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array1OfExtendedString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTColStd_Array1OfExtendedString(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array1OfExtendedString* GetHandle()
    {
      TColStd_Array1OfExtendedString* nativeHandle = (TColStd_Array1OfExtendedString*) this.NativeHandle;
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
      // Whether disposing is true or false, the same cleanup runs.
      if (disposing)
        this.__OCCleanUp__();
      else
        this.__OCCleanUp__();
    }

    /// <summary>
    /// This is the public entry point: it disposes with disposing true, then asks the runtime not
    /// to finalize this object.
    /// </summary>
    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
