/*
 * Carries a native pointer retyped by GetHandle as TColStd_Array2OfCharacter*. The constructors
 * assign the pointer and an ownership flag, and Dispose, Destroy and FinalizeNative all reach the
 * same __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array2OfCharacter : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// This defaults to false and is set only by the two pointer constructors.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTColStd_Array2OfCharacter(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array2OfCharacter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// Creates an empty wrapper with a null pointer, so its GetHandle yields null.
    /// </summary>
    public unsafe OCTColStd_Array2OfCharacter(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array2OfCharacter* GetHandle()
    {
      TColStd_Array2OfCharacter* nativeHandle = (TColStd_Array2OfCharacter*) this.NativeHandle;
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
      // The branch on disposing makes no difference; __OCCleanUp__ runs either way.
      if (disposing)
        this.__OCCleanUp__();
      else
        this.__OCCleanUp__();
    }

    public void Dispose() {
      // Cleanup runs first, and only afterwards is finalization suppressed.
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
