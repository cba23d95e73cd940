/*
 * Keeps an untyped native pointer plus an ownership flag and exposes the pointer as
 * TColStd_Array1OfCharacter*. Whether it is disposed explicitly or destroyed through Destroy or
 * FinalizeNative, the same __OCCleanUp__ call is made.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array1OfCharacter : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// Always records ownership as true; use the two-argument overload to record isOwner as false
    /// instead.
    /// </summary>
    public unsafe OCTColStd_Array1OfCharacter(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array1OfCharacter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTColStd_Array1OfCharacter(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array1OfCharacter* GetHandle()
    {
      // This reinterprets the stored pointer with no type or null check.
      TColStd_Array1OfCharacter* nativeHandle = (TColStd_Array1OfCharacter*) this.NativeHandle;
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
      // The instance is disposed with disposing set to true before finalization is suppressed.
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
