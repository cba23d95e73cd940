/*
 * Wraps a pointer to a two-dimensional native Boolean array. Constructors only store the pointer
 * and ownership flag, GetHandle retypes it as TColStd_Array2OfBoolean*, and every cleanup path
 * calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array2OfBoolean : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// This flag is true for the one-argument constructor, caller-chosen for the two-argument one,
    /// and false for the OCDummy one.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTColStd_Array2OfBoolean(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array2OfBoolean(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTColStd_Array2OfBoolean(OCDummy dummy)
    {
      // No native object is attached, so NativeHandle stays null.
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array2OfBoolean* GetHandle()
    {
      TColStd_Array2OfBoolean* nativeHandle = (TColStd_Array2OfBoolean*) this.NativeHandle;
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
      // Disposing true and false do the same work.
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
