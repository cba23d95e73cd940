/*
 * Holds a native pointer for managed callers. The constructors store the pointer and an ownership
 * flag, GetHandle hands the pointer back as a TColStd_Array1OfBoolean pointer, and Destroy,
 * FinalizeNative and both Dispose paths all end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array1OfBoolean : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// The pointer-only constructor sets this to true, and the two-argument one sets it to the
    /// caller's value; the OCDummy constructor leaves it false.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTColStd_Array1OfBoolean(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array1OfBoolean(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTColStd_Array1OfBoolean(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array1OfBoolean* GetHandle()
    {
      // Nothing is checked here, so a wrapper built from OCDummy returns null.
      TColStd_Array1OfBoolean* nativeHandle = (TColStd_Array1OfBoolean*) this.NativeHandle;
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
      GC.SuppressFinalize((object) this);
    }
  }
}
